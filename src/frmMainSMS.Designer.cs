namespace FinSMS
{
    partial class frmMainSMS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainSMS));
            this.ribMainSMS = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnConfiguration = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnConfigMessage = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribMainSMS)).BeginInit();
            this.SuspendLayout();
            // 
            // ribMainSMS
            // 
            this.ribMainSMS.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribMainSMS.ExpandCollapseItem.Id = 0;
            this.ribMainSMS.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribMainSMS.ExpandCollapseItem,
            this.ribMainSMS.SearchEditItem,
            this.btnConfiguration,
            this.bbtnConfigMessage,
            this.bbtnExit});
            this.ribMainSMS.Location = new System.Drawing.Point(0, 0);
            this.ribMainSMS.MaxItemId = 4;
            this.ribMainSMS.Name = "ribMainSMS";
            this.ribMainSMS.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribMainSMS.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribMainSMS.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribMainSMS.ShowToolbarCustomizeItem = false;
            this.ribMainSMS.Size = new System.Drawing.Size(1354, 119);
            this.ribMainSMS.StatusBar = this.ribbonStatusBar1;
            this.ribMainSMS.Toolbar.ShowCustomizeItem = false;
            // 
            // btnConfiguration
            // 
            this.btnConfiguration.Caption = "Configuration";
            this.btnConfiguration.Id = 1;
            this.btnConfiguration.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfiguration.ImageOptions.Image")));
            this.btnConfiguration.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConfiguration.ImageOptions.LargeImage")));
            this.btnConfiguration.Name = "btnConfiguration";
            this.btnConfiguration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfiguration_ItemClick);
            // 
            // bbtnConfigMessage
            // 
            this.bbtnConfigMessage.Caption = "Configure Messages";
            this.bbtnConfigMessage.Id = 2;
            this.bbtnConfigMessage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnConfigMessage.ImageOptions.Image")));
            this.bbtnConfigMessage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnConfigMessage.ImageOptions.LargeImage")));
            this.bbtnConfigMessage.Name = "bbtnConfigMessage";
            this.bbtnConfigMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnConfigMessage_ItemClick);
            // 
            // bbtnExit
            // 
            this.bbtnExit.Caption = "Exit";
            this.bbtnExit.Id = 3;
            this.bbtnExit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnExit.ImageOptions.Image")));
            this.bbtnExit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbtnExit.ImageOptions.LargeImage")));
            this.bbtnExit.Name = "bbtnExit";
            this.bbtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnExit_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnConfigMessage);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnConfiguration);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bbtnExit);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 745);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribMainSMS;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1354, 30);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // frmMainSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1354, 775);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribMainSMS);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmMainSMS";
            this.Ribbon = this.ribMainSMS;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Short Message Service";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ribMainSMS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribMainSMS;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem btnConfiguration;
        private DevExpress.XtraBars.BarButtonItem bbtnConfigMessage;
        private DevExpress.XtraBars.BarButtonItem bbtnExit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    }
}
