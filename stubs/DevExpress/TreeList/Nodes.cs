// Stand-in for DevExpress: tree list nodes and columns (DevExpress.XtraTreeList.Nodes/.Columns), each node kept with
// the WinForms TreeNode that shows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal object[] m_values = new object[0];
        internal DataRow m_row;
        internal bool m_expanded;
        internal string m_link;

        internal TreeListNode(TreeList owner, int id)
        {
            TreeList = owner;
            Id = id;
            TreeNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(owner, this);
        }

        public TreeList TreeList { get; private set; }
        public int Id { get; private set; }
        public object Tag { get; set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        internal TreeNode TreeNode { get; private set; }
        internal TreeListNodes Owner { get { return ParentNode == null ? TreeList.Nodes : ParentNode.Nodes; } }

        public int Level { get { int l = 0; for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public TreeListNode LastNode { get { return Nodes.LastNode; } }
        public int Index { get { return Owner.IndexOf(this); } }
        public TreeListNode NextNode { get { int i = Index; return i + 1 < Owner.Count ? Owner[i + 1] : null; } }
        public TreeListNode PrevNode { get { int i = Index; return i > 0 ? Owner[i - 1] : null; } }
        public TreeListNode RootNode { get { TreeListNode n = this; while (n.ParentNode != null) n = n.ParentNode; return n; } }
        public bool Checked { get { return TreeNode.Checked; } set { TreeNode.Checked = value; } }
        /// <summary>
        /// This stub keeps only two states. Setting Indeterminate checks the node, and reading
        /// gives back Checked. The DevExpress TreeListNode keeps Indeterminate as a third check
        /// state.
        /// </summary>
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value != CheckState.Unchecked; } }
        /// <summary>
        /// In this stub, selection is the same thing as focus. Setting Selected to true focuses the
        /// node, and setting it to false does nothing. DevExpress keeps a node selection that is
        /// separate from the focused node, and setting false takes the node out of that selection.
        /// </summary>
        public bool Selected { get { return TreeList.FocusedNode == this; } set { if (value) TreeList.FocusedNode = this; } }
        public bool Focused { get { return Selected; } }
        public int ImageIndex { get { return TreeNode.ImageIndex; } set { TreeNode.ImageIndex = value; } }
        public int SelectImageIndex { get { return TreeNode.SelectedImageIndex; } set { TreeNode.SelectedImageIndex = value; } }
        public int StateImageIndex { get { return TreeNode.StateImageIndex; } set { TreeNode.StateImageIndex = value; } }

        public bool Expanded
        {
            get { return m_expanded; }
            set
            {
                m_expanded = value;
                if (value) TreeNode.Expand(); else TreeNode.Collapse();
                TreeList.RaiseExpandCollapse(this, value);
            }
        }

        public void ExpandAll() { m_expanded = true; TreeNode.ExpandAll(); foreach (TreeListNode n in Descendants()) n.m_expanded = true; }

        public bool HasAsParent(TreeListNode node)
        {
            for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) if (p == node) return true;
            return false;
        }

        internal IEnumerable<TreeListNode> Descendants()
        {
            foreach (TreeListNode c in Nodes)
            {
                yield return c;
                foreach (TreeListNode d in c.Descendants()) yield return d;
            }
        }

        internal IEnumerable<TreeListNode> VisibleDescendants()
        {
            foreach (TreeListNode c in Nodes)
            {
                yield return c;
                if (c.Expanded) foreach (TreeListNode d in c.VisibleDescendants()) yield return d;
            }
        }

        // A column is named by the column object, its FieldName (or Name), or its index.
        private int ValueIndex(object column)
        {
            TreeListColumn c = column as TreeListColumn;
            if (c == null && column is string) c = TreeList.Columns.ColumnByFieldName((string)column) ?? TreeList.Columns.ColumnByName((string)column);
            if (c != null) return c.AbsoluteIndex;
            return column is int ? (int)column : -1;
        }

        private string FieldOf(object column)
        {
            TreeListColumn c = column as TreeListColumn;
            if (c != null) return c.FieldName;
            if (column is int) { int i = (int)column; return i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i].FieldName : null; }
            return column as string;
        }

        public object GetValue(object column)
        {
            if (m_row != null)
            {
                string f = FieldOf(column);
                if (f == null || !m_row.Table.Columns.Contains(f) || m_row.RowState == DataRowState.Deleted) return null;
                return m_row[f];
            }
            int i = ValueIndex(column);
            return i >= 0 && i < m_values.Length ? m_values[i] : null;
        }

        public void SetValue(object column, object value)
        {
            if (m_row != null)
            {
                string f = FieldOf(column);
                if (f != null && m_row.Table.Columns.Contains(f)) m_row[f] = value ?? DBNull.Value;
            }
            else
            {
                int i = ValueIndex(column);
                if (i < 0) return;
                if (i >= m_values.Length) Array.Resize(ref m_values, i + 1);
                m_values[i] = value;
                UpdateText();
            }
            TreeListColumn c = column as TreeListColumn ?? (column is string ? TreeList.Columns.ColumnByFieldName((string)column) : null);
            TreeList.RaiseCellValueChanged(this, c, value);
        }

        public string GetDisplayText(object column)
        {
            object v = GetValue(column);
            TreeListColumn c = column as TreeListColumn ?? (column is string ? TreeList.Columns.ColumnByFieldName((string)column) : null);
            if (c != null && c.Format.FormatType != FormatType.None) return c.Format.GetDisplayText(v);
            if (c != null && c.ColumnEdit != null) return c.ColumnEdit.GetDisplayText(v);
            return v == null || v is DBNull ? "" : Convert.ToString(v);
        }

        internal void UpdateText()
        {
            List<TreeListColumn> cols = TreeList.Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (cols.Count == 0 && TreeList.Columns.Count > 0) cols.Add(TreeList.Columns[0]);
            string text = cols.Count == 0 ? Convert.ToString(m_values.FirstOrDefault()) : string.Join("  ", cols.Select(c => GetDisplayText(c)).ToArray());
            if (TreeNode.Text != text) TreeNode.Text = text;
            TreeList.RaiseNodeCellStyle(this, TreeNode);
        }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly List<TreeListNode> m_list = new List<TreeListNode>();
        private readonly TreeList m_tree;

        internal TreeListNodes(TreeList tree, TreeListNode parent) { m_tree = tree; ParentNode = parent; }

        public TreeListNode ParentNode { get; private set; }
        public TreeList TreeList { get { return m_tree; } }
        public int Count { get { return m_list.Count; } }
        public TreeListNode this[int index] { get { return m_list[index]; } }
        public TreeListNode FirstNode { get { return m_list.Count == 0 ? null : m_list[0]; } }
        public TreeListNode LastNode { get { return m_list.Count == 0 ? null : m_list[m_list.Count - 1]; } }
        public IEnumerator GetEnumerator() { return m_list.ToList().GetEnumerator(); }
        public int IndexOf(TreeListNode node) { return m_list.IndexOf(node); }

        public TreeListNode Add(object nodeData) { return m_tree.AppendNode(nodeData, ParentNode); }

        internal void AddNode(TreeListNode n)
        {
            n.ParentNode = ParentNode;
            m_list.Add(n);
            (ParentNode == null ? m_tree.View.Nodes : ParentNode.TreeNode.Nodes).Add(n.TreeNode);
            n.UpdateText();
        }

        // Removing a node of a bound tree deletes its row and its descendants' rows; a node of a lower level
        // (the tree's Nodes.Remove of a focused child) is removed from the collection that holds it.
        public void Remove(TreeListNode node)
        {
            if (node == null) return;
            if (!m_list.Contains(node)) { if (node.Owner != this) node.Owner.Remove(node); return; }
            if (node.m_row != null) m_tree.DeleteBoundNode(node);
            if (m_list.Contains(node)) Detach(node);
        }

        internal void Detach(TreeListNode node)
        {
            m_list.Remove(node);
            node.TreeNode.Remove();
            node.ParentNode = null;
        }

        public void Clear()
        {
            foreach (TreeListNode n in m_list.ToList()) Detach(n);
        }

        internal void ClearSilent() { m_list.Clear(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        private string m_fieldName = "", m_caption;
        private bool m_visible;
        private int m_visibleIndex = -1;

        public TreeListColumn() { }

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string FieldName { get { return m_fieldName; } set { m_fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return m_caption ?? m_fieldName; } set { m_caption = value; } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
        public FormatInfo Format { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public RepositoryItem ColumnEdit { get; set; }
        public SortOrder SortOrder { get; set; }
        public Type ColumnType { get; set; }

        public bool Visible { get { return m_visible; } set { m_visible = value; if (!value) m_visibleIndex = -1; Changed(); } }
        public int VisibleIndex
        {
            get { return m_visible ? m_visibleIndex : -1; }
            set { m_visibleIndex = value; m_visible = value >= 0; Changed(); }
        }

        private void Changed() { if (TreeList != null) TreeList.OnColumnsChanged(); }
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class TreeListColumnCollection : CollectionBase
    {
        private readonly TreeList m_tree;
        internal TreeListColumnCollection(TreeList tree) { m_tree = tree; }

        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public TreeListColumn ColumnByFieldName(string fieldName)
        {
            foreach (TreeListColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public TreeListColumn ColumnByName(string name)
        {
            foreach (TreeListColumn c in List) if (c.Name == name) return c;
            return null;
        }

        public int Add(TreeListColumn column) { return List.Add(column); }
        public TreeListColumn Add() { TreeListColumn c = new TreeListColumn(); Add(c); return c; }
        public TreeListColumn AddField(string fieldName) { TreeListColumn c = new TreeListColumn { FieldName = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { TreeListColumn c = AddField(fieldName); c.VisibleIndex = Count - 1; return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }
        public void Remove(TreeListColumn column) { List.Remove(column); }
        public int IndexOf(TreeListColumn column) { return List.IndexOf(column); }

        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).TreeList = m_tree; m_tree.OnColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((TreeListColumn)value).TreeList = null; m_tree.OnColumnsChanged(); }
    }
}
