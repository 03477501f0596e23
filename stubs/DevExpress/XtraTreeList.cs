// Stand-in for DevExpress.XtraTreeList, which no registry serves. The TreeList is an owner-drawn control that
// shows the objects of its DataSource list as a tree (rows linked by KeyFieldName / ParentFieldName), one column
// per TreeListColumn (read by reflection on FieldName), with node check boxes, in-place editors (text box, or a
// combo box from the RepositoryItemComboBox a CustomNodeCellEdit handler returns) and a find panel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class TreeListColumn
    {
        int visibleIndex = -1;
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>Display position; a value of 0 or more also makes the column visible, -1 hides it.</summary>
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Visible = value >= 0; } }
        public int Width { get; set; } = 75;
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    /// <summary>
    /// Only Add and AddRange raise Changed and repaint. A later change to a column's Width,
    /// Caption, Visible or VisibleIndex shows only when something else repaints, whereas DevExpress
    /// redraws at once.
    /// </summary>
    public class TreeListColumnCollection : List<TreeListColumn>
    {
        internal event Action Changed;
        public new void Add(TreeListColumn column) { base.Add(column); Changed?.Invoke(); }
        public new void AddRange(IEnumerable<TreeListColumn> columns) { base.AddRange(columns); Changed?.Invoke(); }
        /// <summary>The column with this field name (or name), or null.</summary>
        public TreeListColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); }
        }
    }

    /// <summary>
    /// Empty here: a band has no caption or columns, and the TreeList never draws bands.
    /// </summary>
    public class TreeListBand { }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree) { TreeList = tree; }
        public TreeList TreeList { get; }
        public int Count { get { return nodes.Count; } }
        public TreeListNode this[int index] { get { return nodes[index]; } }
        internal void Add(TreeListNode node) { nodes.Add(node); }
        public IEnumerator<TreeListNode> GetEnumerator() { return nodes.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>One row of the data source. Id is the row's index in the DataSource list.</summary>
    public class TreeListNode
    {
        bool visible = true, expanded;
        CheckState checkState;

        internal TreeListNode(TreeList tree, int id, object row)
        {
            TreeList = tree; Id = id; Row = row;
            Nodes = new TreeListNodes(tree);
        }

        public TreeList TreeList { get; }
        public int Id { get; }
        internal object Row { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { int l = 0; for (var p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }

        public bool Visible { get { return visible; } set { visible = value; TreeList.Repaint(); } }
        public bool Expanded { get { return expanded; } set { expanded = value; TreeList.Repaint(); } }
        public CheckState CheckState { get { return checkState; } set { checkState = value; TreeList.Repaint(); } }
        public bool Checked
        {
            get { return checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        /// <summary>column: the int index of a column in Columns, a field name, or a TreeListColumn.</summary>
        public object GetValue(object column) { return TreeList.ReadField(Row, TreeList.FieldOf(column)); }
        public void SetValue(object column, object value) { TreeList.SetCellValue(this, column, value); }
    }
}

namespace DevExpress.XtraTreeList
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
    public delegate void CustomDrawNodeCheckBoxEventHandler(object sender, CustomDrawNodeCheckBoxEventArgs e);
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) { Node = node; Column = column; Value = value; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        /// <summary>
        /// Carries only the node and an appearance, and each cell of a row gets fresh arguments
        /// with the same node and no column. The DevExpress arguments also give the column, cell
        /// value, bounds and graphics, and let a handler take over the drawing.
        /// </summary>
        public CustomDrawNodeCellEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GetCustomNodeCellEditEventArgs : EventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column) { Node = node; Column = column; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public class CustomDrawNodeCheckBoxEventArgs : EventArgs
    {
        public CustomDrawNodeCheckBoxEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        /// <summary>True: the default check box is not drawn.</summary>
        public bool Handled { get; set; }
        public ObjectInfoArgs ObjectArgs { get; } = new ObjectInfoArgs();
    }

    public class CheckNodeEventArgs : EventArgs
    {
        /// <summary>
        /// Only CanCheck is given here; the DevExpress arguments also carry the previous and the
        /// new check state. No AfterCheckNode follows a toggle here.
        /// </summary>
        public CheckNodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public bool CanCheck { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        readonly Action changed;
        bool showCheckBoxes;
        internal TreeListOptionsView(Action changed) { this.changed = changed; }
        public bool ShowCheckBoxes { get { return showCheckBoxes; } set { showCheckBoxes = value; changed(); } }
    }

    public class TreeListOptionsFind
    {
        readonly Action changed;
        bool alwaysVisible;
        internal TreeListOptionsFind(Action changed) { this.changed = changed; }
        /// <summary>Shows the find panel, whose text filters the rows.</summary>
        public bool AlwaysVisible { get { return alwaysVisible; } set { alwaysVisible = value; changed(); } }
    }

    public class TreeList : Control
    {
        const int Indent = 16, HeaderHeight = 22;
        object dataSource;
        List<TreeListNode> byId = new List<TreeListNode>();
        readonly Panel findPanel = new Panel { Dock = DockStyle.Top, Height = 28, Visible = false };
        readonly TextBox findBox = new TextBox();
        readonly VScrollBar vScroll = new VScrollBar { Dock = DockStyle.Right };
        TreeListNode focusedNode;
        Control editor;
        TreeListNode editNode;
        TreeListColumn editColumn;
        bool editModified;
        int changedHandlerDepth;

        public TreeList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Nodes = new TreeListNodes(this);
            OptionsView = new TreeListOptionsView(Repaint);
            OptionsFind = new TreeListOptionsFind(() => { findPanel.Visible = OptionsFind.AlwaysVisible; if (!OptionsFind.AlwaysVisible) findBox.Text = ""; Repaint(); });
            var findLabel = new Label { Text = "Find", AutoSize = true, Location = new Point(4, 6) };
            findBox.Location = new Point(44, 3);
            findBox.Width = 240;
            // The find text filters on every change, and matched text is not highlighted, whereas
            // the DevExpress find panel highlights matches.
            findBox.TextChanged += (s, e) => { vScroll.Value = 0; Invalidate(); };
            findPanel.Controls.Add(findLabel);
            findPanel.Controls.Add(findBox);
            Controls.Add(vScroll);
            Controls.Add(findPanel);
            vScroll.ValueChanged += (s, e) => { CloseEditor(true); Invalidate(); };
            Columns.Changed += Repaint;
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; private set; }
        public TreeListOptionsView OptionsView { get; }
        public TreeListOptionsFind OptionsFind { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public TreeListColumn FocusedColumn { get; set; }

        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event CustomDrawNodeCheckBoxEventHandler CustomDrawNodeCheckBox;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event CancelEventHandler ShowingEditor;

        /// <summary>A list of row objects; setting it builds the nodes.</summary>
        public object DataSource
        {
            get { return dataSource; }
            // Nodes are rebuilt only when DataSource is set or RefreshDataSource is called. A
            // binding list's change notifications are not listened to, unlike DevExpress.
            set { dataSource = value; RefreshDataSource(); }
        }

        /// <summary>Builds the nodes again from the rows of DataSource.</summary>
        public void RefreshDataSource()
        {
            CloseEditor(false);
            // Only a source that is itself IEnumerable gives rows, so a DataTable, which is an
            // IListSource, shows nothing here, though DevExpress binds it. Fields are read by
            // reflection, so the DataRowView rows of a DataView expose none of their columns
            // either.
            var rows = (dataSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            if (Columns.Count == 0 && rows.Count > 0)
                foreach (PropertyInfo p in rows[0].GetType().GetProperties())
                    Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.Name, Name = "col" + p.Name });
            var roots = new TreeListNodes(this);
            var nodes = new List<TreeListNode>();
            var byKey = new Dictionary<string, TreeListNode>();
            for (int i = 0; i < rows.Count; i++)
            {
                var node = new TreeListNode(this, i, rows[i]);
                nodes.Add(node);
                string key = Convert.ToString(ReadField(rows[i], KeyFieldName), CultureInfo.InvariantCulture);
                if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
            }
            foreach (TreeListNode node in nodes)
            {
                string parentKey = Convert.ToString(ReadField(node.Row, ParentFieldName), CultureInfo.InvariantCulture);
                TreeListNode parent;
                // A row whose parent key names no other row (the root value 0 included) is a root.
                if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && parent != node && !IsAncestor(node, parent))
                {
                    node.ParentNode = parent;
                    parent.Nodes.Add(node);
                }
                else roots.Add(node);
            }
            byId = nodes;
            Nodes = roots;
            // After a load no node is focused, where DevExpress focuses the first node.
            focusedNode = null;
            if (IsHandleCreated) vScroll.Value = 0;
            Repaint();
        }

        static bool IsAncestor(TreeListNode node, TreeListNode other)
        {
            for (var p = other; p != null; p = p.ParentNode) if (p == node) return true;
            return false;
        }

        public TreeListNode FindNodeByID(int id) { return id >= 0 && id < byId.Count ? byId[id] : null; }

        public object GetRowCellValue(TreeListNode node, TreeListColumn column) { return node?.GetValue(column); }
        public void SetRowCellValue(TreeListNode node, object column, object value) { node?.SetValue(column, value); }

        public void CheckAll() { foreach (var n in byId.ToList()) n.Checked = true; }
        public void UncheckAll() { foreach (var n in byId.ToList()) n.Checked = false; }

        // ---- row access ----

        internal string FieldOf(object column)
        {
            if (column is TreeListColumn c) return c.FieldName;
            return column as string;
        }

        internal static object ReadField(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            Type t = row.GetType();
            PropertyInfo p = t.GetProperty(field);
            if (p != null) return p.GetValue(row, null);
            FieldInfo f = t.GetField(field);
            return f?.GetValue(row);
        }

        static void WriteField(object row, string field, object value)
        {
            if (row == null || string.IsNullOrEmpty(field)) return;
            Type t = row.GetType();
            PropertyInfo p = t.GetProperty(field);
            FieldInfo f = p == null ? t.GetField(field) : null;
            Type type = p?.PropertyType ?? f?.FieldType;
            if (type == null) return;
            if (value != null && !type.IsInstanceOfType(value))
                value = type == typeof(string) ? value.ToString() : Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
            if (p != null) p.SetValue(row, value, null); else f.SetValue(row, value);
        }

        /// <summary>Stores a value in code; raises CellValueChanged unless a CellValueChanged handler is running.</summary>
        internal void SetCellValue(TreeListNode node, object column, object value)
        {
            string field = FieldOf(column);
            WriteField(node.Row, field, value);
            Repaint();
            if (changedHandlerDepth == 0)
                RaiseCellValueChanged(node, column as TreeListColumn ?? Columns[field ?? ""] ?? new TreeListColumn { FieldName = field }, value);
        }

        void RaiseCellValueChanged(TreeListNode node, TreeListColumn column, object value)
        {
            changedHandlerDepth++;
            try { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, column, value)); }
            finally { changedHandlerDepth--; }
        }

        internal void Repaint()
        {
            if (!IsHandleCreated || IsDisposed) return;
            if (InvokeRequired) BeginInvoke((Action)Invalidate); else Invalidate();
        }

        // ---- layout ----

        int RowHeight { get { return Font.Height + 6; } }
        int RowsTop { get { return (findPanel.Visible ? findPanel.Height : 0) + HeaderHeight; } }
        int DataWidth { get { return ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0); } }
        int PageRows { get { return Math.Max(1, (ClientSize.Height - RowsTop) / RowHeight); } }

        List<TreeListColumn> ShownColumns()
        {
            return Columns.Select((c, i) => new { c, i }).Where(x => x.c.Visible)
                .OrderBy(x => x.c.VisibleIndex < 0 ? int.MaxValue : x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        /// <summary>Left edges and widths of the shown columns, scaled to fill the width.</summary>
        List<Rectangle> ColumnBounds(List<TreeListColumn> cols)
        {
            var result = new List<Rectangle>();
            int total = Math.Max(1, cols.Sum(c => Math.Max(20, c.Width))), x = 0;
            for (int i = 0; i < cols.Count; i++)
            {
                int w = i == cols.Count - 1 ? DataWidth - x : (int)((long)Math.Max(20, cols[i].Width) * DataWidth / total);
                result.Add(new Rectangle(x, 0, w, 0));
                x += w;
            }
            return result;
        }

        bool Matches(TreeListNode node, string text, List<TreeListColumn> cols)
        {
            return cols.Any(c => Convert.ToString(node.GetValue(c), CultureInfo.InvariantCulture)?.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                || node.Nodes.Any(n => n.Visible && Matches(n, text, cols));
        }

        /// <summary>The rows on screen order: visible nodes under expanded parents, filtered by the find text.</summary>
        List<TreeListNode> ShownRows()
        {
            var rows = new List<TreeListNode>();
            string find = findPanel.Visible ? findBox.Text.Trim() : "";
            var cols = ShownColumns();
            Action<TreeListNodes> walk = null;
            walk = list =>
            {
                foreach (TreeListNode n in list)
                {
                    if (!n.Visible || (find.Length > 0 && !Matches(n, find, cols))) continue;
                    rows.Add(n);
                    if (n.Expanded || (find.Length > 0 && n.HasChildren)) walk(n.Nodes);
                }
            };
            walk(Nodes);
            return rows;
        }

        void UpdateScroll(int count)
        {
            int page = PageRows;
            vScroll.Maximum = Math.Max(0, count - 1);
            vScroll.LargeChange = page;
            vScroll.SmallChange = 1;
            int maxTop = Math.Max(0, count - page);
            if (vScroll.Value > maxTop) vScroll.Value = maxTop;
        }

        // ---- painting ----

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            var cols = ShownColumns();
            var bounds = ColumnBounds(cols);
            var rows = ShownRows();
            UpdateScroll(rows.Count);
            int headerTop = RowsTop - HeaderHeight, rh = RowHeight;
            var fmt = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
            // Headers are only drawn. Clicking one neither sorts nor resizes, whereas DevExpress
            // TreeList columns are sortable and resizable by default.
            for (int c = 0; c < cols.Count; c++)
            {
                var r = new Rectangle(bounds[c].X, headerTop, bounds[c].Width, HeaderHeight);
                g.FillRectangle(SystemBrushes.Control, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                g.DrawString(cols[c].Caption ?? cols[c].FieldName, Font, SystemBrushes.ControlText, new RectangleF(r.X + 3, r.Y, r.Width - 6, r.Height), fmt);
            }
            using (var gridPen = new Pen(Color.Gainsboro))
                for (int i = vScroll.Value, y = RowsTop; i < rows.Count && y < ClientSize.Height; i++, y += rh)
                {
                    TreeListNode node = rows[i];
                    for (int c = 0; c < cols.Count; c++)
                    {
                        var cell = new Rectangle(bounds[c].X, y, bounds[c].Width, rh);
                        var args = new CustomDrawNodeCellEventArgs(node);
                        CustomDrawNodeCell?.Invoke(this, args);
                        Color back = !args.Appearance.BackColor.IsEmpty ? args.Appearance.BackColor
                            : node == focusedNode ? (cols[c] == FocusedColumn ? Color.LightSteelBlue : Color.AliceBlue) : BackColor;
                        using (var b = new SolidBrush(back)) g.FillRectangle(b, cell);
                        int textLeft = cell.X + 3;
                        if (c == 0) textLeft = DrawTreePart(g, node, cell) + 2;
                        Color fore = args.Appearance.ForeColor.IsEmpty ? ForeColor : args.Appearance.ForeColor;
                        using (var b = new SolidBrush(fore))
                            g.DrawString(Convert.ToString(node.GetValue(cols[c]), CultureInfo.CurrentCulture), args.Appearance.Font ?? Font, b,
                                new RectangleF(textLeft, cell.Y, Math.Max(0, cell.Right - textLeft - 3), cell.Height), fmt);
                        g.DrawLine(gridPen, cell.Right - 1, cell.Y, cell.Right - 1, cell.Bottom - 1);
                        g.DrawLine(gridPen, cell.X, cell.Bottom - 1, cell.Right - 1, cell.Bottom - 1);
                    }
                }
        }

        /// <summary>Draws indent, expand button and check box in the first cell; returns where the text starts.</summary>
        int DrawTreePart(Graphics g, TreeListNode node, Rectangle cell)
        {
            int x = cell.X + node.Level * Indent, mid = cell.Y + cell.Height / 2;
            if (node.HasChildren)
            {
                var box = new Rectangle(x + 3, mid - 5, 9, 9);
                g.FillRectangle(Brushes.White, box);
                g.DrawRectangle(Pens.Gray, box);
                g.DrawLine(Pens.Black, box.X + 2, mid - 1, box.Right - 2, mid - 1);
                if (!node.Expanded) g.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
            }
            x += Indent;
            if (OptionsView.ShowCheckBoxes)
            {
                var args = new CustomDrawNodeCheckBoxEventArgs(node);
                CustomDrawNodeCheckBox?.Invoke(this, args);
                if (!args.Handled)
                {
                    ButtonState state = ButtonState.Flat;
                    if (node.CheckState != CheckState.Unchecked) state |= ButtonState.Checked;
                    // An indeterminate node is drawn as a checked, inactive box, not with the
                    // indeterminate mark DevExpress draws.
                    if (args.ObjectArgs.State == ObjectState.Disabled || node.CheckState == CheckState.Indeterminate) state |= ButtonState.Inactive;
                    ControlPaint.DrawCheckBox(g, new Rectangle(x + 1, mid - 6, 13, 13), state);
                }
                x += Indent;
            }
            return x;
        }

        // ---- mouse and keys ----

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            CloseEditor(true);
            Focus();
            if (e.Button != MouseButtons.Left || e.Y < RowsTop || e.X >= DataWidth) return;
            var rows = ShownRows();
            int index = vScroll.Value + (e.Y - RowsTop) / RowHeight;
            if (index >= rows.Count) return;
            TreeListNode node = rows[index];
            var cols = ShownColumns();
            var bounds = ColumnBounds(cols);
            int c = bounds.FindIndex(b => e.X >= b.X && e.X < b.Right);
            if (c < 0) return;
            if (c == 0)
            {
                int local = e.X - (bounds[0].X + node.Level * Indent);
                if (local >= 0 && local < Indent) { if (node.HasChildren) node.Expanded = !node.Expanded; return; }
                if (OptionsView.ShowCheckBoxes && local >= Indent && local < 2 * Indent) { ToggleCheck(node); return; }
            }
            focusedNode = node;
            FocusedColumn = cols[c];
            Invalidate();
            ShowEditor();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (editor == null && focusedNode != null && focusedNode.HasChildren) focusedNode.Expanded = !focusedNode.Expanded;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int maxTop = Math.Max(0, vScroll.Maximum - PageRows + 1);
            vScroll.Value = Math.Max(0, Math.Min(maxTop, vScroll.Value - Math.Sign(e.Delta) * 3));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var rows = ShownRows();
            int i = focusedNode == null ? -1 : rows.IndexOf(focusedNode);
            switch (e.KeyCode)
            {
                case Keys.Up: if (i > 0) focusedNode = rows[i - 1]; break;
                case Keys.Down: if (i + 1 < rows.Count) focusedNode = rows[i + 1]; break;
                case Keys.Left: if (focusedNode != null) focusedNode.Expanded = false; break;
                case Keys.Right: if (focusedNode != null) focusedNode.Expanded = true; break;
                case Keys.Space: if (focusedNode != null && OptionsView.ShowCheckBoxes) ToggleCheck(focusedNode); break;
                case Keys.Enter: case Keys.F2: ShowEditor(); break;
                default: return;
            }
            if (focusedNode != null)
            {
                i = rows.IndexOf(focusedNode);
                if (i < vScroll.Value) vScroll.Value = i;
                else if (i >= vScroll.Value + PageRows) vScroll.Value = i - PageRows + 1;
            }
            Invalidate();
        }

        void ToggleCheck(TreeListNode node)
        {
            var args = new CheckNodeEventArgs(node);
            BeforeCheckNode?.Invoke(this, args);
            if (args.CanCheck) node.Checked = !node.Checked;
        }

        // ---- in-place editor ----

        /// <summary>Opens the editor of the focused cell unless the column is read-only or ShowingEditor cancels.</summary>
        void ShowEditor()
        {
            TreeListNode node = focusedNode;
            TreeListColumn column = FocusedColumn;
            if (node == null || column == null || editor != null || !column.OptionsColumn.AllowEdit) return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            var custom = new GetCustomNodeCellEditEventArgs(node, column);
            CustomNodeCellEdit?.Invoke(this, custom);

            var rows = ShownRows();
            var cols = ShownColumns();
            int i = rows.IndexOf(node), c = cols.IndexOf(column);
            if (i < 0 || c < 0) return;
            // A focused row scrolled off screen is brought into view for its editor.
            if (i < vScroll.Value || i >= vScroll.Value + PageRows) { UpdateScroll(rows.Count); vScroll.Value = Math.Min(i, Math.Max(0, rows.Count - PageRows)); }
            int r = i - vScroll.Value;
            Rectangle b = ColumnBounds(cols)[c];
            int left = b.X + (c == 0 ? node.Level * Indent + Indent + (OptionsView.ShowCheckBoxes ? Indent : 0) : 0);
            var rect = new Rectangle(left, RowsTop + r * RowHeight, b.Right - left, RowHeight);
            object value = node.GetValue(column);
            string text = Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";

            Control ed;
            // Only a RepositoryItemComboBox gives a custom editor; any other repository item falls
            // back to a text box. CustomNodeCellEdit is raised only when an editor opens, not
            // while cells are drawn, as it is in DevExpress.
            if (custom.RepositoryItem is RepositoryItemComboBox combo)
            {
                var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
                object[] items = combo.Items.ToArray();
                cb.Items.AddRange(items);
                int sel = Array.FindIndex(items, it => Equals(it, value) || Convert.ToString(it, CultureInfo.CurrentCulture) == text);
                if (sel >= 0) cb.SelectedIndex = sel; else cb.Text = text;
                cb.SelectedIndexChanged += (s, e) => Modified();
                cb.TextUpdate += (s, e) => Modified();
                cb.SelectionChangeCommitted += (s, e) => BeginInvoke((Action)(() => CloseEditor(true)));
                ed = cb;
            }
            else
            {
                var tb = new TextBox { Text = text, BorderStyle = BorderStyle.FixedSingle };
                tb.TextChanged += (s, e) => Modified();
                ed = tb;
            }
            ed.Bounds = rect;
            ed.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = true; CloseEditor(true); Focus(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; CloseEditor(false); Focus(); }
            };
            ed.Leave += (s, e) => CloseEditor(true);
            editNode = node; editColumn = column; editModified = false;
            editor = ed;
            Controls.Add(ed);
            ed.BringToFront();
            ed.Focus();
        }

        /// <summary>The first change in the editor raises CellValueChanging with the editor's value.</summary>
        void Modified()
        {
            if (editor == null || editModified) return;
            editModified = true;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(editNode, editColumn, EditorValue()));
        }

        object EditorValue()
        {
            if (editor is ComboBox cb && cb.SelectedIndex >= 0 && Convert.ToString(cb.SelectedItem, CultureInfo.CurrentCulture) == cb.Text) return cb.SelectedItem;
            return editor.Text;
        }

        /// <summary>Closes the editor, storing a modified value in the row when commit, then raising CellValueChanged.</summary>
        void CloseEditor(bool commit)
        {
            Control ed = editor;
            if (ed == null) return;
            object value = EditorValue();
            editor = null;
            ed.Visible = false;
            BeginInvoke((Action)ed.Dispose);
            if (commit && editModified)
            {
                WriteField(editNode.Row, editColumn.FieldName, value);
                RaiseCellValueChanged(editNode, editColumn, value);
            }
            Invalidate();
        }
    }
}
