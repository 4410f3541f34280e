/*
 * A drop-down editor for picking a category from a tree loaded from the MENUGROUP table. The
 * constructor builds the popup, with a keyword panel docked above the tree, and loads the data
 * unless in design mode. The chosen row's U_ID is kept in m_ID and its S_CODE is shown as the
 * editor text. Typing in the keyword box filters the bound table by S_NAME. Double-clicking a
 * cell, pressing Enter in the tree or clicking the OK label commits the node and closes the popup.
 * GetChildIDs turns the focused node's subtree into a comma-separated ID list.
 */
using System;
using System.Linq;

using ZalneNex.Db;
using eldaVex.Data;

namespace ZalneNex.Dev.Temp
{
    public partial class ControlGoodsType : DevExpress.XtraEditors.PopupContainerEdit
    {
        /// <summary>
        /// Stores the ID without touching Text or the tree, unlike EditID and SelectNode; the tree
        /// is synced to it only when the popup next opens.
        /// </summary>
        public int ID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.m_ID;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
        /// 设置当前类别编号并显示对应的名称
        /// </summary>
        public int EditID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.m_ID;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (ZalneNex.DlForm.Public.DesignMode)
                    return;

                // Scans the bound table's rows for a U_ID equal to value and updates Text and m_ID
                // only on a match, so an unknown ID keeps the previous selection. The unboxing
                // cast needs U_ID to come back as an int.
                System.Data.DataTable table = this.treeListData.DataSource as System.Data.DataTable;
                foreach (System.Data.DataRow row in table.Rows)
                {
                    int nID = (int)row["U_ID"];
                    if (nID != value)
                        continue;

                    this.Text = row["S_CODE"] as string;
                    this.m_ID = value;
                    break;
                }
            }
        }

        /// <summary>作下拉框用时的所选项：0 为不限类别（设为 0 清除所选），选了类别时为 1</summary>
        public int SelectedIndex
        {
            // Any positive ID gives 1; zero or a negative ID gives 0.
            get { return this.m_ID > 0 ? 1 : 0; }
            set
            {
                // Only 0 acts, clearing the ID and text; for example, setting 1 does nothing.
                if (value != 0)
                    return;
                this.m_ID = 0;
                this.Text = "";
            }
        }

        /// <summary>初始的所选项（见 SelectedIndex）</summary>
        public int DefaultIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        /// <summary>所选类别的编号</summary>
        public object SelectedValue
        {
            // Boxes m_ID, so 0 is returned when nothing has been chosen.
            get { return this.m_ID; }
        }

        /// <summary>
        /// 菜单类别设置面板
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ControlGoodsType()
        {
            InitializeComponent();

            // Set before the design-mode check so the designer shows the prompt too; being
            // non-empty, it keeps the popup handler's empty-text branch from running.
            this.Text = "选择类别";

            if (ZalneNex.DlForm.Public.DesignMode)
            {
                return;
            }

            this.EnterMoveNextControl = true;
            BeginControl();
        }

        /// <summary>
        /// 设置窗体宽度
        /// </summary>
        /// <param name="nPopWidth"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitWidth(int nPopWidth)
        {
            this.popupContainerControl1.Width = nPopWidth;
        }

        /// <summary>
        /// 根据菜单编号显示选择到对应的项目上
        /// </summary>
        /// <param name="nID">菜单编号</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SelectNode(int nID)
        {
            // If no node has this U_ID, for example 0 after clearing, neither focus, text nor ID
            // changes.
            this.treeListData.ExpandAll();
            DevExpress.XtraTreeList.Nodes.TreeListNode Node = this.treeListData.FindNodeByFieldValue("U_ID", nID);
            if (Node != null)
            {
                this.treeListData.SetFocusedNode(Node);
                this.Text = Node.GetValue("S_CODE") as string;
                this.m_ID = nID;
            }
        }

        /// <summary>
        /// 初始化类别树形表格的数据
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitTreeListData()
        {
            if (ZalneNex.DlForm.Public.DesignMode)
                return;

            // The tree's key and parent fields are U_ID and N_PARENT (set in the designer).
            // RootValue -1 makes rows with N_PARENT of -1 top-level nodes.
            string SQL = "SELECT U_ID,S_CODE,S_NAME,N_PARENT FROM MENUGROUP A ORDER BY N_ORDER";
            // N_ORDER sets the order of siblings under each parent.
            System.Data.DataTable GoodsTable = DataMgrSql.Instance.ExecuteForTable(SQL);

            // Rebinding to a new table drops any RowFilter set on the old table's view, while the
            // keyword box keeps its text.
            this.treeListData.DataSource = GoodsTable;
            this.treeListData.ExpandAll();
        }

        /// <summary>
        /// 初始化控制界面
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BeginControl()
        {
            this.treeListData.OptionsSelection.InvertSelection = true;
            this.treeListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListData.OptionsBehavior.AllowExpandOnDblClick = false;
            // The Fill-docked tree is added before the Top-docked panel because WinForms lays out
            // docked controls from the end of the collection, so the panel claims its strip first
            // and the tree fills the rest.
            this.popupContainerControl1.Controls.Add(this.treeListData);

            this.InitTreeListData();

            this.labelControl3.Location = new System.Drawing.Point(4, 8);
            this.textEditKeyWord.Location = new System.Drawing.Point(46, 5);
            // The OK and setup icons sit at x 180 and 205, inside the 234-wide popup set below.
            this.labelControlOk.Location = new System.Drawing.Point(180, 5);
            this.labelControlSetup.Location = new System.Drawing.Point(205, 5);

            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControlSetup);
            this.panelControl1.Controls.Add(this.textEditKeyWord);
            this.panelControl1.Controls.Add(this.labelControlOk);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;

            this.popupContainerControl1.Controls.Add(this.panelControl1);
            this.popupContainerControl1.Height = 200;
            this.popupContainerControl1.Width = 234;
            // Assigning the container here is what makes the editor's drop-down button open it.
            this.Properties.PopupControl = this.popupContainerControl1;

            this.Popup += new EventHandler(_OnPopUpStatusChange);
            this.textEditKeyWord.EditValueChanged += new EventHandler(this.textEditKeyWord_EditValueChanged);
            this.textEditKeyWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditKeyWord_KeyDown);
            this.labelControlOk.Click += new EventHandler(labelControlOk_Click);
            this.labelControlSetup.Click += new EventHandler(this.labelControlSetup_Click);
            this.treeListData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListDataList_KeyDown);
            // Expand-on-double-click was turned off above, so a double-click commits a choice
            // instead of toggling the node.
            this.treeListData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._OnSelectedChange);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _OnSelectedChange(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = this.treeListData.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            if (hitInfo == null)
            {
                return;
            }

            // Only a hit on a cell commits; double-clicks on expand buttons or empty space are
            // ignored.
            if (hitInfo.HitInfoType != DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                return;
            }
            DevExpress.XtraTreeList.Nodes.TreeListNode Node = hitInfo.Node;
            // The cast assumes U_ID holds an int.
            this.m_ID = (int)Node.GetValue("U_ID");
            this.Text = Node.GetValue("S_CODE") as string;

            this.ClosePopup();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool _OnFocusedChange()
        {
            // Returns false and leaves the popup open when no node is focused; both callers ignore
            // the result.
            if (this.treeListData.FocusedNode == null)
                return false;
            this.Text = this.treeListData.FocusedNode.GetValue("S_CODE") as string;
            this.m_ID = (int)this.treeListData.FocusedNode.GetValue("U_ID");
            this.ClosePopup();
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _OnPopUpStatusChange(object sender, EventArgs e)
        {
            // The first opening focuses the node for an ID set earlier through ID or EditID; later
            // openings skip this.
            if (this.m_bNeedReFresh)
            {
                SelectNode(m_ID);
                this.m_bNeedReFresh = false;
            }
            this.treeListData.ExpandAll();
            // After SelectedIndex = 0 cleared the text, this looks up m_ID again, which now is 0
            // and finds a node only if a row has U_ID 0.
            if (this.Text == "")
            {
                SelectNode(m_ID);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void textEditKeyWord_EditValueChanged(object sender, EventArgs e)
        {
            System.Data.DataTable table = this.treeListData.DataSource as System.Data.DataTable;
            string sFilter = "";

            // Matches S_NAME, not the S_CODE shown in the tree. Single quotes are doubled, so
            // typing ab'c gives S_NAME LIKE '%ab''c%'.
            if (this.textEditKeyWord.Text.Trim() != "")
            {
                sFilter = string.Format("S_NAME LIKE '%{0}%'", this.textEditKeyWord.Text.Trim().Replace("'", "''"));
            }

            try
            {
                // If the view rejects the expression, the error is logged and the previous filter
                // stays in force.
                table.DefaultView.RowFilter = sFilter;
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { sFilter });
            }
            this.treeListData.ExpandAll();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void textEditKeyWord_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Moves focus into the tree, so the arrow keys and then Enter can pick a node.
            if (e.KeyCode == System.Windows.Forms.Keys.Return) //回车
            {
                this.treeListData.Select();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void treeListDataList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) //回车
            {
                this._OnFocusedChange();
                return;
            }
            // Selecting all the keyword text means the next keystroke replaces the filter.
            if (e.KeyCode == System.Windows.Forms.Keys.Back) //后退
            {
                this.textEditKeyWord.Focus();
                this.textEditKeyWord.SelectAll();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labelControlSetup_Click(object sender, EventArgs e)
        {
            // Captured before the dialog because reloading rebinds the tree and loses the focused
            // node.
            int nID = 0;
            if (this.treeListData.FocusedNode != null)
            {
                nID = (int)this.treeListData.FocusedNode.GetValue("U_ID");
            }

            // Only when Show returns true is the tree reloaded and the remembered node refocused.
            // Because SelectNode also sets Text and m_ID, the selection then becomes that node.
            if (eldaVex.Administraton.dlgCategories88.Show())
            {
                InitTreeListData();
                if (nID > 0)
                {
                    SelectNode(nID);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labelControlOk_Click(object sender, EventArgs e)
        {
            this._OnFocusedChange();
        }

        /// <summary>
        /// 获取当前菜单类别下的所有子类别
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetChildIDs()
        {
            // Returns "-1" when no node is focused.
            if (treeListData.FocusedNode == null)
                return "-1";

            return GetChildIDs(treeListData.FocusedNode);
        }

        /// <summary>
        /// 递归获取子类的ID
        /// </summary>
        /// <param name="node">TreeListNode</param>
        /// <returns>返回递归子类的类别ID</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetChildIDs(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // Pre-order walk: node 3 with children 5 and 6, where 5 has child 8, gives "3,5,8,6".
            // Recursion depth equals the depth of the tree.
            string S_OK = node.GetValue("U_ID").ToString();

            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode Child_Node in node.Nodes)
            {
                S_OK += "," + GetChildIDs(Child_Node);
            }
            return S_OK;

        }
    }
}
