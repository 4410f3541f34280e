// Stand-in for DevExpress: the tree list (DevExpress.XtraTreeList) on a WinForms TreeView. Nodes come from AppendNode
// (unbound) or from a DataSource's rows linked by KeyFieldName/ParentFieldName; a node shows its visible columns' values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Mirrors each TreeListNode onto a WinForms TreeNode and relays the TreeView's focus, expand,
    /// collapse, click, key, mouse and drag events as tree list events. In bound mode, setting
    /// DataSource hooks the data view's ListChanged event. Rebuild then re-links rows by key and
    /// parent values, reusing each row's node object and restoring focus and expanded state.
    /// Bound-mode moves and deletes are written to the rows, and the next rebuild shows them. Focus
    /// events fire only when the focused node actually changes and no rebuild is running.
    /// </summary>
    public enum TreeListDragNodesMode { Standard, Advanced }
    public enum HitInfoType { None, Cell, Button, StateImage, SelectImage, Column, Empty, RowIndicator }

    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView View;
        private readonly Dictionary<object, TreeListNode> m_byRow = new Dictionary<object, TreeListNode>();
        private object m_dataSource;
        private DataTable m_table;
        private int m_nextId, m_init, m_unboundLoad;
        private bool m_building;
        private TreeListNode m_lastFocused;

        public TreeList()
        {
            View = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, BorderStyle = BorderStyle.None };
            Controls.Add(View);
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            KeyFieldName = "ID";
            ParentFieldName = "ParentID";
            RootValue = 0;
            View.AfterSelect += delegate { OnFocusChanged(); };
            View.AfterExpand += (s, e) => { TreeListNode n = e.Node.Tag as TreeListNode; if (n != null) n.m_expanded = true; };
            View.AfterCollapse += (s, e) => { TreeListNode n = e.Node.Tag as TreeListNode; if (n != null) n.m_expanded = false; };
            View.ItemDrag += OnItemDrag;
            View.DragOver += (s, e) => { if (e.Effect == DragDropEffects.None && e.Data.GetDataPresent(typeof(TreeListNode))) e.Effect = DragDropEffects.Move; OnDragOver(e); };
            View.DragEnter += (s, e) => { e.Effect = DragDropEffects.Move; OnDragEnter(e); };
            View.DragDrop += (s, e) => OnDragDrop(e);
            View.Click += (s, e) => OnClick(e);
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.MouseDown += (s, e) => { TreeNode tn = View.GetNodeAt(e.Location); if (tn != null && e.Button == MouseButtons.Right) View.SelectedNode = tn; OnMouseDown(e); };
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.KeyPress += (s, e) => OnKeyPress(e);
            View.KeyUp += (s, e) => OnKeyUp(e);
            View.NodeMouseClick += OnNodeMouseClick;
        }

        public TreeListNodes Nodes { get; private set; }
        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public string PreviewFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        public object RootValue { get; set; }
        public object StateImageList { get { return View.StateImageList; } set { View.StateImageList = value as ImageList; } }
        public object SelectImageList { get { return View.ImageList; } set { View.ImageList = value as ImageList; } }
        public TreeListDragNodesMode DragNodesMode { get; set; }
        public int TreeLevelWidth { get { return View.Indent; } set { View.Indent = value; } }
        public int RowHeight { get { return View.ItemHeight; } set { if (value > 0) View.ItemHeight = value; } }
        public bool ShowButtonMode { get; set; }
        public object ColumnsImageList { get; set; }
        public bool IsUnboundMode { get { return m_table == null; } }
        public int AllNodesCount { get { return All().Count(); } }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event FocusedNodeChangedEventHandler AfterFocusNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event NodeClickEventHandler StateImageClick;
        public event NodeClickEventHandler SelectImageClick;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CellValueChangedEventHandler CellValueChanged;

        public void BeginInit() { m_init++; }
        public void EndInit() { if (m_init > 0) m_init--; }
        public void BeginUpdate() { View.BeginUpdate(); }
        public void EndUpdate() { View.EndUpdate(); }
        public void BeginUnboundLoad() { m_unboundLoad++; View.BeginUpdate(); }
        public void EndUnboundLoad() { if (m_unboundLoad > 0) m_unboundLoad--; View.EndUpdate(); }
        public void ExpandAll() { View.ExpandAll(); foreach (TreeListNode n in All()) n.m_expanded = true; }
        public void CollapseAll() { View.CollapseAll(); foreach (TreeListNode n in All()) n.m_expanded = false; }
        public void ClearNodes() { Nodes.Clear(); }
        public void RefreshDataSource() { Rebuild(); }
        /// <summary>
        /// Does nothing in this stub. DevExpress instead creates columns for the data source's
        /// fields. Here columns come only from the DataSource setter, and only when none exist yet.
        /// </summary>
        public void PopulateColumns() { }
        /// <summary>
        /// An empty body. DevExpress resizes the columns to fit their content.
        /// </summary>
        public void BestFitColumns() { }
        /// <summary>
        /// Both editor calls are empty, since this stub has no in-place editor. DevExpress closes
        /// the active editor, or posts its value.
        /// </summary>
        public void CloseEditor() { }
        public void PostEditor() { }

        public override ContextMenuStrip ContextMenuStrip { get { return View.ContextMenuStrip; } set { View.ContextMenuStrip = value; } }

        public override bool AllowDrop { get { return View.AllowDrop; } set { View.AllowDrop = value; } }

        public object DataSource
        {
            get { return m_dataSource; }
            set
            {
                if (m_table != null) Unhook(m_table);
                m_table = null;
                m_dataSource = value;
                DataView dv = value as DataView;
                m_table = dv != null ? dv.Table : value as DataTable;
                if (m_table == null && value is DataSet && ((DataSet)value).Tables.Count > 0) m_table = ((DataSet)value).Tables[0];
                if (m_table != null) Hook(m_table);
                if (Columns.Count == 0 && m_table != null)
                    foreach (DataColumn c in m_table.Columns)
                        if (c.ColumnName != KeyFieldName && c.ColumnName != ParentFieldName) { TreeListColumn col = Columns.AddField(c.ColumnName); col.Visible = true; }
                Rebuild();
            }
        }

        // ---- nodes --------------------------------------------------------------------------------------------

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, parentNodeId < 0 ? null : FindNodeByID(parentNodeId));
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId, object tag)
        {
            TreeListNode n = AppendNode(nodeData, parentNodeId);
            n.Tag = tag;
            return n;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode n = new TreeListNode(this, m_nextId++);
            object[] values = nodeData as object[];
            n.m_values = values != null ? (object[])values.Clone() : new object[] { nodeData };
            if (m_table != null && nodeData is DataRow) { n.m_row = (DataRow)nodeData; m_byRow[n.m_row] = n; }
            (parentNode == null ? Nodes : parentNode.Nodes).AddNode(n);
            return n;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode n = AppendNode(nodeData, parentNode);
            n.Tag = tag;
            return n;
        }

        public void DeleteNode(TreeListNode node) { if (node != null) (node.ParentNode == null ? Nodes : node.ParentNode.Nodes).Remove(node); }
        /// <summary>
        /// Deletes only the focused node, matching the Selection below. DevExpress deletes every
        /// selected node when multi-select is on.
        /// </summary>
        public void DeleteSelectedNodes() { DeleteNode(FocusedNode); }

        public TreeListNode FindNodeByID(int nodeID) { return All().FirstOrDefault(n => n.Id == nodeID); }

        public TreeListNode FindNodeByKeyID(object keyID)
        {
            return All().FirstOrDefault(n => n.m_row != null && Equals(Convert.ToString(n.GetValue(KeyFieldName)), Convert.ToString(keyID)));
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            return All().FirstOrDefault(n => Equals(Convert.ToString(n.GetValue(fieldName)), Convert.ToString(value)));
        }

        internal IEnumerable<TreeListNode> All() { return Nodes.Cast<TreeListNode>().SelectMany(n => new[] { n }.Concat(n.Descendants())); }

        public TreeListNode FocusedNode
        {
            get { return View.SelectedNode == null ? null : View.SelectedNode.Tag as TreeListNode; }
            set { View.SelectedNode = value == null ? null : value.TreeNode; }
        }

        public TreeListColumn FocusedColumn
        {
            get { return Columns.Cast<TreeListColumn>().FirstOrDefault(c => c.Visible); }
            // The assigned value is ignored. The getter always gives the first visible column,
            // while DevExpress moves focus to the assigned column.
            set { }
        }

        /// <summary>
        /// Holds at most the focused node whatever MultiSelect says. DevExpress gives a selection
        /// collection that can hold several nodes.
        /// </summary>
        public TreeListNode[] Selection { get { return FocusedNode == null ? new TreeListNode[0] : new[] { FocusedNode }; } }

        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }
        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : (object)node.m_row ?? node.m_values; }
        public TreeListNode GetNodeByVisibleIndex(int index) { return Visible().ElementAtOrDefault(index); }
        public int GetVisibleIndexByNode(TreeListNode node) { return Visible().ToList().IndexOf(node); }

        private IEnumerable<TreeListNode> Visible()
        {
            foreach (TreeListNode n in Nodes)
            {
                yield return n;
                if (n.Expanded) foreach (TreeListNode c in n.VisibleDescendants()) yield return c;
            }
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            Point p = View.PointToClient(PointToScreen(pt));
            TreeViewHitTestInfo h = View.HitTest(p);
            TreeListHitInfo hi = new TreeListHitInfo();
            hi.Node = h.Node == null ? null : h.Node.Tag as TreeListNode;
            if (hi.Node != null)
            {
                // The column is always the first visible one, not the column under the point as in
                // DevExpress.
                hi.Column = FocusedColumn;
                hi.HitInfoType = h.Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button
                    : h.Location == TreeViewHitTestLocations.StateImage ? HitInfoType.StateImage
                    : h.Location == TreeViewHitTestLocations.Image ? HitInfoType.SelectImage : HitInfoType.Cell;
            }
            else hi.HitInfoType = HitInfoType.Empty;
            return hi;
        }

        private void OnFocusChanged()
        {
            TreeListNode now = FocusedNode, old = m_lastFocused;
            m_lastFocused = now;
            if (m_building || now == old) return;
            FocusedNodeChangedEventArgs e = new FocusedNodeChangedEventArgs(old, now);
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, e);
            if (AfterFocusNode != null) AfterFocusNode(this, e);
        }

        private void OnNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeListNode n = e.Node.Tag as TreeListNode;
            if (n == null) return;
            TreeViewHitTestInfo h = View.HitTest(e.Location);
            if (h.Location == TreeViewHitTestLocations.StateImage && StateImageClick != null) StateImageClick(this, new NodeClickEventArgs(n, e.Location));
            if (h.Location == TreeViewHitTestLocations.Image && SelectImageClick != null) SelectImageClick(this, new NodeClickEventArgs(n, e.Location));
        }

        // ---- drag and drop: the dragged node moves under the node it is dropped on ---------------------------

        private void OnItemDrag(object sender, ItemDragEventArgs e)
        {
            if (!OptionsBehavior.DragNodes) return;
            TreeListNode n = ((TreeNode)e.Item).Tag as TreeListNode;
            if (n != null) View.DoDragDrop(n, DragDropEffects.Move);
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            if (e.Effect == DragDropEffects.None) e.Effect = DragDropEffects.Move;
            base.OnDragDrop(e);
            if (e.Effect == DragDropEffects.None || !OptionsBehavior.DragNodes) return;
            TreeListNode drag = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            TreeListNode target = CalcHitInfo(PointToClient(new Point(e.X, e.Y))).Node;
            if (drag == null || target == null || drag == target || target.HasAsParent(drag)) return;
            MoveNode(drag, target);
        }

        public bool MoveNode(TreeListNode sourceNode, TreeListNode destinationNode)
        {
            if (sourceNode.m_row != null && destinationNode != null && destinationNode.m_row != null && m_table.Columns.Contains(ParentFieldName))
            {
                sourceNode.m_row[ParentFieldName] = destinationNode.m_row[KeyFieldName];
                Rebuild();
            }
            else
            {
                (sourceNode.ParentNode == null ? Nodes : sourceNode.ParentNode.Nodes).Detach(sourceNode);
                (destinationNode == null ? Nodes : destinationNode.Nodes).AddNode(sourceNode);
            }
            FocusedNode = sourceNode;
            return true;
        }

        // ---- bound mode ---------------------------------------------------------------------------------------

        private DataView HookedView { get { return m_dataSource as DataView ?? (m_table == null ? null : m_table.DefaultView); } }

        private void Hook(DataTable t) { HookedView.ListChanged += OnListChanged; }
        private void Unhook(DataTable t) { HookedView.ListChanged -= OnListChanged; }

        // A changed row keeps its node unless its key or parent link changed; other changes relink the tree.
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < HookedView.Count)
            {
                DataRow r = HookedView[e.NewIndex].Row;
                TreeListNode n;
                if (m_byRow.TryGetValue(r, out n) && n.m_link == LinkOf(r)) { n.UpdateText(); return; }
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorChanged
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) return;
            Rebuild();
        }

        private string LinkOf(DataRow r)
        {
            if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached) return null;
            return (m_table.Columns.Contains(KeyFieldName) ? Convert.ToString(r[KeyFieldName]) : "") + "\n"
                + (m_table.Columns.Contains(ParentFieldName) ? Convert.ToString(r[ParentFieldName]) : "");
        }

        // Links the table's rows into nodes (reusing a row's node object), keeping focus and expanded nodes.
        private void Rebuild()
        {
            if (m_table == null) { if (m_dataSource == null) Nodes.Clear(); return; }
            TreeListNode focus = FocusedNode;
            m_building = true;
            View.BeginUpdate();
            try
            {
                View.Nodes.Clear();
                Nodes.ClearSilent();
                DataView dv = m_dataSource as DataView ?? m_table.DefaultView;
                List<DataRow> rows = dv.Cast<DataRowView>().Select(v => v.Row).Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached).ToList();
                bool linked = m_table.Columns.Contains(KeyFieldName) && m_table.Columns.Contains(ParentFieldName);
                Dictionary<string, DataRow> byKey = new Dictionary<string, DataRow>();
                if (linked) foreach (DataRow r in rows) byKey[Convert.ToString(r[KeyFieldName])] = r;
                Dictionary<object, TreeListNode> keep = new Dictionary<object, TreeListNode>(m_byRow);
                m_byRow.Clear();
                Dictionary<DataRow, TreeListNode> made = new Dictionary<DataRow, TreeListNode>();
                foreach (DataRow r in rows)
                {
                    TreeListNode n;
                    if (!keep.TryGetValue(r, out n)) n = new TreeListNode(this, m_nextId++) { m_row = r };
                    n.m_link = LinkOf(r);
                    n.TreeNode.Remove();
                    n.TreeNode.Nodes.Clear();
                    n.Nodes.ClearSilent();
                    made[r] = n;
                    m_byRow[r] = n;
                }
                string root = Convert.ToString(RootValue);
                Dictionary<DataRow, DataRow> parentOf = new Dictionary<DataRow, DataRow>();
                if (linked)
                    foreach (DataRow r in rows)
                    {
                        string pk = Convert.ToString(r[ParentFieldName]);
                        DataRow pr;
                        if (pk != root && byKey.TryGetValue(pk, out pr) && pr != r) parentOf[r] = pr;
                    }
                foreach (DataRow r in rows)
                {
                    DataRow pr;
                    parentOf.TryGetValue(r, out pr);
                    // A parent link that loops back is shown at the top level.
                    int steps = 0;
                    for (DataRow up = pr; up != null && steps <= rows.Count; steps++)
                    {
                        if (up == r) { pr = null; break; }
                        DataRow next;
                        up = parentOf.TryGetValue(up, out next) ? next : null;
                    }
                    (pr == null ? Nodes : made[pr].Nodes).AddNode(made[r]);
                }
                foreach (TreeListNode n in made.Values) if (n.m_expanded) n.TreeNode.Expand();
                if (focus != null && made.ContainsValue(focus)) View.SelectedNode = focus.TreeNode;
                else if (View.Nodes.Count > 0) View.SelectedNode = View.Nodes[0];
            }
            finally
            {
                View.EndUpdate();
                m_building = false;
            }
            OnFocusChanged();
        }

        internal void DeleteBoundNode(TreeListNode node)
        {
            foreach (TreeListNode c in node.Descendants().Reverse().ToList()) if (c.m_row != null && c.m_row.RowState != DataRowState.Deleted) c.m_row.Delete();
            if (node.m_row.RowState != DataRowState.Deleted && node.m_row.RowState != DataRowState.Detached) node.m_row.Delete();
        }

        internal void RaiseNodeCellStyle(TreeListNode n, TreeNode tn)
        {
            if (NodeCellStyle == null) return;
            AppearanceObject a = new AppearanceObject();
            // Raised once per node with the first visible column, and only back color, fore color
            // and font are applied. DevExpress raises this per cell for each column.
            NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(n, FocusedColumn, a));
            if (a.Options.UseBackColor) tn.BackColor = a.BackColor;
            if (a.Options.UseForeColor) tn.ForeColor = a.ForeColor;
            if (a.Options.UseFont) tn.NodeFont = a.Font;
        }

        internal void RaiseCellValueChanged(TreeListNode n, TreeListColumn c, object value)
        {
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(n, c, value));
        }

        internal void RaiseExpandCollapse(TreeListNode n, bool expanded)
        {
            NodeEventHandler h = expanded ? AfterExpand : AfterCollapse;
            if (h != null) h(this, new NodeEventArgs(n));
        }

        internal void OnColumnsChanged() { foreach (TreeListNode n in All()) n.UpdateText(); }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool DragNodes { get; set; }
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool ImmediateEditor { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ExpandNodesOnIncrementalSearch { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoChangeParent { get; set; } = true;
        public bool ResizeNodes { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowSummaryFooter { get; set; }
        public bool ShowCheckBoxes { get; set; }
        public bool ShowPreview { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class TreeListOptionsPrint
    {
        public bool PrintPageHeader { get; set; } = true;
        public bool PrintTree { get; set; } = true;
        public bool PrintTreeButtons { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedNode { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
    }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class NodeClickEventArgs : NodeEventArgs
    {
        public NodeClickEventArgs(TreeListNode node, Point point) : base(node) { Point = point; }
        public Point Point { get; private set; }
    }
    public delegate void NodeClickEventHandler(object sender, NodeClickEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) : base(node) { Column = column; Appearance = appearance; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
