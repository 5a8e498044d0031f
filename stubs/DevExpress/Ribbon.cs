/*
 * Stand-in for the DevExpress ribbon (DevExpress is not served by any package registry): a ribbon
 * form whose ribbon shows each page as a tab holding its groups' buttons, and a button that
 * raises ItemClick when pressed. Only the members the designer files use are here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public class BarButtonItem : BarItem { }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Each enum holds only the value the designer files set. DevExpress's enums offer more values,
    /// and the stub draws no ribbon style or page-header mode at all.
    /// </summary>
    public enum RibbonControlStyle { MacOffice }
    public enum ShowPageHeadersMode { Show }

    public class RibbonToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonControl : TabControl, ISupportInitialize
    {
        public RibbonControl() { Dock = DockStyle.Top; }
        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public BarItem SearchEditItem { get; } = new BarItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public DefaultBoolean DrawGroupCaptions { get; set; }
        /// <summary>
        /// MaxItemId, like the toolbar and customize-item settings, is only stored and never read
        /// here.
        /// </summary>
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonToolbar Toolbar { get; } = new RibbonToolbar();

        public void BeginInit() { }

        /// <summary>Lays out one tab per page, and in it one button per item link, group by group.</summary>
        public void EndInit()
        {
            // The tabs are rebuilt from Pages only when EndInit is called, so pages or links added
            // later don't show until it runs again.
            TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                var tab = new TabPage(page.Text) { Name = page.Name };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    foreach (BarItem item in group.ItemLinks)
                    {
                        var button = new Button
                        {
                            Name = item.Name,
                            Text = item.Caption,
                            Image = item.ImageOptions.LargeImage,
                            TextImageRelation = TextImageRelation.ImageAboveText,
                            Size = new Size(110, 70),
                        };
                        button.Click += (s, e) => item.PerformClick();
                        flow.Controls.Add(button);
                    }
                    // A gap between groups; with DrawGroupCaptions on it carries the group's caption.
                    flow.Controls.Add(new Label { Text = DrawGroupCaptions == DefaultBoolean.False ? "" : group.Text, Width = 12, AutoSize = DrawGroupCaptions != DefaultBoolean.False });
                }
                tab.Controls.Add(flow);
                TabPages.Add(tab);
            }
        }
    }

    public class RibbonStatusBar : Panel
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; BorderStyle = BorderStyle.FixedSingle; }
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
