/*
 * Stand-in for the DevExpress grid (DevExpress is not served by any package registry): a
 * DataGridView that shows its DataSource rows through its main view's visible columns, and a
 * view that raises the mouse events pressed on the grid, finds the row under a point and returns
 * a row's bound object. Only the members the designer files and forms use are here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class EmbeddedNavigator
    {
        public Padding Margin { get; set; }
    }

    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            // The grid is always read-only here and never reads any column's OptionsColumn. In
            // DevExpress, AllowEdit and ReadOnly decide for each column whether its cells can be
            // edited.
            ReadOnly = true;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
        }

        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            CurrentItemWatch.Hook(DataSource);
            base.OnDataSourceChanged(e);
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();

        /// <summary>Shows the view's visible columns in VisibleIndex order.</summary>
        internal void ShowColumns(GridView view)
        {
            Columns.Clear();
            foreach (GridColumn column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = column.Name,
                    HeaderText = column.FieldName,
                    DataPropertyName = column.FieldName,
                    Width = column.Width,
                    MinimumWidth = column.MinWidth > 1 ? column.MinWidth : 2,
                });
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var args = new DXMouseEventArgs(e);
            (MainView as GridView)?.RaiseMouseDown(args);
            if (!args.Handled)
                base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            var args = new DXMouseEventArgs(e);
            (MainView as GridView)?.RaiseMouseMove(args);
            if (!args.Handled)
                base.OnMouseMove(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridColumn : Component
    {
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        /// <summary>The data row's index, or a negative number off the rows.</summary>
        public int RowHandle { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        /// <summary>
        /// ShowGroupPanel is only stored, because the stub has no group panel. DevExpress draws one
        /// above the column headers when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int DetailHeight { get; set; }
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;

        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);

        /// <summary>The designer ends the view's set-up last, so the grid shows the columns then.</summary>
        public override void EndInit() => GridControl?.ShowColumns(this);

        public GridHitInfo CalcHitInfo(Point point)
        {
            var hit = GridControl.HitTest(point.X, point.Y);
            return new GridHitInfo { HitPoint = point, RowHandle = hit.Type == DataGridViewHitTestType.Cell ? hit.RowIndex : -1 };
        }

        /// <summary>
        /// A negative handle, such as CalcHitInfo gives off the rows, makes the Rows indexer throw
        /// here. DevExpress's GetRow gives null for a handle with no row.
        /// </summary>
        public object GetRow(int rowHandle) => GridControl.Rows[rowHandle].DataBoundItem;
    }
}
