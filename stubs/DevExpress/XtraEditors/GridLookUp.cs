// Stand-in for DevExpress: grid look-up editors (DevExpress.XtraEditors GridLookUpEdit and the grid/search look-up repository items),
// whose drop-down is a grid of the DataSource shown through Properties.View.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        private GridView m_view = new GridView();

        public GridView View { get { return m_view; } set { m_view = value; OnPropertiesChanged(); } }
        public GridView PopupView { get { return View; } set { View = value; } }
        /// <summary>
        /// AutoComplete is only stored in this stub, and nothing reads it, so typing gives no
        /// completion from the grid as DevExpress does.
        /// </summary>
        public bool AutoComplete { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemGridLookUpEditBase g = item as RepositoryItemGridLookUpEditBase;
            if (g != null) m_view = g.m_view;
        }

        protected override BaseEdit CreateEditorCore() { return new GridLookUpEdit(); }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }

    /// <summary>
    /// PopupFilterMode and DropDownRows are only stored in this stub. The inherited
    /// CreateEditorCore makes a GridLookUpEdit with a plain grid and no search panel, whereas
    /// DevExpress creates a SearchLookUpEdit for this item.
    /// </summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public PopupFilterMode PopupFilterMode { get; set; }
        public int DropDownRows { get; set; } = 7;
    }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEditBase : LookUpEditBase
    {
        private GridControl m_grid;
        private GridView m_gridView;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEditBase(); }
        public new RepositoryItemGridLookUpEditBase Properties { get { return (RepositoryItemGridLookUpEditBase)base.Properties; } }

        // The grid of the drop-down, built once for the current view; a click or Enter on a row takes its ValueMember.
        protected override Control CreatePopupControl()
        {
            if (Properties.DataSource == null || Properties.View == null) return null;
            if (m_grid == null || m_gridView != Properties.View)
            {
                m_gridView = Properties.View;
                m_grid = new GridControl();
                m_grid.MainView = m_gridView;
                m_gridView.Click += delegate { PickFocusedRow(); };
                m_gridView.KeyDown += delegate (object s, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Enter) { PickFocusedRow(); e.Handled = true; }
                    else if (e.KeyCode == Keys.Escape) ClosePopup();
                };
            }
            m_grid.DataSource = Properties.DataSource;
            m_grid.Size = Properties.PopupFormSize.IsEmpty ? new Size(Math.Max(Width, 300), 220) : Properties.PopupFormSize;
            return m_grid;
        }

        private void PickFocusedRow()
        {
            if (!IsPopupOpen) return;
            object row = m_gridView.GetFocusedRow();
            ClosePopup();
            if (row != null) EditValue = RepositoryItemLookUpEditBase.MemberOf(row, Properties.ValueMember);
            m_textBox.Focus();
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }
}
