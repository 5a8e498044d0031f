/*
 * Stand-in for the DevExpress editors (DevExpress is not served by any package registry): the
 * forms, panels, buttons, labels and editors the designer files create, built on Windows Forms
 * controls, with only the members those files use. Editors expose EditValue, which data bindings
 * read and write through EditValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e);
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        readonly TextBox owner;
        public RepositoryItemTextEdit(TextBox owner) { this.owner = owner; }
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool ReadOnly { get => owner.ReadOnly; set => owner.ReadOnly = value; }
        public int MaxLength { get => owner.MaxLength; set => owner.MaxLength = value; }
        public override void EndInit()
        {
            if (ReadOnly && AppearanceReadOnly.Options.UseBackColor)
                owner.BackColor = AppearanceReadOnly.BackColor;
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        readonly ComboBox owner;
        public RepositoryItemComboBox(ComboBox owner) { this.owner = owner; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public ComboBox.ObjectCollection Items => owner.Items;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        readonly CheckBox owner;
        public RepositoryItemCheckEdit(CheckBox owner) { this.owner = owner; }
        public string Caption { get => owner.Text; set => owner.Text = value; }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(text, caption, buttons, icon);
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button
    {
        readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        string toolTip;
        public SimpleButton() { ImageOptions = new ButtonImageOptions(this); }
        public ButtonImageOptions ImageOptions { get; }
        public string ToolTip { get => toolTip; set { toolTip = value; tip.SetToolTip(this, value); } }

        public class ButtonImageOptions
        {
            readonly Button owner;
            public ButtonImageOptions(Button owner) { this.owner = owner; }
            public Image Image
            {
                get => owner.Image;
                set { owner.Image = value; owner.ImageAlign = ContentAlignment.MiddleLeft; }
            }
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }
        public RepositoryItemTextEdit Properties { get; }
        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get => Text;
            set => Text = value?.ToString() ?? "";
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        /// <summary>Raised whenever the text changes, the edit the user sees.</summary>
        public event EventHandler Modified;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Modified?.Invoke(this, e);
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
        public RepositoryItemComboBox Properties { get; }
        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get => Text;
            set => Text = value?.ToString() ?? "";
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }
        public RepositoryItemCheckEdit Properties { get; }
        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get => Checked;
            set => Checked = value is bool b && b;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }
}
