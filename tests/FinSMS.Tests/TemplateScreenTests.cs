using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FinDataLib;
using FinSMS;
using Xunit;

namespace FinSMS.Tests
{
    public class TemplateScreenTests
    {
        static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        static void Call(object form, string handler, params object[] args) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args.Length == 0 ? new object[] { form, EventArgs.Empty } : args);

        [Fact]
        public void AddNewShowsTheDefaults()
        {
            var form = new frmMessageConfig();
            form.Show();
            Application.DoEvents();
            Call(form, "btnAdd_Click");
            Application.DoEvents();
            Assert.Equal("None", Field<TextEdit>(form, "txtF1").Text);
            Assert.Equal("General", Field<ComboBoxEdit>(form, "comboBoxEdit1").Text);
            form.Close();
        }
    }
}
