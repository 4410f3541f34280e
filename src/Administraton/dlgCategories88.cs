/*
 * Edits a tree of goods categories read from the GoodsType table and keeps every change in the
 * bound DataTable until Save writes them back in one transaction. On load the form reads all rows,
 * records the database's highest ID and sets newID for rows added locally. Add, Modify, Delete and
 * drag-drop then change rows and rewrite ParentName and FullName for the affected subtree, within
 * four levels (0 to 3). Save turns the table's deleted, modified and added rows into one SQL
 * batch, with text values passed as parameters. It also shifts new IDs if the database maximum
 * grew meanwhile and moves goods of deleted categories to their nearest surviving ancestor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using eldaVex.Properties;
using eldaVex.Data;
using ZalneNex.Dev;
using ZalneNex.Utility;

namespace eldaVex.Administraton
{
    /// <summary>
    /// 商品类别设置
    /// </summary>
    public class dlgCategories88 : XtraForm
    {
        private IContainer components;
        private GroupControl groupControl1;
        private SimpleButton sbtnClose;
        private LabelControl labelHelp;
        private TreeList treeList;
        private TextEdit textName;
        private LabelControl labelName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private SimpleButton sbtnSave;
        private SimpleButton btnDelete;
        private SimpleButton btnModify;
        private SimpleButton btnAdd;

        /// <summary>
        /// Highest GoodsType ID in the database at load time; Save treats any ID above it as one
        /// created in this dialog.
        /// </summary>
        private int maxID;
        /// <summary>
        /// Next ID given to a locally added row; it starts at maxID + 1 and rises by one per Add.
        /// </summary>
        private int newID;

        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed when disposing is requested from managed
            // code.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            this.groupControl1 = new GroupControl();
            this.btnDelete = new SimpleButton();
            this.btnModify = new SimpleButton();
            this.btnAdd = new SimpleButton();
            this.treeList = new TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelHelp = new LabelControl();
            this.textName = new TextEdit();
            this.labelName = new LabelControl();
            this.sbtnClose = new SimpleButton();
            this.sbtnSave = new SimpleButton();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.treeList)).BeginInit();
            ((ISupportInitialize)(this.textName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl1.Controls.Add(this.btnDelete);
            this.groupControl1.Controls.Add(this.btnModify);
            this.groupControl1.Controls.Add(this.btnAdd);
            this.groupControl1.Controls.Add(this.treeList);
            this.groupControl1.Controls.Add(this.labelHelp);
            this.groupControl1.Controls.Add(this.textName);
            this.groupControl1.Controls.Add(this.labelName);
            this.groupControl1.Location = new Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(425, 423);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "类别列表";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelete.Location = new Point(336, 157);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            toolTipItem1.Text = "点击执行该操作";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnDelete.SuperTip = superToolTip1;
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnModify.Location = new Point(336, 119);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(75, 23);
            toolTipItem2.Text = "点击执行该操作";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnModify.SuperTip = superToolTip2;
            this.btnModify.TabIndex = 5;
            this.btnModify.Text = "修改";
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAdd.Location = new Point(336, 83);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            toolTipItem3.Text = "点击执行该操作";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnAdd.SuperTip = superToolTip3;
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // treeList
            // 
            this.treeList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                this.colName});
            this.treeList.DragNodesMode = TreeListDragNodesMode.Advanced;
            this.treeList.Location = new Point(2, 23);
            this.treeList.Name = "treeList";
            this.treeList.BeginUnboundLoad();
            this.treeList.AppendNode(new object[] {
                "全部类别"}, -1);
            this.treeList.AppendNode(new object[] {
                "类别1"}, 0);
            this.treeList.AppendNode(new object[] {
                "类别2"}, 0);
            this.treeList.AppendNode(new object[] {
                null}, -1);
            this.treeList.EndUnboundLoad();
            this.treeList.OptionsBehavior.DragNodes = true;
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsSelection.InvertSelection = true;
            this.treeList.OptionsView.EnableAppearanceEvenRow = true;
            this.treeList.OptionsView.EnableAppearanceOddRow = true;
            this.treeList.RootValue = -1;
            this.treeList.Size = new Size(224, 398);
            this.treeList.TabIndex = 0;
            this.treeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            this.treeList.DragDrop += new DragEventHandler(this.treeList_DragDrop);
            // 
            // colName
            // 
            this.colName.Caption = "商品类别";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 38;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelHelp.Appearance.Image = Properties.Resources.Help;
            this.labelHelp.Appearance.Options.UseImage = true;
            this.labelHelp.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelHelp.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelHelp.Location = new Point(375, 0);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(49, 22);
            toolTipItem4.Text = "点击查看帮助";
            superToolTip4.Items.Add(toolTipItem4);
            this.labelHelp.SuperTip = superToolTip4;
            this.labelHelp.TabIndex = 6;
            this.labelHelp.Text = "帮助";
            // 
            // textName
            // 
            this.textName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textName.EnterMoveNextControl = true;
            this.textName.Location = new Point(292, 46);
            this.textName.Name = "textName";
            this.textName.Size = new Size(119, 21);
            toolTipItem5.Text = "输入类别名称";
            superToolTip5.Items.Add(toolTipItem5);
            this.textName.SuperTip = superToolTip5;
            this.textName.TabIndex = 3;
            // 
            // labelName
            // 
            this.labelName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelName.Location = new Point(241, 49);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(35, 14);
            this.labelName.TabIndex = 2;
            this.labelName.Text = "名称：";
            // 
            // sbtnClose
            // 
            this.sbtnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sbtnClose.DialogResult = DialogResult.Cancel;
            this.sbtnClose.Location = new Point(348, 441);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new Size(75, 23);
            toolTipItem6.Text = "点击执行该操作";
            superToolTip6.Items.Add(toolTipItem6);
            this.sbtnClose.SuperTip = superToolTip6;
            this.sbtnClose.TabIndex = 2;
            this.sbtnClose.Text = "关闭";
            // 
            // sbtnSave
            // 
            this.sbtnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sbtnSave.Location = new Point(245, 441);
            this.sbtnSave.Name = "sbtnSave";
            this.sbtnSave.Size = new Size(75, 23);
            this.sbtnSave.TabIndex = 1;
            this.sbtnSave.Text = "保存";
            this.sbtnSave.Click += new EventHandler(this.sbtnSave_Click);
            // 
            // dlgCategories88
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.sbtnClose;
            this.ClientSize = new Size(449, 476);
            this.Controls.Add(this.sbtnSave);
            this.Controls.Add(this.sbtnClose);
            this.Controls.Add(this.groupControl1);
            this.Name = "dlgCategories88";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "商品类别";
            this.Load += new EventHandler(this.dlgCategories88_Load);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.treeList)).EndInit();
            ((ISupportInitialize)(this.textName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Returns true only when Save committed and set DialogResult.OK; Close or Esc gives
        /// Cancel.
        /// </summary>
        public static bool Show()
        {
            dlgCategories88 dlg = new dlgCategories88();
            return dlg.ShowDialog() == DialogResult.OK;
        }

        public dlgCategories88()
        {
            InitializeComponent();
        }

        private void dlgCategories88_Load(object sender, EventArgs e)
        {
            InitHelp();
            // The table must be bound before ExpandAll, and maxID is read from the database after
            // the rows, so newID starts above every ID loaded.
            LoadData();
            treeList.ExpandAll();
            maxID = DataCRUD.GetGoodsType_MaxID();
            newID = maxID + 1;
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.商品类型);
            HelpManager.Instance.AddClick(labelHelp, HelpType.商品类型);
        }

        private void LoadData()
        {
            // All category rows are bound at once; the tree builds the hierarchy from each row's
            // ID and ParentID.
            string strSQL = "Select * from GoodsType";
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(strSQL);
            treeList.DataSource = dt;
        }

        protected bool CheckInput(bool bEdit)
        {
            return true;
        }

        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null)
                return;

            // Copies the focused category's name into the edit box, so Modify starts from the
            // current name.
            textName.Text = e.Node.GetDisplayText("Name");
        }

        private void treeList_DragDrop(object sender, DragEventArgs e)
        {
            TreeListNode dragNode = GetDragNode(e.Data);
            TreeListHitInfo hitInfo = treeList.CalcHitInfo(treeList.PointToClient(new Point(e.X, e.Y)));
            if (hitInfo == null)
                return;

            TreeListNode targetNode = hitInfo.Node;
            if (targetNode == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // The root (level 0) can never be moved.
            if (dragNode.Level == 0)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // A level 3 node is already at the deepest tier and cannot take children.
            if (targetNode.Level == 3)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            int depth = GetNodeDepth(dragNode);
            // The subtree's depth plus the target's level must stay within 3. For example, a node
            // with one level of children has depth 2: dropping it on a level 2 target gives 4 and
            // is refused, while a level 1 target gives 3 and is allowed.
            if (depth + targetNode.Level > 3)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            string parentName = targetNode.GetValue("FullName") as string;
            string fullName = dragNode.GetValue("Name") as string;
            // Under the root a category's FullName is just its Name and its ParentName is empty;
            // deeper it is the parent's FullName, a dash, then the Name.
            if (targetNode.Level == 0)
                parentName = "";
            else
                fullName = string.Format("{0}-{1}", parentName, fullName);

            // The dragged node's names are rewritten here, and its descendants follow from the
            // new FullName.
            dragNode.SetValue("ParentName", parentName);
            dragNode.SetValue("FullName", fullName);
            UpdateChildFullNames(dragNode);
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private int GetNodeDepth(TreeListNode node)
        {
            // Counts tiers in the subtree, the node included: a leaf gives 1, a node whose deepest
            // children are leaves gives 2.
            int depth = 0;
            if (node.HasChildren)
            {
                foreach (TreeListNode child in node.Nodes)
                {
                    int childDepth = GetNodeDepth(child);
                    if (depth < childDepth)
                        depth = childDepth;
                }
            }
            return depth + 1;
        }

        private void UpdateChildFullNames(TreeListNode node)
        {
            // Depth first, each child takes the parent's FullName as ParentName and appends its
            // own Name. For example, "Food" gives "Food-Fruit", which gives "Food-Fruit-Apple".
            foreach (TreeListNode child in node.Nodes)
            {
                string parentName = node.GetValue("FullName") as string;
                string name = child.GetValue("Name") as string;
                child.SetValue("ParentName", parentName);
                child.SetValue("FullName", string.Format("{0}-{1}", parentName, name));
                UpdateChildFullNames(child);
            }
        }

        private TreeListNode GetDragNode(IDataObject data)
        {
            return data.GetData(typeof(TreeListNode)) as TreeListNode;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (DevFunc.TextEditMsgEmpty(textName, "请输入类别名称！"))
                return;

            if (treeList.FocusedNode == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先选择上级类别！");
                return;
            }

            // Levels run from 0 to 3, so a level 3 parent would push the new child past the fourth
            // tier.
            if (treeList.FocusedNode.Level >= 3)
            {
                ZalneNex.Dev.PublicFunc.MsgError("类别最多只能有四级！");
                return;
            }

            string Name = textName.Text.Trim();
            // Names must be unique only among the direct children of the chosen parent, compared
            // after trimming.
            foreach (TreeListNode node in treeList.FocusedNode.Nodes)
            {
                if (node.GetDisplayText("Name") == Name)
                {
                    DevFunc.TextEditMsgError(textName, string.Format("类别名称【{0}】已存在！", Name));
                    return;
                }
            }

            int parentID = (int)treeList.FocusedNode.GetValue("ID");
            string parentName = "";
            string fullName = Name;
            if (treeList.FocusedNode.Level > 0)
            {
                parentName = treeList.FocusedNode.GetValue("FullName") as string;
                fullName = string.Format("{0}-{1}", parentName, Name);
            }

            DataTable dt = treeList.DataSource as DataTable;
            DataRow row = dt.NewRow();
            // newID, not a database value, becomes the row's key; Save may shift it by an offset
            // before inserting.
            row["ID"] = newID;
            row["ParentID"] = parentID;
            row["Name"] = Name;
            row["Code"] = ZalneNex.PublicFunc.Get拼音简码(textName.Text.Trim());
            row["ParentName"] = parentName;
            row["FullName"] = fullName;
            dt.Rows.Add(row);

            treeList.FocusedNode.ExpandAll();
            // Focus moves to the parent's last child, which is where the new row is expected to
            // appear.
            treeList.FocusedNode = treeList.FocusedNode.LastNode;
            newID++;
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            TreeListNode node = treeList.FocusedNode;
            if (node == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先选择要修改的类别！");
                return;
            }

            if (node.Level == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("根目录不能修改！");
                return;
            }

            if (DevFunc.TextEditMsgEmpty(textName, "请输入类别名称！"))
                return;

            string oldName = node.GetDisplayText("Name");
            string Name = textName.Text.Trim();
            // An unchanged name returns at once without touching the row.
            if (oldName == Name)
                return;

            // Only the other children of the same parent are checked for a clash; the node itself
            // is skipped.
            foreach (TreeListNode sibling in treeList.FocusedNode.ParentNode.Nodes)
            {
                if (sibling == treeList.FocusedNode)
                    continue;

                if (sibling.GetDisplayText("Name") == Name)
                {
                    DevFunc.TextEditMsgError(textName, string.Format("类别名称【{0}】已存在！", Name));
                    return;
                }
            }

            string parentName = node.ParentNode.GetValue("FullName") as string;
            string fullName = Name;
            // A level 1 node hangs under the root, so it gets an empty ParentName and a FullName
            // equal to its Name.
            if (node.Level == 1)
                parentName = "";
            else
                fullName = string.Format("{0}-{1}", parentName, Name);

            node.SetValue("Name", Name);
            node.SetValue("Code", ZalneNex.PublicFunc.Get拼音简码(textName.Text.Trim()));
            node.SetValue("ParentName", parentName);
            node.SetValue("FullName", fullName);
            // Renaming changes this node's FullName, so every descendant's names are rebuilt from
            // it.
            UpdateChildFullNames(node);
            // Returns focus to the tree after editing in the text box.
            treeList.Select();
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            TreeListNode node = treeList.FocusedNode;
            if (node == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先选择要删除的类别！");
                return;
            }

            if (node.Level == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("根目录不能删除！");
                return;
            }

            string strMsg = "";
            // Level 1 items are named alone; deeper items also name their parent, so {1} in the
            // format is the parent and {0} the item.
            if (node.Level == 1)
                strMsg = string.Format("确定要删除类别【{0}】吗？", node.GetDisplayText("Name"));
            else
                strMsg = string.Format("确定要删除【{1}】下的类别【{0}】吗？",
                    node.GetDisplayText("Name"), node.ParentNode.GetDisplayText("Name"));

            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(strMsg))
                return;

            // Only the tree and its table change here; Save later reads the removal from the
            // table's deleted rows.
            treeList.Nodes.Remove(node);
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private static string AddParameter(List<SqlParameter> parameters, object value)
        {
            // Names run @p0, @p1 and so on in the order of the list, so every name in one batch is
            // unique; a null value is sent as DBNull.
            string name = "@p" + parameters.Count;
            parameters.Add(new SqlParameter(name, value ?? DBNull.Value));
            return name;
        }

        /// <summary>
        /// 保存结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnSave_Click(object sender, EventArgs e)
        {
            string strSQL = "";
            List<SqlParameter> parameters = new List<SqlParameter>();

            DataTable dt = treeList.DataSource as DataTable;
            // Save works on a copy of the bound table and reads its pending changes by row state.
            DataTable dtTemp = dt.Copy();

            int curMaxID = DataCRUD.GetGoodsType_MaxID();
            int offset = 0;
            // If other writers raised the maximum ID since load, IDs created here are shifted past
            // it. For example, maxID 10 with local rows 11 and 12, and a current maximum of 13,
            // gives offset 3, so the rows are inserted as 14 and 15.
            if (curMaxID != maxID)
                offset = curMaxID - maxID;

            DataTable dt_Del = dtTemp.GetChanges(DataRowState.Deleted);
            Dictionary<int, int> delMap = new Dictionary<int, int>();
            List<int> delIDs = new List<int>();
            List<int> delParents = new List<int>();
            if (dt_Del != null)
            {
                foreach (DataRow row in dt_Del.Rows)
                {
                    // Deleted rows only expose their original values, so ID and ParentID are read
                    // with DataRowVersion.Original.
                    int id = (int)row["ID", DataRowVersion.Original];
                    int parentID = (int)row["ParentID", DataRowVersion.Original];
                    strSQL += string.Format("Delete from GoodsType where ID={0};", id);
                    delMap.Add(id, parentID);
                    delIDs.Add(id);
                    delParents.Add(parentID);
                }

                // Each deleted ID is pointed at its nearest ancestor that is not deleted. A
                // deleted chain under the root is at most three deep (levels 1 to 3), and each
                // pass skips at least one deleted link. So for deleted 3 under deleted 2 under
                // deleted 1, pass one maps 3 to 1 and 2 to the root, and pass two maps 3 to the
                // root.
                for (int pass = 0; pass < 2; pass++)
                {
                    for (int i = 0; i < delMap.Count; i++)
                    {
                        int id = delIDs[i];
                        int parentID = delParents[i];
                        if (!delMap.ContainsKey(parentID))
                            continue;

                        int ancestorID = delMap[parentID];
                        delMap[id] = ancestorID;
                        delParents[i] = ancestorID;
                    }
                }
            }

            DataTable dt_Upd = dtTemp.GetChanges(DataRowState.Modified);
            if (dt_Upd != null)
            {
                foreach (DataRow row in dt_Upd.Rows)
                {
                    int parentID = (int)row["ParentID"];
                    // A ParentID above maxID refers to a row added in this dialog, so it takes the
                    // same offset as that row's inserted ID.
                    if (parentID > maxID)
                        parentID += offset;

                    // IDs are integers written straight into the text, while the four text columns
                    // become parameters from AddParameter.
                    strSQL += string.Format(
                        "Update GoodsType set ParentID={1}, Name={2}, Code={3}, ParentName={4}, FullName={5} where ID={0};",
                        row["ID"], parentID,
                        AddParameter(parameters, row["Name"]),
                        AddParameter(parameters, row["Code"]),
                        AddParameter(parameters, row["ParentName"]),
                        AddParameter(parameters, row["FullName"])
                        );
                }
            }

            DataTable dt_New = dtTemp.GetChanges(DataRowState.Added);
            if (dt_New != null)
            {
                foreach (DataRow row in dt_New.Rows)
                {
                    int id = (int)row["ID"];
                    if (id > maxID)
                        id += offset;

                    int parentID = (int)row["ParentID"];
                    if (parentID > maxID)
                        parentID += offset;

                    strSQL += string.Format(
                        "Insert into GoodsType(ID, ParentID, Name, Code, ParentName, FullName) values({0},{1},{2},{3},{4},{5});",
                        id, parentID,
                        AddParameter(parameters, row["Name"]),
                        AddParameter(parameters, row["Code"]),
                        AddParameter(parameters, row["ParentName"]),
                        AddParameter(parameters, row["FullName"])
                        );
                }
            }

            // Goods that used a deleted category are moved to the ancestor found by the passes
            // above; these statements run after the deletes, updates and inserts in the same
            // batch.
            foreach (KeyValuePair<int, int> pair in delMap)
            {
                strSQL += string.Format("Update Goods set GoodsTypeID={1} where GoodsTypeID={0};", pair.Key, pair.Value);
            }

            // When nothing changed, the dialog closes as Cancel without touching the database.
            if (strSQL == "")
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            DataMgrSql.Instance.BeginTrans();
            int count = DataMgrSql.Instance.ExecuteNonQuery(strSQL, parameters.ToArray());
            // The transaction is committed only if the batch reports a positive count; otherwise
            // it is rolled back and the dialog stays open.
            if (count > 0)
            {
                DataMgrSql.Instance.Commit();
                ZalneNex.Dev.PublicFunc.MsgSuccess("保存成功！");
                this.DialogResult = DialogResult.OK;
                return;
            }

            DataMgrSql.Instance.Rollback();
            ZalneNex.Dev.PublicFunc.MsgError("保存失败！");
        }
    }
}
