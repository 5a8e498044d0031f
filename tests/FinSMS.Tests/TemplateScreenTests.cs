/*
 * Drives the message template screen through its private controls and handlers. Each test starts
 * from empty tables, seeds templates and opens the form. It then presses buttons, types into
 * editors and simulates caret clicks and field drops, and checks both the controls and the saved
 * rows. Tests that hit a confirmation box call Screen.Answer first. Direct handler calls stand in
 * for real mouse and drag input. Form.Close disposes each screen at the end.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FinSMS;
using Xunit;

namespace FinSMS.Tests
{
    public class TemplateScreenTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so every test starts with no templates, SMS
        /// settings or dealers.
        /// </summary>
        public TemplateScreenTests() => Screen.EmptyTables();

        static frmMessageConfig OpenWith(params string[] names)
        {
            foreach (string name in names)
                Screen.AddTemplate(name, "Dear {0}", "Client_Name");
            return Screen.Open<frmMessageConfig>();
        }

        static void Type(Form form, string editor, string text)
        {
            var edit = form.Get<TextEdit>(editor);
            // Focus comes first so the edit behaves like user input. DoEvents lets the binding
            // take the new text.
            edit.Focus();
            edit.Text = text;
            Application.DoEvents();
        }

        [Fact]
        public void OpensListingEveryTemplateBesideTheMergeFields()
        {
            var form = OpenWith("One", "Two");
            Assert.Equal(2, form.Get<DevExpress.XtraGrid.GridControl>("gridControl1").Rows.Count);
            Assert.IsType<ctrlTableColumns>(form.Get<PanelControl>("pnlTabCol").Controls[0]);
            form.Close();
        }

        [Fact]
        public void AddNewAndSaveInsertsTheDefaults()
        {
            var form = OpenWith("One");
            form.Press("btnAdd");
            Type(form, "textEdit1", "Reminder");
            Type(form, "meMessage", "Pay today");
            form.Press("btnSave");
            var added = Screen.Templates().Last();
            Assert.Equal(2, Screen.Templates().Length);
            // A new row is expected to save as type General, language Eng, SMS on, mail off, and
            // "None" in the field slots.
            Assert.Equal(new object[] { "Reminder", "Pay today", "General", "Eng", true, false, "None", "None" },
                new object[] { added.MessageName, added.Message, added.MessageType, added.Language, added.SMS, added.Mail, added.Field1, added.Field8 });
            form.Close();
        }

        [Fact]
        public void AddNewOnAnEmptyTableShowsTheDefaultsAndDrops()
        {
            var form = OpenWith();
            form.Press("btnAdd");
            // A new row is expected to show "None" in slot 1 and "General" as its type before
            // anything is saved.
            Assert.Equal("None", form.Get<TextEdit>("txtF1").Text);
            Assert.Equal("General", form.Get<ComboBoxEdit>("comboBoxEdit1").Text);
            ClickInText(form, 0);
            Drop(form, 1, "Client_Name");
            Assert.Equal("Client_Name", form.Get<TextEdit>("txtF1").Text);
            // The new row's text starts empty, so a drop at caret 0 inserts " {0}": a space, then
            // the placeholder for slot 1.
            Assert.Equal(" {0}", form.Get<MemoEdit>("meMessage").Text);
            form.Close();
        }

        [Fact]
        public void RowsAddedBeforeSelectingAnotherAreAllSaved()
        {
            var form = OpenWith("One");
            form.Press("btnAdd");
            form.Press("btnAdd");
            // Moving off the second new row before saving checks that both unsaved rows are kept.
            // Each gets the default name "NA".
            form.Get<BindingSource>("bsMessageConfig").Position = 0;
            form.Press("btnSave");
            Assert.Equal(new[] { "One", "NA", "NA" }, Screen.Templates().Select(t => t.MessageName));
            form.Close();
        }

        [Fact]
        public void DeletingAnUnsavedRowDropsIt()
        {
            var form = OpenWith("One");
            form.Press("btnAdd");
            // The answer is armed before pressing Delete, because the confirmation box blocks the
            // press.
            Screen.Answer("Yes");
            form.Press("btnDelete");
            form.Press("btnSave");
            Assert.Equal(new[] { "One" }, Screen.Templates().Select(t => t.MessageName));
            Assert.Equal(1, form.Get<DevExpress.XtraGrid.GridControl>("gridControl1").Rows.Count);
            form.Close();
        }

        [Fact]
        public void SaveStoresAnEditToALoadedRow()
        {
            var form = OpenWith("One");
            Type(form, "textEdit1", "Renamed");
            form.Press("btnSave");
            Assert.Equal("Renamed", Screen.Templates().Single().MessageName);
            form.Close();
        }

        [Fact]
        public void DeleteRemovesTheRowOnlyAfterYes()
        {
            var form = OpenWith("One", "Two");
            // "No" must leave both rows. Each later "Yes" deletes the current row, first "One" and
            // then "Two".
            Screen.Answer("No");
            form.Press("btnDelete");
            Assert.Equal(2, Screen.Templates().Length);
            Screen.Answer("Yes");
            form.Press("btnDelete");
            Assert.Equal(new[] { "Two" }, Screen.Templates().Select(t => t.MessageName));
            Assert.Equal(1, form.Get<DevExpress.XtraGrid.GridControl>("gridControl1").Rows.Count);
            Screen.Answer("Yes");
            form.Press("btnDelete");
            Assert.Empty(Screen.Templates());
            Assert.Equal(0, form.Get<DevExpress.XtraGrid.GridControl>("gridControl1").Rows.Count);
            // Deleting the last row leaves an empty grid with the screen still open.
            Assert.False(form.IsDisposed);
            form.Close();
        }

        [Fact]
        public void CloseClosesTheScreen()
        {
            var form = OpenWith();
            form.Press("btnClose");
            Assert.True(form.IsDisposed);
        }

        static void Drop(Form form, int slot, string field) =>
            form.Call("txtF" + slot + "_DragDrop", form, new DragEventArgs(new DataObject(field), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));

        static void ClickInText(Form form, int position)
        {
            var text = form.Get<MemoEdit>("meMessage");
            text.SelectionStart = position;
            // The caret is placed first, then the MouseDown handler runs. The tests rely on the
            // form storing this position for the next drop.
            form.Call("meMessage_MouseDown", text, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        [Fact]
        public void DroppedFieldsFillTheSlotsAndPlaceholdersAtTheCaret()
        {
            Screen.AddTemplate("One", "Dear, pay");
            var form = Screen.Open<frmMessageConfig>();
            // Caret 4 in "Dear, pay" is just before the comma. Dropping slot 1 there inserts "
            // {0}", giving "Dear {0}, pay".
            ClickInText(form, 4);
            Drop(form, 1, "Client_Name");
            // Moving the caret to the end and dropping slot 2 appends " {1}", the placeholder
            // index being slot minus one.
            ClickInText(form, form.Get<MemoEdit>("meMessage").Text.Length);
            Drop(form, 2, "Installment");
            Assert.Equal("Client_Name", form.Get<TextEdit>("txtF1").Text);
            Assert.Equal("Dear {0}, pay {1}", form.Get<MemoEdit>("meMessage").Text);
            form.Press("btnSave");
            var saved = Screen.Templates().Single();
            Assert.Equal(new[] { "Dear {0}, pay {1}", "Client_Name", "Installment" }, new[] { saved.Message, saved.Field1, saved.Field2 });
            form.Close();
        }

        [Fact]
        public void ADropAfterSelectingAShorterRowGoesAtItsEnd()
        {
            var form = OpenWith("One");
            Screen.AddTemplate("Two", "Hi");
            // ReloadMessages picks up "Two", which was added after the form opened.
            form.Call("ReloadMessages");
            // The caret is recorded at 8 in "Dear {0}". After moving to "Hi", which has only 2
            // characters, the drop is expected at the end, giving "Hi {1}".
            ClickInText(form, "Dear {0}".Length);
            form.Get<BindingSource>("bsMessageConfig").Position = 1;
            Drop(form, 2, "Installment");
            Assert.Equal("Hi {1}", form.Get<MemoEdit>("meMessage").Text);
            form.Close();
        }

        [Fact]
        public void DropOnAFilledSlotKeepsTheTextsPlaceholder()
        {
            var form = OpenWith("One");
            ClickInText(form, 0);
            // Slot 1 already holds Client_Name. Dropping Title replaces the field name but leaves
            // "{0}" and the text unchanged.
            Drop(form, 1, "Title");
            Assert.Equal("Title", form.Get<TextEdit>("txtF1").Text);
            Assert.Equal("Dear {0}", form.Get<MemoEdit>("meMessage").Text);
            form.Close();
        }

        [Theory]
        [InlineData("A,B,C", 2, "{0} {1} {2}", "{0} {1} ", "A,C,None")]
        [InlineData("A,B,C", 3, "{0} {1} {2}", "{0} {1} ", "A,B,None")]
        public void RemovingASlotPacksTheFieldsAndStripsOnePlaceholder(string fields, int slot, string message, string left, string packed)
        {
            Screen.AddTemplate("One", message, fields.Split(','));
            var form = Screen.Open<frmMessageConfig>();
            Screen.Answer("Yes");
            // The remove button for the slot asks for confirmation, armed above.
            form.Press("btnRemF" + slot);
            Assert.Equal(left, form.Get<MemoEdit>("meMessage").Text);
            Assert.Equal(packed, string.Join(",", new[] { "txtF1", "txtF2", "txtF3" }.Select(f => form.Get<TextEdit>(f).Text)));
            form.Close();
        }

        [Fact]
        public void LengthCounterFollowsTheText()
        {
            var form = OpenWith("One");
            // "Twelve chars" has 12 characters, and the counter label is expected to update from
            // the text change alone.
            form.Get<MemoEdit>("meMessage").Text = "Twelve chars";
            Assert.Equal("12", form.Get<LabelControl>("lblTextLenght").Text);
            form.Close();
        }
    }
}
