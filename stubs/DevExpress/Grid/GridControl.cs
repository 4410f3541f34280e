// Stand-in for DevExpress: the grid control (DevExpress.XtraGrid), a WinForms DataGridView inside a Control,
// showing its MainView's columns over the rows of DataSource/DataMember.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Repository;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : DevExpress.XtraEditors.Container.EditorContainer, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        internal readonly DataGridView Grid;
        internal readonly Panel Footer;
        internal readonly Panel FilterRow;
        private BaseView m_mainView;
        private object m_dataSource;
        private string m_dataMember = "";
        private int m_init;

        public GridControl()
        {
            Grid = new DataGridView();
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.RowHeadersWidth = 24;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.BorderStyle = BorderStyle.None;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Footer = new Panel();
            Footer.Dock = DockStyle.Bottom;
            Footer.Height = 22;
            Footer.Visible = false;
            FilterRow = new Panel();
            FilterRow.Dock = DockStyle.Top;
            FilterRow.Height = 22;
            FilterRow.Visible = false;
            Controls.Add(Grid);
            Controls.Add(Footer);
            Controls.Add(FilterRow);
            Views = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelNode();
            ViewCollection = Views;
        }

        public BaseView MainView
        {
            get
            {
                if (m_mainView == null && m_init == 0 && !DesignMode) MainView = new GridView();
                return m_mainView;
            }
            set
            {
                if (m_mainView == value) return;
                if (m_mainView != null) m_mainView.Detach();
                m_mainView = value;
                if (value != null)
                {
                    if (!Views.Contains(value)) Views.Add(value);
                    value.GridControl = this;
                    if (m_init == 0) value.Attach();
                }
            }
        }

        public BaseView DefaultView { get { return MainView; } }
        /// <summary>
        /// Setting FocusedView is ignored in this stub, and the getter always returns MainView; in
        /// DevExpress the setter moves focus to the given view.
        /// </summary>
        public BaseView FocusedView { get { return MainView; } set { } }
        public ViewRepositoryCollection Views { get; private set; }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public GridLevelNode LevelTree { get; private set; }
        /// <summary>
        /// UseEmbeddedNavigator is only stored in this stub and no navigator is ever shown;
        /// DevExpress shows the record navigator at the bottom of the grid when it is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public bool ServerMode { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }

        public object DataSource
        {
            get { return m_dataSource; }
            set { m_dataSource = value; OnDataChanged(); }
        }

        public string DataMember
        {
            get { return m_dataMember; }
            set { m_dataMember = value ?? ""; OnDataChanged(); }
        }

        private void OnDataChanged()
        {
            if (m_init == 0 && MainView != null) MainView.Attach();
        }

        public void BeginInit() { m_init++; }

        public void EndInit()
        {
            if (m_init > 0 && --m_init == 0 && MainView != null) MainView.Attach();
        }

        public void BeginUpdate() { Grid.SuspendLayout(); }
        public void EndUpdate() { Grid.ResumeLayout(); Grid.Invalidate(); }
        public void RefreshDataSource() { if (MainView != null) MainView.RefreshData(); }
        public void ForceInitialize() { if (MainView != null) MainView.Attach(); }

        public new ContextMenuStrip ContextMenuStrip
        {
            get { return Grid.ContextMenuStrip; }
            set { Grid.ContextMenuStrip = value; }
        }

        public override ContextMenu ContextMenu
        {
            get { return Grid.ContextMenu; }
            set { Grid.ContextMenu = value; }
        }

        public void ShowPrintPreview() { if (MainView != null) MainView.ShowPrintPreview(); }
        public void Print() { if (MainView != null) MainView.Print(); }
    }

    // The record navigator's settings (the grid shows none; moving between rows is the DataGridView's own).
    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }

    // Detail levels of a grid: kept as the designer sets them.
    public class GridLevelNode
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : CollectionBase
    {
        private readonly GridControl m_owner;
        internal ViewRepositoryCollection(GridControl owner) { m_owner = owner; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { if (view.GridControl == null) view.GridControl = m_owner; return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        public void Remove(BaseView view) { List.Remove(view); }
    }
}
