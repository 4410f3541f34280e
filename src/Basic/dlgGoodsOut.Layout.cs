/*
 * Lays out the goods-out dialog as two group boxes on a two-column grid, wires the editor events,
 * and supplies the helpers that loading and saving use. A found GoodsInfo flows through
 * FillUIByGoodsInfo into the editors, with its goods ID kept in txtName.Tag and its extra codes in
 * m_strGoodsBarCode. The OK button runs CheckInput and then Exec. Return keys go through a
 * DevKeyDownParser built on first use, and InitEditState can lock the product-profile editors so
 * they cannot be edited here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZalneNex;
using ZalneNex.Dev;
using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.Basic
{
    // The controls of dlgGoodsOut.cs and dlgGoodsOut.Save.cs in a plain layout, and the members that
    // dlgGoods_Load (dlgGoodsOut.cs) and dlgGoodsOut.Save.cs call.
    public partial class dlgGoodsOut
    {
        /// <summary>
        /// The profit-rate cell of the goods group; it is set read-only when the form is built, so
        /// users cannot type into it.
        /// </summary>
        private CalcEdit tbxProfitRate;

        public dlgGoodsOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every editor is placed by AddField, so moving a field means changing its column and row
        /// here. The four custom-field captions are read from SysCfg once, while the form is built,
        /// so a later change shows only in dialogs created afterwards. txtShelfLife has two
        /// EditValueChanged handlers, which run in the order they are subscribed. btnCancel is the
        /// form's CancelButton, so Escape closes the dialog with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new GroupControl();
            this.groupControl2 = new GroupControl();
            this.txtGoodsNo = new ButtonEdit(); this.txtBarcode = new ButtonEdit(); this.txtName = new ButtonEdit();
            this.txtItem = new TextEdit(); this.cboSpec = new ComboBoxEdit(); this.cboUnit = new ComboBoxEdit();
            this.cboBrand = new ComboBoxEdit(); this.ctlGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.cboWarehouse = new ComboBoxEdit(); this.cboSupplier = new ComboBoxEdit();
            this.txtSaleCost = new CalcEdit(); this.txtTagPrice = new CalcEdit(); this.txtRetailPrice = new CalcEdit();
            this.tbxProfitRate = new CalcEdit(); this.txtGoodsPrice = new CalcEdit(); this.txtGoodsOutCount = new CalcEdit();
            this.chkUseShelfLife = new CheckEdit(); this.dateProduction = new DateEdit(); this.txtShelfLife = new CalcEdit();
            this.dateExpiration = new DateEdit(); this.txtProductionBatch = new TextEdit();
            this.txtCustomField1 = new ButtonEdit(); this.txtCustomField2 = new TextEdit();
            this.txtCustomField3 = new TextEdit(); this.txtCustomField4 = new TextEdit(); this.txtMemo = new TextEdit();
            this.imgGoods = new ImageEdit(); this.dateOperate = new DateEdit(); this.cboOperator = new ComboBoxEdit();
            this.cboInput = new ComboBoxEdit();
            this.btnOk = new SimpleButton(); this.btnCancel = new SimpleButton();
            this.SuspendLayout();

            this.groupControl1.Text = "商品";
            this.groupControl1.Location = new Point(8, 8);
            this.groupControl1.Size = new Size(600, 330);
            this.groupControl2.Text = "出库";
            this.groupControl2.Location = new Point(8, 344);
            this.groupControl2.Size = new Size(600, 130);
            AddField(this.groupControl1, "商品编号", this.txtGoodsNo, 0, 0);
            AddField(this.groupControl1, "条码", this.txtBarcode, 1, 0);
            AddField(this.groupControl1, "名称", this.txtName, 0, 1);
            AddField(this.groupControl1, "类别", this.ctlGoodsType, 1, 1);
            AddField(this.groupControl1, "货号", this.txtItem, 0, 2);
            AddField(this.groupControl1, "规格", this.cboSpec, 1, 2);
            AddField(this.groupControl1, "单位", this.cboUnit, 0, 3);
            AddField(this.groupControl1, "品牌", this.cboBrand, 1, 3);
            AddField(this.groupControl1, "成本价", this.txtSaleCost, 0, 4);
            AddField(this.groupControl1, "标价", this.txtTagPrice, 1, 4);
            AddField(this.groupControl1, "零售价", this.txtRetailPrice, 0, 5);
            AddField(this.groupControl1, "毛利率", this.tbxProfitRate, 1, 5);
            AddField(this.groupControl1, "生产日期", this.dateProduction, 0, 6);
            AddField(this.groupControl1, "保质期", this.txtShelfLife, 1, 6);
            AddField(this.groupControl1, "到期日期", this.dateExpiration, 0, 7);
            AddField(this.groupControl1, "", this.chkUseShelfLife, 1, 7);
            AddField(this.groupControl1, "生产批号", this.txtProductionBatch, 0, 8);
            AddField(this.groupControl1, "图片", this.imgGoods, 1, 8);
            AddField(this.groupControl1, SysCfg.m_strField1, this.txtCustomField1, 0, 9);
            AddField(this.groupControl1, SysCfg.m_strField2, this.txtCustomField2, 1, 9);
            AddField(this.groupControl1, SysCfg.m_strField3, this.txtCustomField3, 0, 10);
            AddField(this.groupControl1, SysCfg.m_strField4, this.txtCustomField4, 1, 10);
            AddField(this.groupControl2, "仓库", this.cboWarehouse, 0, 0);
            AddField(this.groupControl2, "供应商", this.cboSupplier, 1, 0);
            AddField(this.groupControl2, "出库单价", this.txtGoodsPrice, 0, 1);
            AddField(this.groupControl2, "出库数量", this.txtGoodsOutCount, 1, 1);
            AddField(this.groupControl2, "出库日期", this.dateOperate, 0, 2);
            AddField(this.groupControl2, "操作员", this.cboOperator, 1, 2);
            AddField(this.groupControl2, "备注", this.txtMemo, 0, 3);
            AddField(this.groupControl2, "录入", this.cboInput, 1, 3);
            this.chkUseShelfLife.Text = "启用保质期";
            this.cboWarehouse.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cboOperator.Properties.ReadOnly = true;
            this.tbxProfitRate.Properties.ReadOnly = true;
            this.txtGoodsNo.Validated += new EventHandler(this.InitGoods_Changed);
            this.txtRetailPrice.EditValueChanged += new EventHandler(this.txtRetailPrice_MoveNext);
            this.txtSaleCost.EditValueChanged += new EventHandler(this.tbxRepertoryCount_EditValueChanged);
            this.txtShelfLife.EditValueChanged += new EventHandler(this.tbxShelfLifeDay_EditValueChanged);
            this.txtShelfLife.EditValueChanged += new EventHandler(this.dateExpiration_Changed);
            this.dateProduction.EditValueChanged += new EventHandler(this.dateExpiration_Changed);
            this.dateExpiration.EditValueChanged += new EventHandler(this.dateExpiration_Changed);

            this.btnOk.Text = "确定";
            this.btnOk.Location = new Point(420, 484);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.Location = new Point(520, 484);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(616, 516);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "商品出库";
            this.Load += new EventHandler(this.dlgGoods_Load);
            this.ResumeLayout(false);
        }

        // One label and its editor in column nCol (0 or 1), row nRow of the group.
        private static void AddField(GroupControl group, string strCaption, Control edit, int nCol, int nRow)
        {
            // Rows are 27 px apart and columns 300 px apart. For example, column 1, row 5 puts the
            // label at (312, 167) and the editor at (390, 163), 4 px above its label. A 200 px
            // editor starting at x 90 ends at 290, before column 1's labels at 312. Row 10 of the
            // goods group ends at y 320, inside its 330 px height.
            LabelControl label = new LabelControl();
            label.Text = strCaption;
            label.Location = new Point(12 + nCol * 300, 32 + nRow * 27);
            edit.Location = new Point(90 + nCol * 300, 28 + nRow * 27);
            edit.Size = new Size(200, 22);
            // Both controls become children of the group, so their locations are relative to the
            // group, not the form.
            group.Controls.Add(label);
            group.Controls.Add(edit);
        }

        /// <summary>
        /// btnOk has no DialogResult, so clicking it does not close the dialog by itself. Exec runs
        /// only when CheckInput returns true.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (CheckInput())
                Exec();
        }

        // Enter in these editors moves on to the next field.
        private void txtBarcode_MoveNext(object sender, EventArgs e) { this.SelectNextControl((Control)sender, true, true, true, true); }
        /// <summary>
        /// The arguments select the next control forward, only among tab stops, including nested
        /// containers, and wrap to the first control after the last one.
        /// </summary>
        private void txtGoodsPrice_MoveNext(object sender, EventArgs e) { this.SelectNextControl((Control)sender, true, true, true, true); }

        /// <summary>
        /// The handler fires only for Enter and receives the KeyEventArgs as plain EventArgs. Each
        /// call adds another subscription that cannot be removed, so hooking the same editor twice
        /// runs the handler twice per Enter.
        /// </summary>
        private static void HookButtonEditEvent(BaseEdit edit, EventHandler handler)
        {
            edit.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) handler(sender, e); };
        }

        private static void HookCalcEditEvent(BaseEdit edit, EventHandler handler) { HookButtonEditEvent(edit, handler); }

        // Enter：按录入顺序选中下一个编辑框的内容（同 dlgGoodsIn_KeyDown）
        private DevKeyDownParser m_keyDownParser;

        /// <summary>
        /// Only Return reaches the parser. The editor array fixes the Enter order once, on first
        /// use, so changing the order means editing this list. Editors not in it, such as the dates
        /// and the warehouse, are not part of the sequence.
        /// </summary>
        private void dlgGoodsOut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (m_keyDownParser == null)
                m_keyDownParser = new DevKeyDownParser(new BaseEdit[] { txtGoodsNo, txtBarcode, txtName, txtItem, cboSpec, cboUnit,
                    txtGoodsPrice, txtGoodsOutCount, cboSupplier, txtMemo });
            m_keyDownParser.ParseKeyDown(e);
        }

        // 商品编号的按钮：按编号查找商品
        private void txtGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e) { InitGoods_Changed(sender, e); }
        private void txtBarcode_ButtonClick(object sender, ButtonPressedEventArgs e) { }
        private void txtName_ButtonClick(object sender, ButtonPressedEventArgs e) { }
        private void txtCustomField1_ButtonClick(object sender, ButtonPressedEventArgs e) { }
        private void cboInput_ButtonClick(object sender, ButtonPressedEventArgs e) { }

        /// <summary>
        /// The image changes only when the image dialog returns true; otherwise the current picture
        /// is kept.
        /// </summary>
        private void imgGoods_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (dlgGoodsImage.Show(true))
                imgGoods.Image = dlgGoodsImage.m_ImageSave;
        }

        private static void ClearDateValue(DateEdit edit) { DevDateEdit.InitDateTime(edit); }
        private static void SetDateValue(DateEdit edit, DateTime dt) { edit.EditValue = dt; }
        private static DateTime GetCurrentDate() { return DateTime.Now; }
        private static void SetComboValue(ComboBoxEdit combo, string strTable) { ThisPublic.InitComboBasicData(combo, strTable); }
        private static void SetEditText(BaseEdit edit, string strText) { edit.Text = strText; }
        private static string GetEditText(BaseEdit edit) { return edit.Text; }
        /// <summary>
        /// strText must not be null when bTrim is true, because Trim is called on it.
        /// </summary>
        private static string NormalizeText(string strText, bool bTrim) { return bTrim ? strText.Trim() : strText; }
        private static void SetCalcValue(CalcEdit edit, decimal dcValue) { edit.Value = dcValue; }
        // 商品 ID 存在名称框的 Tag 中（GetInfo 从那里读）
        private static void SetEditValue(BaseEdit edit, int nID) { edit.Tag = nID; }
        /// <summary>
        /// A negative shelf life shows as 0; for example, -1 becomes 0 and 30 stays 30.
        /// </summary>
        private static decimal GetShelfLifeValue(int nShelfLife) { return nShelfLife < 0 ? 0 : nShelfLife; }
        // 多码：主条码以外的各个编码，以 ~ 分隔（同 MultiCodeStr）
        private static string GetMultiBarcode(System.Data.DataTable dtMultiCode, string strBarcode)
        {
            // The string starts with "~" and each other code is followed by "~". For example,
            // codes A, B and C with main barcode B give "~A~C~". A null or empty table gives "~".
            // The table must have a GoodsNo column.
            string strCodes = "~";
            if (dtMultiCode != null)
                foreach (System.Data.DataRow row in dtMultiCode.Rows)
                    if (row["GoodsNo"].ToString() != strBarcode)
                        strCodes += row["GoodsNo"] + "~";
            return strCodes;
        }
        private static void LoadWarehouseList(ComboBoxEdit combo, int nGoodsID, int nWarehouseID) { ThisPublic.InitComboStockQuantity(combo, nGoodsID, nWarehouseID); }
        private static void SetSupplier(ComboBoxEdit combo, int nID, string strName) { ThisPublic.InitComboSupplier(combo, nID, strName); }
        private static void SetGoodsType(ZalneNex.Dev.Temp.ControlGoodsType ctl, int nType) { ctl.EditID = nType; }
        /// <summary>
        /// Index -1 clears the brand selection.
        /// </summary>
        private void ResetBrand() { cboBrand.SelectedIndex = -1; }

        // 修改时商品编号不能改
        private void ApplyGoodsNo(string strGoodsNo) { txtGoodsNo.Properties.ReadOnly = !string.IsNullOrEmpty(strGoodsNo); }

        // 新增时仓库列表为各门店
        private void InitControls()
        {
            ThisPublic.InitComboLoation(cboWarehouse, SysCfg.m_nCurrLocationID);
        }

        // 商品资料来自商品档案，出库时不在这里改
        private void InitEditState(bool bLock)
        {
            // bLock true makes the listed editors read-only. The goods number, barcode, warehouse,
            // supplier, out price, out count, date and memo are not in the list and keep their
            // state.
            foreach (BaseEdit edit in new BaseEdit[] { txtName, txtItem, cboSpec, cboUnit, cboBrand, txtSaleCost, txtTagPrice, txtRetailPrice,
                chkUseShelfLife, dateProduction, txtShelfLife, dateExpiration, txtProductionBatch, txtCustomField1, txtCustomField2, txtCustomField3, txtCustomField4 })
                edit.Properties.ReadOnly = bLock;
        }

        // 找到的商品填到窗体上；没找到时按设置清空
        private void FillUIByGoodsInfo(GoodsInfo inf)
        {
            // With no goods found, the form is cleared only when the setting is on. txtGoodsNo,
            // the dates, the out count, the image and txtName.Tag keep their values.
            if (inf == null)
            {
                if (SysCfg.m_bClearWhenGoodsIn)
                {
                    foreach (BaseEdit edit in new BaseEdit[] { txtBarcode, txtName, txtItem, cboSpec, cboUnit, cboBrand, txtProductionBatch,
                        txtCustomField1, txtCustomField2, txtCustomField3, txtCustomField4, txtMemo })
                        edit.Text = "";
                    // The chained assignment sets all five values to 0.
                    txtSaleCost.Value = txtTagPrice.Value = txtRetailPrice.Value = txtGoodsPrice.Value = txtShelfLife.Value = 0;
                    chkUseShelfLife.Checked = false;
                    m_strGoodsBarCode = "";
                }
                return;
            }
            txtGoodsNo.Text = inf.GoodsNo;
            txtBarcode.Text = inf.Barcode;
            txtName.Text = inf.Name;
            txtName.Tag = inf.GoodsID;
            txtItem.Text = inf.Item;
            cboSpec.Text = inf.Spec;
            cboUnit.Text = inf.Unit;
            txtSaleCost.Value = inf.SaleCost;
            txtTagPrice.Value = inf.TagPrice;
            txtRetailPrice.Value = inf.RetailPrice;
            // The out price starts at the goods' sale cost, not at its retail price.
            txtGoodsPrice.Value = inf.SaleCost;
            cboBrand.Text = inf.Brand;
            // Any UseShelfLife above 0 ticks the box; 0 or a negative value leaves it unticked.
            chkUseShelfLife.Checked = inf.UseShelfLife > 0;
            dateProduction.EditValue = inf.ProductionDate;
            txtShelfLife.Value = GetShelfLifeValue(inf.ShelfLife);
            dateExpiration.EditValue = inf.ExpirationDate;
            txtProductionBatch.Text = inf.Productionbatch;
            txtCustomField1.Text = inf.CustomField1;
            txtCustomField2.Text = inf.CustomField2;
            txtCustomField3.Text = inf.CustomField3;
            txtCustomField4.Text = inf.CustomField4;
            txtMemo.Text = inf.Memo;
            // Only codes other than the main barcode are kept here, in the "~A~C~" form.
            m_strGoodsBarCode = GetMultiBarcode(inf.MultiCodeData, inf.Barcode);
        }
    }
}
