// Stand-in for DevExpress.XtraGrid, which no registry serves. A GridControl hosts a DataGridView that shows
// its DataSource (a DataTable); the GridView addresses rows by handle = row position in the table's view.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        int visibleIndex = -1;
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>Display position; a value of 0 or more also makes the column visible, -1 hides it.</summary>
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Visible = value >= 0; } }
    }

    /// <summary>
    /// Only Add and Clear raise Changed. Removing or inserting through the inherited List methods
    /// does not reach the DataGridView until the next data bind, and neither does a later change to
    /// a column's Visible, Caption or VisibleIndex. DevExpress updates the grid at once.
    /// </summary>
    public class GridColumnCollection : List<GridColumn>
    {
        internal event Action Changed;
        public new void Add(GridColumn column) { base.Add(column); Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
        /// <summary>The column with this field name, or null.</summary>
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : System.ComponentModel.Component { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { CellFocus }

    public class GridOptionsBehavior
    {
        bool editable = true;
        internal event Action Changed;
        public bool Editable { get { return editable; } set { editable = value; Changed?.Invoke(); } }
    }

    public class GridOptionsSelection
    {
        bool multiSelect;
        internal event Action Changed;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>
    /// Carries only the row handle and the appearance. The DevExpress arguments also give the
    /// column and the cell value, so a handler here cannot style one column apart from the others.
    /// </summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public class GridView : BaseView
    {
        GridControl grid;

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                grid = value;
                if (grid != null && grid.MainView != this) grid.MainView = this;
            }
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        /// <summary>
        /// FocusRectStyle here and EnableAppearanceFocusedCell in the selection options are stored
        /// only; nothing in this stub draws by them.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public event RowCellStyleEventHandler RowCellStyle;

        DataView Rows { get { return grid?.View; } }

        public int RowCount { get { return Rows == null ? 0 : Rows.Count; } }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataView v = Rows;
            if (v == null || rowHandle < 0 || rowHandle >= v.Count || !v.Table.Columns.Contains(fieldName)) return null;
            return v[rowHandle][fieldName];
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            DataView v = Rows;
            if (v == null || column == null || rowHandle < 0 || rowHandle >= v.Count) return;
            v[rowHandle][column.FieldName] = value ?? DBNull.Value;
        }

        /// <summary>Handles of the selected rows; with none selected, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (grid == null) return new int[0];
            var sel = grid.Table.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            if (sel.Length == 0 && grid.Table.CurrentRow != null) sel = new[] { grid.Table.CurrentRow.Index };
            return sel;
        }

        public void SelectAll() { grid?.Table.SelectAll(); }

        public void DeleteSelectedRows()
        {
            DataView v = Rows;
            if (v == null) return;
            foreach (int i in GetSelectedRows().OrderByDescending(i => i))
                if (i < v.Count) v[i].Delete();
        }

        public void RefreshData() { grid?.Table.Refresh(); }

        internal void OnRowCellStyle(RowCellStyleEventArgs e) { RowCellStyle?.Invoke(this, e); }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>Hosts a DataGridView showing DataSource through its MainView's columns.</summary>
    public class GridControl : Control
    {
        object dataSource;
        BaseView mainView;
        internal readonly DataGridView Table = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, ReadOnly = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window
        };

        public GridControl()
        {
            Controls.Add(Table);
            Table.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Table.DataBindingComplete += (s, e) => ApplyColumns();
            Table.CellFormatting += Table_CellFormatting;
            Table.DataError += (s, e) => e.ThrowException = false;
        }

        GridView ShownView { get { return mainView as GridView; } }

        internal DataView View
        {
            get
            {
                if (dataSource is DataTable t) return t.DefaultView;
                return dataSource as DataView;
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (ShownView != null)
                {
                    if (ShownView.GridControl != this) ShownView.GridControl = this;
                    ShownView.Columns.Changed += ApplyColumns;
                    ShownView.OptionsBehavior.Changed += ApplyOptions;
                    ShownView.OptionsSelection.Changed += ApplyOptions;
                    ApplyOptions();
                }
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // A view with no columns takes one column per field of the data, as it binds.
                DataView v = View;
                if (ShownView != null && v != null && ShownView.Columns.Count == 0)
                    foreach (DataColumn dc in v.Table.Columns)
                        ShownView.Columns.Add(new GridColumn { FieldName = dc.ColumnName, Caption = dc.ColumnName, VisibleIndex = ShownView.Columns.Count });
                Table.DataSource = value;
                ApplyColumns();
            }
        }

        void ApplyOptions()
        {
            Table.ReadOnly = !ShownView.OptionsBehavior.Editable;
            Table.MultiSelect = ShownView.OptionsSelection.MultiSelect;
        }

        void ApplyColumns()
        {
            if (ShownView == null) return;
            foreach (DataGridViewColumn dc in Table.Columns)
            {
                // Header clicks never sort here, unlike a DevExpress GridView, which lets users
                // sort by any column by default.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                GridColumn gc = ShownView.Columns[dc.DataPropertyName];
                dc.Visible = gc != null && gc.Visible;
                if (gc != null)
                {
                    dc.HeaderText = gc.Caption ?? gc.FieldName;
                    if (gc.VisibleIndex >= 0 && gc.VisibleIndex < Table.Columns.Count) dc.DisplayIndex = gc.VisibleIndex;
                }
            }
        }

        void Table_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (ShownView == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var appearance = new AppearanceObject();
            ShownView.OnRowCellStyle(new RowCellStyleEventArgs(e.RowIndex, appearance));
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Font != null) e.CellStyle.Font = appearance.Font;
        }
    }
}
