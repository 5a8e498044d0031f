namespace FinSMS
{
    partial class ctrlTableColumns
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource bsCols;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsCols = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcColumns = new DevExpress.XtraGrid.GridControl();
            this.gvColumns = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColumns)).BeginInit();
            this.SuspendLayout();
            // 
            // bsCols
            // 
            this.bsCols.DataSource = typeof(FinAdmin.clsTables.ColumnName);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcColumns);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(249, 373);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Columns";
            // 
            // gcColumns
            // 
            this.gcColumns.AllowDrop = true;
            this.gcColumns.DataSource = this.bsCols;
            this.gcColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcColumns.Location = new System.Drawing.Point(2, 33);
            this.gcColumns.MainView = this.gvColumns;
            this.gcColumns.Name = "gcColumns";
            this.gcColumns.Size = new System.Drawing.Size(245, 338);
            this.gcColumns.TabIndex = 0;
            this.gcColumns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvColumns});
            // 
            // gvColumns
            // 
            this.gvColumns.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colColName,
            this.colColType});
            this.gvColumns.GridControl = this.gcColumns;
            this.gvColumns.Name = "gvColumns";
            this.gvColumns.OptionsView.ShowGroupPanel = false;
            // 
            // colColName
            // 
            this.colColName.FieldName = "ColName";
            this.colColName.MinWidth = 25;
            this.colColName.Name = "colColName";
            this.colColName.Visible = true;
            this.colColName.VisibleIndex = 0;
            this.colColName.Width = 94;
            // 
            // colColType
            // 
            this.colColType.FieldName = "ColType";
            this.colColType.MinWidth = 25;
            this.colColType.Name = "colColType";
            this.colColType.Width = 94;
            // 
            // ctrlTableColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Name = "ctrlTableColumns";
            this.Size = new System.Drawing.Size(249, 373);
            this.Load += new System.EventHandler(this.ctrlTableColumns_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColumns)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        public DevExpress.XtraGrid.GridControl gcColumns;
        public DevExpress.XtraGrid.Views.Grid.GridView gvColumns;
        private DevExpress.XtraGrid.Columns.GridColumn colColName;
        private DevExpress.XtraGrid.Columns.GridColumn colColType;

    }
}
