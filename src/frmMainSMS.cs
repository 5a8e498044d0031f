/*
 * Main ribbon window that opens the gateway settings and message template screens and closes the
 * application.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Windows.Forms;

namespace FinSMS
{
    public partial class frmMainSMS : RibbonForm
    {
        public frmMainSMS()
        {
            InitializeComponent();
        }

        private void btnConfiguration_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each click builds a fresh modeless form, so repeated clicks open several copies side
            // by side.
            frmSMSConfiguration frmSMSConfiguration = new frmSMSConfiguration();
            frmSMSConfiguration.Show();
        }

        private void bbtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dispose();
            Close();
        }

        private void bbtnConfigMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMessageConfig frm = new frmMessageConfig();
            frm.Show();
        }
    }
}
