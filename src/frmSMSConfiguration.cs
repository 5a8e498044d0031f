/*
 * Gateway settings screen: edits the single SMSConfig row, the gateway API key (SMSAPIID) and
 * secret (SMSAPIKey), and shows the stored token and its expiry read-only. With no row yet, the
 * first Save inserts one, which Token.GetToken needs. Edits reach the database only on Save.
 */
using System;
using System.Linq;
using FinDataLib;

namespace FinSMS
{
    public partial class frmSMSConfiguration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set when the table had no row, so that Save inserts SC rather than only submitting edits.
        /// </summary>
        Boolean IsNew = false;
        FINDataContext PFDB = new FINDataContext();
        SMSConfig SC;

        public frmSMSConfiguration()
        {
            InitializeComponent();
        }

        private void frmSMSConfiguration_Load(object sender, EventArgs e)
        {
            SC = PFDB.SMSConfigs.FirstOrDefault();
            if (SC == null)
            {
                IsNew = true;
                SC = new SMSConfig();
            }
            this.bsSMSConfig.DataSource = SC;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.bsSMSConfig.EndEdit();
            if (IsNew)
            {
                PFDB.SMSConfigs.InsertOnSubmit(SC);
            }
            PFDB.SubmitChanges();
            IsNew = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
    }
}
