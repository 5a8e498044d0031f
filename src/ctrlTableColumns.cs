/*
 * Shows the merge fields in a grid. On load, the designer's bsCols source, which is typed as
 * clsTables.ColumnName, is given the list from clsTables.GetMergeFields.
 */
using System;
using FinAdmin;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace FinSMS
{
    /// <summary>
    /// Table columns control 
    /// </summary>
    public partial class ctrlTableColumns : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrlTableColumns()
        {
            InitializeComponent();
        }
        #region Load
        private void ctrlTableColumns_Load(object sender, EventArgs e)
        {
            bsCols.DataSource = clsTables.GetMergeFields();
        }
        #endregion


    }
}
