/*
 * Test helpers that drive WinForms screens through reflection and prepare the database. Get, Press
 * and Call reach a form's private designer fields and event handlers by name. Open shows a form
 * and pumps messages. Answer clicks a button in a modal box that appears later. The rest load the
 * application settings, delete all rows from the message, SMS and dealer tables, and insert or
 * read message templates.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FinDataLib;

namespace FinSMS.Tests
{
    /// <summary>
    /// Reaches a form's designer fields and handlers, answers its message boxes, and empties tables.
    /// </summary>
    static class Screen
    {
        /// <summary>
        /// NonPublic is included because designer fields and handlers are private.
        /// </summary>
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// The field is found by exact name. An unknown name leaves GetField returning null, and
        /// the call then throws.
        /// </summary>
        public static T Get<T>(this Form form, string field) => (T)form.GetType().GetField(field, Members).GetValue(form);

        public static void Press(this Form form, string button)
        {
            // PerformClick runs the click handler. DoEvents then drains messages queued by it
            // before the caller checks the outcome.
            form.Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Invokes a handler directly with the given sender and event arguments, without real
        /// input.
        /// </summary>
        public static void Call(this Form form, string handler, params object[] args) =>
            form.GetType().GetMethod(handler, Members).Invoke(form, args);

        public static T Open<T>() where T : Form, new()
        {
            // Showing the form and pumping messages lets its Load handler run before the test
            // reads any controls.
            var form = new T();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Presses the answer button of the next message box while it is up.</summary>
        public static void Answer(string answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    var button = open.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer);
                    // Only a modal form counts, so a button with the same text on an ordinary open
                    // form is ignored.
                    if (button != null && open.Modal)
                    {
                        // The timer is disposed before clicking, so it answers exactly one box.
                        timer.Dispose();
                        button.PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Mono's settings provider finds no entry assembly under the test host and so keeps the
        /// defaults: take the settings from this assembly's App.config, as FinSMS.exe reads its own.
        /// </summary>
        public static void LoadSettings()
        {
            var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/FinSMS.Properties.Settings");
            // Each value is copied by name as the inner text of its XML value.
            foreach (SettingElement setting in section.Settings)
                Properties.Settings.Default[setting.Name] = setting.Value.ValueXml.InnerText;
        }

        public static void EmptyTables()
        {
            using (var db = new FINDataContext())
            {
                // All three deletions go through one SubmitChanges.
                db.MessageConfigs.DeleteAllOnSubmit(db.MessageConfigs);
                db.SMSConfigs.DeleteAllOnSubmit(db.SMSConfigs);
                db.Dealers.DeleteAllOnSubmit(db.Dealers);
                db.SubmitChanges();
            }
        }

        public static MessageConfig AddTemplate(string name, string message, params string[] fields)
        {
            // New rows default to SMS, type "General" and language "Eng". BuildMessageString tests
            // change the language afterwards where needed.
            var row = new MessageConfig { SMS = true, MessageName = name, Message = message, MessageType = "General", Language = "Eng" };
            // Fills Field1 to Field8 by reflection. Missing slots get "None", and any fields past
            // the eighth are ignored.
            for (int i = 0; i < 8; i++)
                typeof(MessageConfig).GetProperty("Field" + (i + 1)).SetValue(row, i < fields.Length ? fields[i] : "None");
            using (var db = new FINDataContext())
            {
                db.MessageConfigs.InsertOnSubmit(row);
                db.SubmitChanges();
            }
            // Callers read the row's Id after the submit, for example to pass to
            // BuildMessageString.
            return row;
        }

        public static MessageConfig[] Templates()
        {
            // ToArray reads the rows before the context is disposed.
            using (var db = new FINDataContext())
                return db.MessageConfigs.OrderBy(x => x.Id).ToArray();
        }
    }
}
