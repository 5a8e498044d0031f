namespace FinSMS
{
    partial class frmMessageConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMessageConfig));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.bsMessageConfig = new System.Windows.Forms.BindingSource(this.components);
            this.pnlTabCol = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTextLenght = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.btnRemF8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemF6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemF4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemF7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemF5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemF3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemF2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemF1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtF8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtF7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtF6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtF5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtF4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtF3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtF2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtF1 = new DevExpress.XtraEditors.TextEdit();
            this.meMessage = new DevExpress.XtraEditors.MemoEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSMS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField8 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMessageConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTabCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 627);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(585, 24);
            this.panelControl1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 20);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // bsMessageConfig
            // 
            this.bsMessageConfig.DataSource = typeof(FinDataLib.MessageConfig);
            this.bsMessageConfig.PositionChanged += new System.EventHandler(this.bsMessageConfig_PositionChanged);
            // 
            // pnlTabCol
            // 
            this.pnlTabCol.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTabCol.Location = new System.Drawing.Point(377, 0);
            this.pnlTabCol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlTabCol.Name = "pnlTabCol";
            this.pnlTabCol.Size = new System.Drawing.Size(208, 627);
            this.pnlTabCol.TabIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.comboBoxEdit2);
            this.panelControl2.Controls.Add(this.comboBoxEdit1);
            this.panelControl2.Controls.Add(this.lblTextLenght);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.btnRemF8);
            this.panelControl2.Controls.Add(this.btnRemF6);
            this.panelControl2.Controls.Add(this.btnRemF4);
            this.panelControl2.Controls.Add(this.btnRemF7);
            this.panelControl2.Controls.Add(this.btnRemF5);
            this.panelControl2.Controls.Add(this.btnRemF3);
            this.panelControl2.Controls.Add(this.btnRemF2);
            this.panelControl2.Controls.Add(this.btnRemF1);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.btnDelete);
            this.panelControl2.Controls.Add(this.btnAdd);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.txtF8);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.txtF7);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.txtF6);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.txtF5);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.txtF4);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.txtF3);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.txtF2);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txtF1);
            this.panelControl2.Controls.Add(this.meMessage);
            this.panelControl2.Controls.Add(this.checkEdit2);
            this.panelControl2.Controls.Add(this.checkEdit1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(377, 391);
            this.panelControl2.TabIndex = 5;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(243, 12);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(47, 13);
            this.labelControl13.TabIndex = 156;
            this.labelControl13.Text = "Language";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(39, 12);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 13);
            this.labelControl12.TabIndex = 155;
            this.labelControl12.Text = "Type";
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "Language", true));
            this.comboBoxEdit2.EditValue = "Eng";
            this.comboBoxEdit2.Location = new System.Drawing.Point(295, 10);
            this.comboBoxEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
            "Eng",
            "Afr"});
            this.comboBoxEdit2.Size = new System.Drawing.Size(65, 20);
            this.comboBoxEdit2.TabIndex = 154;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "MessageType", true));
            this.comboBoxEdit1.EditValue = "General";
            this.comboBoxEdit1.Location = new System.Drawing.Point(69, 10);
            this.comboBoxEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Birthday",
            "Banking",
            "Due Soon",
            "General",
            "Over Due"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(171, 20);
            this.comboBoxEdit1.TabIndex = 0;
            // 
            // lblTextLenght
            // 
            this.lblTextLenght.Location = new System.Drawing.Point(302, 231);
            this.lblTextLenght.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTextLenght.Name = "lblTextLenght";
            this.lblTextLenght.Size = new System.Drawing.Size(6, 13);
            this.lblTextLenght.TabIndex = 153;
            this.lblTextLenght.Text = "0";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(256, 231);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(40, 13);
            this.labelControl11.TabIndex = 152;
            this.labelControl11.Text = "Length: ";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "MessageName", true));
            this.textEdit1.Location = new System.Drawing.Point(69, 37);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 100;
            this.textEdit1.Size = new System.Drawing.Size(171, 20);
            this.textEdit1.TabIndex = 151;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(9, 40);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(53, 13);
            this.labelControl10.TabIndex = 150;
            this.labelControl10.Text = "Description";
            // 
            // btnRemF8
            // 
            this.btnRemF8.Location = new System.Drawing.Point(334, 317);
            this.btnRemF8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemF8.Name = "btnRemF8";
            this.btnRemF8.Size = new System.Drawing.Size(26, 18);
            this.btnRemF8.TabIndex = 149;
            this.btnRemF8.Text = "...";
            this.btnRemF8.ToolTip = "Remove Merge Field";
            this.btnRemF8.Click += new System.EventHandler(this.btnRemF8_Click);
            // 
            // btnRemF6
            // 
            this.btnRemF6.Location = new System.Drawing.Point(334, 294);
            this.btnRemF6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemF6.Name = "btnRemF6";
            this.btnRemF6.Size = new System.Drawing.Size(26, 18);
            this.btnRemF6.TabIndex = 148;
            this.btnRemF6.Text = "...";
            this.btnRemF6.ToolTip = "Remove Merge Field";
            this.btnRemF6.Click += new System.EventHandler(this.btnRemF6_Click);
            // 
            // btnRemF4
            // 
            this.btnRemF4.Location = new System.Drawing.Point(334, 271);
            this.btnRemF4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemF4.Name = "btnRemF4";
            this.btnRemF4.Size = new System.Drawing.Size(26, 18);
            this.btnRemF4.TabIndex = 147;
            this.btnRemF4.Text = "...";
            this.btnRemF4.ToolTip = "Remove Merge Field";
            this.btnRemF4.Click += new System.EventHandler(this.btnRemF4_Click);
            // 
            // btnRemF7
            // 
            this.btnRemF7.Location = new System.Drawing.Point(158, 317);
            this.btnRemF7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemF7.Name = "btnRemF7";
            this.btnRemF7.Size = new System.Drawing.Size(26, 18);
            this.btnRemF7.TabIndex = 146;
            this.btnRemF7.Text = "...";
            this.btnRemF7.ToolTip = "Remove Merge Field";
            this.btnRemF7.Click += new System.EventHandler(this.btnRemF7_Click);
            // 
            // btnRemF5
            // 
            this.btnRemF5.Location = new System.Drawing.Point(158, 294);
            this.btnRemF5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemF5.Name = "btnRemF5";
            this.btnRemF5.Size = new System.Drawing.Size(26, 18);
            this.btnRemF5.TabIndex = 145;
            this.btnRemF5.Text = "...";
            this.btnRemF5.ToolTip = "Remove Merge Field";
            this.btnRemF5.Click += new System.EventHandler(this.btnRemF5_Click);
            // 
            // btnRemF3
            // 
            this.btnRemF3.Location = new System.Drawing.Point(158, 271);
            this.btnRemF3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemF3.Name = "btnRemF3";
            this.btnRemF3.Size = new System.Drawing.Size(26, 18);
            this.btnRemF3.TabIndex = 144;
            this.btnRemF3.Text = "...";
            this.btnRemF3.ToolTip = "Remove Merge Field";
            this.btnRemF3.Click += new System.EventHandler(this.btnRemF3_Click);
            // 
            // btnRemF2
            // 
            this.btnRemF2.Location = new System.Drawing.Point(334, 249);
            this.btnRemF2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemF2.Name = "btnRemF2";
            this.btnRemF2.Size = new System.Drawing.Size(26, 18);
            this.btnRemF2.TabIndex = 143;
            this.btnRemF2.Text = "...";
            this.btnRemF2.ToolTip = "Remove Merge Field";
            this.btnRemF2.Click += new System.EventHandler(this.btnRemF2_Click);
            // 
            // btnRemF1
            // 
            this.btnRemF1.Location = new System.Drawing.Point(158, 249);
            this.btnRemF1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemF1.Name = "btnRemF1";
            this.btnRemF1.Size = new System.Drawing.Size(26, 18);
            this.btnRemF1.TabIndex = 0;
            this.btnRemF1.Text = "...";
            this.btnRemF1.ToolTip = "Remove Merge Field";
            this.btnRemF1.Click += new System.EventHandler(this.btnRemF1_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(117, 348);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 23);
            this.btnSave.TabIndex = 142;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.Location = new System.Drawing.Point(279, 348);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(81, 23);
            this.btnDelete.TabIndex = 141;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.Location = new System.Drawing.Point(29, 348);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(74, 23);
            this.btnAdd.TabIndex = 27;
            this.btnAdd.Text = "Add New";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(195, 319);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(6, 13);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Text = "7";
            // 
            // txtF8
            // 
            this.txtF8.AllowDrop = true;
            this.txtF8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "Field8", true));
            this.txtF8.Location = new System.Drawing.Point(206, 317);
            this.txtF8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtF8.Name = "txtF8";
            this.txtF8.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtF8.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtF8.Properties.ReadOnly = true;
            this.txtF8.Size = new System.Drawing.Size(123, 20);
            this.txtF8.TabIndex = 21;
            this.txtF8.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtF8_DragDrop);
            this.txtF8.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtF8_DragEnter);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(18, 319);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(6, 13);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "6";
            // 
            // txtF7
            // 
            this.txtF7.AllowDrop = true;
            this.txtF7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "Field7", true));
            this.txtF7.Location = new System.Drawing.Point(29, 317);
            this.txtF7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtF7.Name = "txtF7";
            this.txtF7.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtF7.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtF7.Properties.ReadOnly = true;
            this.txtF7.Size = new System.Drawing.Size(123, 20);
            this.txtF7.TabIndex = 19;
            this.txtF7.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtF7_DragDrop);
            this.txtF7.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtF7_DragEnter);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(195, 297);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(6, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "5";
            // 
            // txtF6
            // 
            this.txtF6.AllowDrop = true;
            this.txtF6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "Field6", true));
            this.txtF6.Location = new System.Drawing.Point(206, 294);
            this.txtF6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtF6.Name = "txtF6";
            this.txtF6.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtF6.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtF6.Properties.ReadOnly = true;
            this.txtF6.Size = new System.Drawing.Size(123, 20);
            this.txtF6.TabIndex = 17;
            this.txtF6.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtF6_DragDrop);
            this.txtF6.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtF6_DragEnter);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(18, 297);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(6, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "4";
            // 
            // txtF5
            // 
            this.txtF5.AllowDrop = true;
            this.txtF5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "Field5", true));
            this.txtF5.Location = new System.Drawing.Point(29, 294);
            this.txtF5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtF5.Name = "txtF5";
            this.txtF5.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtF5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtF5.Properties.ReadOnly = true;
            this.txtF5.Size = new System.Drawing.Size(123, 20);
            this.txtF5.TabIndex = 15;
            this.txtF5.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtF5_DragDrop);
            this.txtF5.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtF5_DragEnter);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(195, 274);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(6, 13);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "3";
            // 
            // txtF4
            // 
            this.txtF4.AllowDrop = true;
            this.txtF4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "Field4", true));
            this.txtF4.Location = new System.Drawing.Point(206, 271);
            this.txtF4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtF4.Name = "txtF4";
            this.txtF4.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtF4.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtF4.Properties.ReadOnly = true;
            this.txtF4.Size = new System.Drawing.Size(123, 20);
            this.txtF4.TabIndex = 13;
            this.txtF4.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtF4_DragDrop);
            this.txtF4.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtF4_DragEnter);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(18, 274);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(6, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "2";
            // 
            // txtF3
            // 
            this.txtF3.AllowDrop = true;
            this.txtF3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "Field3", true));
            this.txtF3.Location = new System.Drawing.Point(29, 271);
            this.txtF3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtF3.Name = "txtF3";
            this.txtF3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtF3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtF3.Properties.ReadOnly = true;
            this.txtF3.Size = new System.Drawing.Size(123, 20);
            this.txtF3.TabIndex = 11;
            this.txtF3.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtF3_DragDrop);
            this.txtF3.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtF3_DragEnter);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(195, 251);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(6, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "1";
            // 
            // txtF2
            // 
            this.txtF2.AllowDrop = true;
            this.txtF2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "Field2", true));
            this.txtF2.Location = new System.Drawing.Point(206, 249);
            this.txtF2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtF2.Name = "txtF2";
            this.txtF2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtF2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtF2.Properties.ReadOnly = true;
            this.txtF2.Size = new System.Drawing.Size(123, 20);
            this.txtF2.TabIndex = 9;
            this.txtF2.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtF2_DragDrop);
            this.txtF2.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtF2_DragEnter);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 251);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(6, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 231);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Merge Fields";
            // 
            // txtF1
            // 
            this.txtF1.AllowDrop = true;
            this.txtF1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "Field1", true));
            this.txtF1.Location = new System.Drawing.Point(29, 249);
            this.txtF1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtF1.Name = "txtF1";
            this.txtF1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtF1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtF1.Properties.ReadOnly = true;
            this.txtF1.Size = new System.Drawing.Size(123, 20);
            this.txtF1.TabIndex = 6;
            this.txtF1.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtF1_DragDrop);
            this.txtF1.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtF1_DragEnter);
            // 
            // meMessage
            // 
            this.meMessage.AllowDrop = true;
            this.meMessage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "Message", true));
            this.meMessage.Location = new System.Drawing.Point(9, 60);
            this.meMessage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meMessage.Name = "meMessage";
            this.meMessage.Size = new System.Drawing.Size(351, 166);
            this.meMessage.TabIndex = 5;
            this.meMessage.Modified += new System.EventHandler(this.meMessage_Modified);
            this.meMessage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meMessage_MouseDown);
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "Mail", true));
            this.checkEdit2.Location = new System.Drawing.Point(309, 38);
            this.checkEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "eMail";
            this.checkEdit2.Size = new System.Drawing.Size(51, 20);
            this.checkEdit2.TabIndex = 4;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMessageConfig, "SMS", true));
            this.checkEdit1.Location = new System.Drawing.Point(256, 38);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "SMS";
            this.checkEdit1.Size = new System.Drawing.Size(48, 20);
            this.checkEdit1.TabIndex = 3;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsMessageConfig;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 391);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(377, 236);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colSMS,
            this.colMail,
            this.colMessage,
            this.colField1,
            this.colField2,
            this.colField3,
            this.colField4,
            this.colField5,
            this.colField6,
            this.colField7,
            this.colField8});
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 21;
            this.colId.Name = "colId";
            this.colId.Width = 81;
            // 
            // colSMS
            // 
            this.colSMS.FieldName = "SMS";
            this.colSMS.MinWidth = 21;
            this.colSMS.Name = "colSMS";
            this.colSMS.OptionsColumn.AllowEdit = false;
            this.colSMS.OptionsColumn.AllowFocus = false;
            this.colSMS.OptionsColumn.AllowSize = false;
            this.colSMS.OptionsColumn.FixedWidth = true;
            this.colSMS.OptionsColumn.ReadOnly = true;
            this.colSMS.Visible = true;
            this.colSMS.VisibleIndex = 1;
            this.colSMS.Width = 34;
            // 
            // colMail
            // 
            this.colMail.FieldName = "Mail";
            this.colMail.MinWidth = 21;
            this.colMail.Name = "colMail";
            this.colMail.OptionsColumn.AllowEdit = false;
            this.colMail.OptionsColumn.AllowFocus = false;
            this.colMail.OptionsColumn.AllowSize = false;
            this.colMail.OptionsColumn.FixedWidth = true;
            this.colMail.OptionsColumn.ReadOnly = true;
            this.colMail.Visible = true;
            this.colMail.VisibleIndex = 2;
            this.colMail.Width = 34;
            // 
            // colMessage
            // 
            this.colMessage.FieldName = "Message";
            this.colMessage.MinWidth = 21;
            this.colMessage.Name = "colMessage";
            this.colMessage.OptionsColumn.AllowEdit = false;
            this.colMessage.OptionsColumn.AllowFocus = false;
            this.colMessage.OptionsColumn.AllowSize = false;
            this.colMessage.OptionsColumn.ReadOnly = true;
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 0;
            this.colMessage.Width = 295;
            // 
            // colField1
            // 
            this.colField1.FieldName = "Field1";
            this.colField1.MinWidth = 21;
            this.colField1.Name = "colField1";
            this.colField1.Width = 81;
            // 
            // colField2
            // 
            this.colField2.FieldName = "Field2";
            this.colField2.MinWidth = 21;
            this.colField2.Name = "colField2";
            this.colField2.Width = 81;
            // 
            // colField3
            // 
            this.colField3.FieldName = "Field3";
            this.colField3.MinWidth = 21;
            this.colField3.Name = "colField3";
            this.colField3.Width = 81;
            // 
            // colField4
            // 
            this.colField4.FieldName = "Field4";
            this.colField4.MinWidth = 21;
            this.colField4.Name = "colField4";
            this.colField4.Width = 81;
            // 
            // colField5
            // 
            this.colField5.FieldName = "Field5";
            this.colField5.MinWidth = 21;
            this.colField5.Name = "colField5";
            this.colField5.Width = 81;
            // 
            // colField6
            // 
            this.colField6.FieldName = "Field6";
            this.colField6.MinWidth = 21;
            this.colField6.Name = "colField6";
            this.colField6.Width = 81;
            // 
            // colField7
            // 
            this.colField7.FieldName = "Field7";
            this.colField7.MinWidth = 21;
            this.colField7.Name = "colField7";
            this.colField7.Width = 81;
            // 
            // colField8
            // 
            this.colField8.FieldName = "Field8";
            this.colField8.MinWidth = 21;
            this.colField8.Name = "colField8";
            this.colField8.Width = 81;
            // 
            // frmMessageConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 651);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.pnlTabCol);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmMessageConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message Configuration";
            this.Load += new System.EventHandler(this.frmMessageConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsMessageConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTabCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlTabCol;
        private DevExpress.XtraEditors.SimpleButton btnRemF1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        public DevExpress.XtraEditors.SimpleButton btnDelete;
        public DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtF8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtF7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtF6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtF5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtF4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtF3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtF2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtF1;
        private DevExpress.XtraEditors.MemoEdit meMessage;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btnRemF8;
        private DevExpress.XtraEditors.SimpleButton btnRemF6;
        private DevExpress.XtraEditors.SimpleButton btnRemF4;
        private DevExpress.XtraEditors.SimpleButton btnRemF7;
        private DevExpress.XtraEditors.SimpleButton btnRemF5;
        private DevExpress.XtraEditors.SimpleButton btnRemF3;
        private DevExpress.XtraEditors.SimpleButton btnRemF2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lblTextLenght;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.BindingSource bsMessageConfig;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colSMS;
        private DevExpress.XtraGrid.Columns.GridColumn colMail;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colField1;
        private DevExpress.XtraGrid.Columns.GridColumn colField2;
        private DevExpress.XtraGrid.Columns.GridColumn colField3;
        private DevExpress.XtraGrid.Columns.GridColumn colField4;
        private DevExpress.XtraGrid.Columns.GridColumn colField5;
        private DevExpress.XtraGrid.Columns.GridColumn colField6;
        private DevExpress.XtraGrid.Columns.GridColumn colField7;
        private DevExpress.XtraGrid.Columns.GridColumn colField8;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
