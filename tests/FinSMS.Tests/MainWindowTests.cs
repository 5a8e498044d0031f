/*
 * Opens the main window and checks that the first ribbon page holds exactly three buttons, in
 * control order. It then clicks the last of them and expects the window to be disposed.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using FinSMS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FinSMS.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowShowsItsThreeButtonsAndExitCloses()
        {
            var form = new frmMainSMS();
            form.Show();
            Application.DoEvents();
            var captions = form.Ribbon.TabPages[0].Controls[0].Controls.OfType<Button>().Select(b => b.Text).ToList();
            Assert.Equal(new[] { "Configure Messages", "Configuration", "Exit" }, captions);
            // The last button is Exit. DoEvents lets the close finish before IsDisposed is read.
            form.Ribbon.TabPages[0].Controls[0].Controls.OfType<Button>().Last().PerformClick();
            Application.DoEvents();
            Assert.True(form.IsDisposed);
        }
    }
}
