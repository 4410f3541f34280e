/*
 * Shows a fixed-size dialog that edits the ID/Name rows of one table through DataCRUD's basic-data
 * calls. ShowDictSetting sets the table name, registers help and shows the dialog modally. Load
 * fills the list. Picking an item copies its name into the text box. Add passes ID 0, modify
 * passes the selected ID, and delete asks for confirmation first. Every successful action reloads
 * the whole list, so the ListBox always mirrors the table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using eldaVex.Data;

namespace eldaVex
{
    /// <summary>
    /// 基础资料设置：品牌、单位、规格、导购员等只有名称的小表（DataCRUD 的 BasicTempData）
    /// </summary>
    public class DataSets : XtraForm
    {
        /// <summary>
        /// Table name passed to every DataCRUD call; it must be set before the form loads, because
        /// RefreshList reads it on Load.
        /// </summary>
        private string m_strTable;
        private ListBox lstItems;
        private TextEdit txtName;
        private SimpleButton btnAdd;
        private SimpleButton btnSave;
        private SimpleButton btnDelete;

        public static void ShowDictSetting(string strTitle, string strTable, ZalneNex.Utility.HelpType htType)
        {
            // The using block disposes the form once the modal ShowDialog returns.
            using (DataSets dlg = new DataSets())
            {
                dlg.Text = strTitle;
                dlg.m_strTable = strTable;
                // Help is attached before ShowDialog, so it is in place for the whole modal
                // session.
                ZalneNex.Utility.HelpManager.Instance.Add(dlg, htType);
                dlg.ShowDialog();
            }
        }

        public DataSets()
        {
            this.lstItems = new ListBox();
            this.txtName = new TextEdit();
            this.btnAdd = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.SuspendLayout();
            this.lstItems.SetBounds(8, 8, 220, 260);
            this.lstItems.SelectedIndexChanged += new EventHandler(lstItems_SelectedIndexChanged);
            this.txtName.SetBounds(236, 8, 160, 22);
            this.btnAdd.Text = "增加";
            this.btnAdd.SetBounds(236, 40, 80, 26);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnSave.Text = "修改";
            this.btnSave.SetBounds(236, 72, 80, 26);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnDelete.Text = "删除";
            this.btnDelete.SetBounds(236, 104, 80, 26);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.Controls.AddRange(new Control[] { this.lstItems, this.txtName, this.btnAdd, this.btnSave, this.btnDelete });
            this.ClientSize = new System.Drawing.Size(404, 276);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(DataSets_Load);
            this.ResumeLayout(false);
        }

        private void DataSets_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void RefreshList()
        {
            // Clearing first keeps a reload from appending duplicates of every row.
            lstItems.Items.Clear();
            // The ID column is unboxed straight to int, so it must hold an int; Name is
            // stringified, so DBNull becomes an empty string.
            foreach (DataRow dr in DataCRUD.GetBasicTempData(m_strTable).Rows)
                lstItems.Items.Add(new ItemKeyValue<int, string>((int)dr["ID"], dr["Name"].ToString()));
        }

        private int SelectedID
        {
            // Yields 0 with no selection; the modify and delete handlers treat any value <= 0 as
            // "nothing selected".
            get { return lstItems.SelectedItem == null ? 0 : ((ItemKeyValue<int, string>)lstItems.SelectedItem).Key; }
        }

        private void lstItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, and the text box then keeps its last
            // value.
            if (lstItems.SelectedItem != null)
                txtName.Text = ((ItemKeyValue<int, string>)lstItems.SelectedItem).Value;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Returns early when the helper reports the text box as empty; the name is trimmed
            // before saving.
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtName, "请输入名称"))
                return;
            DataCRUD.SaveBasicTempData(m_strTable, 0, txtName.Text.Trim());
            RefreshList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The || short-circuits, so with no selection the empty-name prompt never appears and
            // nothing is saved.
            if (SelectedID <= 0 || ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtName, "请输入名称"))
                return;
            DataCRUD.SaveBasicTempData(m_strTable, SelectedID, txtName.Text.Trim());
            RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Without a selection the confirmation question is skipped; declining it also aborts
            // the delete.
            if (SelectedID <= 0 || !ZalneNex.Dev.PublicFunc.MsgQuestion("删除选中的项目？"))
                return;
            DataCRUD.DeleteBasicTempData(m_strTable, SelectedID);
            RefreshList();
        }
    }
}
