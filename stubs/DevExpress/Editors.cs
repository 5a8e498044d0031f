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
using System.Reflection;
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
        /// <summary>
        /// Setting Handled changes nothing here, since nothing in the stub reads it, unlike
        /// DevExpress, where it stops the control's default handling of the event.
        /// </summary>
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

    /// <summary>
    /// Makes a BindingSource that the editors and grids are bound to behave as the .NET
    /// Framework's does where Mono's does not, so that bound editors and grids show its rows:
    /// changes made in code to the current item are announced, AddNew makes the new item current,
    /// and PositionChanged is not raised while a newly set list still has no position.
    /// </summary>
    public static class CurrentItemWatch
    {
        static readonly Dictionary<BindingSource, List<Binding>> watched = new Dictionary<BindingSource, List<Binding>>();

        public static void Hook(object dataSource)
        {
            if (!(dataSource is BindingSource source) || watched.ContainsKey(source))
                return;
            var bindings = watched[source] = new List<Binding>();
            GuardPositionChanged(source);
            INotifyPropertyChanged current = null;
            PropertyChangedEventHandler changed = (s, e) =>
            {
                source.ResetCurrentItem();
                foreach (Binding binding in bindings)
                    if (binding.BindingMemberInfo.BindingField == e.PropertyName)
                        binding.ReadValue();
            };
            EventHandler rehook = (s, e) =>
            {
                if (current != null)
                    current.PropertyChanged -= changed;
                current = source.Count > 0 && source.Position >= 0 ? source.Current as INotifyPropertyChanged : null;
                if (current != null)
                    current.PropertyChanged += changed;
            };
            source.CurrentChanged += rehook;
            // Mono moves an empty list's position from -1 to 0 on AddNew without CurrentChanged.
            source.PositionChanged += rehook;
            rehook(null, null);
            source.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemAdded)
                    source.Position = e.NewIndex;
            };
            source.Disposed += (s, e) => watched.Remove(source);
        }

        /// <summary>
        /// Wraps the PositionChanged handlers subscribed so far, which read Current, so that they
        /// skip the call Mono makes with position -1 on a non-empty list.
        /// </summary>
        static void GuardPositionChanged(BindingSource source)
        {
            object key = typeof(BindingSource).GetField("PositionChangedEvent", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(source);
            if (key == null || !(events[key] is EventHandler handlers))
                return;
            events.RemoveHandler(key, handlers);
            events.AddHandler(key, new EventHandler((s, e) =>
            {
                if (source.Position >= 0 || source.Count == 0)
                    handlers(s, e);
            }));
        }

        /// <summary>Hooks the sources of the control's data bindings as they are added.</summary>
        public static void HookBindings(Control control)
        {
            control.DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Element is Binding binding && binding.DataSource is BindingSource source)
                {
                    Hook(source);
                    watched[source].Add(binding);
                }
            };
        }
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
        /// <summary>
        /// The read-only back colour is applied only once, at EndInit, so later changes to ReadOnly
        /// or to the colour do not show, unlike DevExpress, which applies appearances whenever the
        /// editor paints.
        /// </summary>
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
    public class XtraForm : Form
    {
        /// <summary>
        /// Writes the focused editor's value to its data source, which Mono's own Validate does not
        /// do yet.
        /// </summary>
        public new bool Validate()
        {
            // This only writes the focused editor's bindings and always returns true; unlike
            // Form.Validate, it raises no Validating or Validated events, so no handler can cancel
            // it.
            Control control = ActiveControl;
            while (control is ContainerControl container && container.ActiveControl != null)
                control = container.ActiveControl;
            if (control != null)
                foreach (Binding binding in control.DataBindings)
                    if (binding.DataSourceUpdateMode != DataSourceUpdateMode.Never)
                        binding.WriteValue();
            return true;
        }
    }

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

        /// <summary>
        /// Paints its own face, as DevExpress buttons do; Mono's leaves the text out of a button
        /// as low as the "..." ones.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            var state = !Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Disabled
                : Capture ? System.Windows.Forms.VisualStyles.PushButtonState.Pressed : System.Windows.Forms.VisualStyles.PushButtonState.Normal;
            ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, state);
            if (Image != null)
                e.Graphics.DrawImage(Image, 4, (Height - Image.Height) / 2);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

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
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
            CurrentItemWatch.HookBindings(this);
        }
        public RepositoryItemTextEdit Properties { get; }
        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            // EditValue is always the Text string, with null turned into an empty string, unlike
            // DevExpress, where EditValue keeps the assigned object, such as a DateTime or null,
            // and bindings get that object back.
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
        public new event EventHandler Modified;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Modified?.Invoke(this, e);
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
            CurrentItemWatch.HookBindings(this);
        }
        public RepositoryItemComboBox Properties { get; }
        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            // Here EditValue is the text, unlike DevExpress, where it is the selected item object.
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
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
            CurrentItemWatch.HookBindings(this);
        }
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
