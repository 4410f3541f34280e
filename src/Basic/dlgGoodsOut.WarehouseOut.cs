/*
 * Provides the dialog logic for entering or editing one warehouse outbound goods line. The
 * constructor calls InitData, which wires the barcode, goods lookup, supplier, price and warehouse
 * handlers and fills the combo lists. Goods are picked by barcode leave, the barcode popup, the
 * name button or the multi-code button, and each path ends in SetFormFromRow; for an existing
 * line, InitDataEdit reloads the controls from the stored row for EditID. Several handlers
 * recompute the cost through SpecialAccountDC when the barcode is special. SaveData validates the
 * editors, builds one GoodsInfo row and saves it in a transaction, then refreshes the forms and
 * the goods account; btnSave_Click drives it through base.DoSave and resets the barcode for the
 * next entry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalneNex.Dev;
using ZalneNex.Utility;
using ZalneNex.Db;
using eldaVex.Data;
using DevExpress.XtraEditors;
using eldaVex.Data.Model;
using eldaVex.Temp;
using eldaVex.Properties;
using eldaVex.POS;

namespace eldaVex.Basic
{
    public partial class dlgGoodsOut : dlgBaseAddEdit
    {
        /// <summary>
        /// Prepares the dialog for a new entry and attaches handlers. txtNumber and txtSalePrice
        /// share the txtCostPrice_Leave and txtNumber_KeyDown handlers, so leaving either one
        /// re-runs the special-account cost check and pressing Enter in either one refreshes the
        /// stock numbers.
        /// </summary>
        void InitData()
        {
            // EditID 0 marks a new line: SaveData copies it into row.ID and reads the stored
            // latest cost back only when EditID is above 0.
            this.EditID = 0;
            this.skipShowDialog = true;

            DevDateEdit.InitDateTime(this.dtOutDate);
            ThisPublic.InitComboBasicData(this.txtWarehouse, ThisPublic.ConstWarehouse);
            // The chained assignment gives both date editors the same timestamp.
            this.dtOutDate.EditValue = dtAddTime.EditValue = DateTime.Now;

            // KeyPreview lets the form receive key presses before the focused control does.
            this.KeyPreview = true;
            this.txtBarcode.KeyDown += new KeyEventHandler(txtBarcode_KeyDown);

            this.txtBarcode.EditValueChanged += new EventHandler(txtBarcode_EditValueChanged);
            txtBarcode.Properties.ReadOnly = false;

            this.txtWarehouse.EditValueChanged += new EventHandler(txtWarehouse_EditValueChanged);

            this.btnGoodsQuery.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnGoodsQuery_ButtonClick);
            this.btnMultiCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnMultiCode_ButtonClick);
            this.txtGoodsName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtGoodsName_ButtonClick);

            this.btnPresent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnPresent_ButtonClick);
            this.txtSupplier.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtSupplier_ButtonClick);

            //成本价精度=保留整数
            this.txtCostPrice.Properties.Precision = ThisPublic.MoneyRound;
            // Both price editors show ThisPublic.MoneyRound decimal places, matching the rounding
            // SaveData applies to SubTotal.
            this.txtOutPrice.Properties.Precision = ThisPublic.MoneyRound;

            this.txtNumber.Leave += new EventHandler(txtCostPrice_Leave);
            this.txtNumber.KeyDown += new KeyEventHandler(txtNumber_KeyDown);
            this.txtSalePrice.Leave += new EventHandler(txtCostPrice_Leave);
            this.txtSalePrice.KeyDown += new KeyEventHandler(txtNumber_KeyDown);

            // Limits the payback days to the range 0 to 100; SaveData converts the value with
            // Convert.ToInt32.
            this.txtPayBackTime.Properties.MinValue = 0;
            this.txtPayBackTime.Properties.MaxValue = 100;

            //客户自定义
            ThisPublic.InitComboBasicData(this.txtGoodsClass1, ThisPublic.ConstGoodsClass1);
            ThisPublic.InitComboBasicData(this.txtGoodsClass2, ThisPublic.ConstGoodsClass2);
            ThisPublic.InitComboBasicData(this.txtGoodsClass3, ThisPublic.ConstGoodsClass3);

            ThisPublic.InitComboBasicData(this.txtGoodsClassA, ThisPublic.ConstGoodsClassA);
            ThisPublic.InitComboBasicData(this.txtGoodsClassB, ThisPublic.ConstGoodsClassB);
            ThisPublic.InitComboBasicData(this.txtGoodsClassC, ThisPublic.ConstGoodsClassC);
        }
        /// <summary>
        /// Fills the controls from the stored outbound row for EditID, so EditID must be set before
        /// this runs. The cost, first out price, out price and quantity editors become read-only
        /// when the user lacks the CanChangeGoodsDealPrice right.
        /// </summary>
        void InitDataEdit()
        {
            this.txtCostPrice.Properties.ReadOnly =
                this.txtFirstOutPrice.Properties.ReadOnly =
                this.txtOutPrice.Properties.ReadOnly =
                this.txtNumber.Properties.ReadOnly = Temp.ThisTemp.tempUserRight.CanChangeGoodsDealPrice == false;

            Dataset_POS.GoodsInfoRow row = DataCRUD.GetGoodsOutInfo(this.EditID);
            this.txtTitle.Text = "出库单明细 >> 修改";
            this.txtBarcode.Text = row.GoodsNo;
            this.txtGoodsName.Text = row.GoodsName;
            this.txtGoodsNo.Text = row.GoodsNoEx;
            this.cmbGoodsClass.Tag = row.GoodsClassInfoID;
            this.txtNumber.Value = row.Num;
            this.txtCostPrice.Value = row.PurPrice;
            this.txtNotes.Text = row.Notes;
            this.txtSalePrice.Value = row.SalePrice;
            this.txtPayBackTime.Value = (int)row.PayBackDay;
            this.txtOutPrice.Value = row.OutPrice;
            this.cmbMainSupplier.Tag = row.MainSupplierID;
            this.txtLatestCostPrice.Value = row.LatestCost;
            this.txtLatestSupplier.Tag = row.LatestSupplierID;
            this.chkIsPresent.Checked = row.IsPresent;
            this.txtDiscount.Value = row.Discount;
            this.txtContact.Text = row.Field1;
            this.txtOther.Text = row.Field2;
            this.txtOtherTel.Text = row.Field3;
            this.txtNumber.Focus();

            // With no valid SupplierInfoID the supplier shows as direct entry with Tag 0, which
            // SaveData treats as keeping the bill supplier.
            if (SqlNull.CheckIsValid(row.SupplierInfoID) == false)
            {
                this.txtSupplier.Text = "直接入库";
                this.txtSupplier.Tag = 0;
            }
            else
            {
                this.cmbSupplierBill.EditValue = row.SupplierInfoID;
                this.txtSupplier.Text = DataCRUD.GetSupplierInfo(row.SupplierInfoID).SupplierName;
                this.txtSupplier.Tag = row.SupplierInfoID;
            }
            // Reads only the first record because of the break; if the reader returns none,
            // cmbMinUnitNum1 keeps its previous value.
            IDataReader reader = DataCRUD.GetGoodsInfo(row.GoodsID, row.WarehouseID);
            while (reader.Read())
            {
                this.cmbMinUnitNum1.EditValue = SqlNull.ToInt(reader["UnitTypeNum1"]);
                break;
            }

            // The picture box is filled only when an attachment path comes back non-empty.
            string strAttachFile = dlgGoodsImage.GetAttatchFile(this.EditID, ThisConst.modMenuDlgGoods, row.GoodsPic);
            if (string.IsNullOrEmpty(strAttachFile) == false)
            {
                Image imgAttachment = Image.FromFile(strAttachFile);

                this.picGoodsImage.Image = imgAttachment;
            }

            // Assigning the warehouse raises EditValueChanged, which runs ReFreshAll before
            // ReFreshNum updates the stock figures for this goods and warehouse.
            this.txtWarehouse.EditValue = row.WarehouseInfoID;
            ReFreshNum(row.GoodsID, row.WarehouseID);

            this.cmbAmount.EditValue = row.Amount;
            this.txtSpare1.Text = row.Spare1;
            this.txtSpare2.Text = row.Spare2;
            this.txtSpare3.Text = row.Spare3;
        }


        public dlgGoodsOut()
        {
            InitializeComponent();

            InitData();
        }


        /// <summary>
        /// Any barcode change, including the clearing done after a save, resets the quantity to 1.
        /// </summary>
        void txtBarcode_EditValueChanged(object sender, EventArgs e)
        {
            txtNumber.Value = 1;
        }


        /// <summary>
        /// Only the first button acts. When the multi-code dialog is confirmed, the goods are
        /// looked up at the login location by the new code.
        /// </summary>
        void btnGoodsQuery_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index > 0) return;

            if (dlgMultiCode.Show(txtGoodsNo.Text.Trim(), txtGoodsName.Text, txtMultiCode.Text) == false) return;

            SetFormFromRow(DataCRUD.GetGoodsInfo(SysCfg.m_nLoginLocationID, dlgGoodsQuery.ConstQueryByGoodsNo, dlgMultiCode.NewCode));
        }
        /// <summary>
        /// Marks the line as a present and re-runs the special-account cost check with null
        /// arguments.
        /// </summary>
        void btnPresent_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index > 0) return;
            
            chkIsPresent.Checked = true;

            txtPresentPrice_Leave(null, null);
        }
        void txtGoodsName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index > 0) return;

            SetFormFromRow(dlgGoodsQuery.Show(txtBarcode.Text));
        }

        /// <summary>
        /// BarcodeQueryed holds the last barcode looked up directly, so leaving the box again
        /// without a change does nothing. When no barcode starts with the typed text, the query
        /// dialog opens: a cancel clears the box and refocuses it, and a pick fills the form. Only
        /// the direct-match path records BarcodeQueryed.
        /// </summary>
        void txtBarCode_Leave(object sender, EventArgs e)
        {
            if (txtBarcode.Text == BarcodeQueryed) return;
            if (string.IsNullOrEmpty(txtBarcode.Text)) return;
            if (DataCRUD.IsBarcodeExistStartAs(txtBarcode.Text) == false)
            {
                DataRow row = dlgGoodsQuery.Show(txtBarcode.Text);

                if (row == null)
                {
                    txtBarcode.Text = "";
                    txtBarcode.Focus();
                    return;
                }
                else
                {
                    SetFormFromRow(row);
                    txtNumber.Focus();
                    return;
                }
            }

            SetFormFromRow(DataCRUD.GetGoodsInfo(txtBarcode.Text));
            txtNumber.Focus();

            BarcodeQueryed = txtBarcode.Text;
        }
        /// <summary>
        /// For a special barcode, Calc runs on the quantity and cost with the outbound flag. If the
        /// result is invalid, the cost stays unchanged and the error appears on txtNumber only when
        /// IsForSale; otherwise the cost is replaced by CalcCostPrice.
        /// </summary>
        void txtCostPrice_Leave(object sender, EventArgs e)
        {
            if (SpecialAccount.DC.SpecialAccountDC.CheckIsSpecial(this.txtBarcode.Text))
            {
                SpecialAccount.DC.SpecialAccountDC.Calc(this.txtNumber.Value, this.txtCostPrice.Value, ThisConst.AccFlagOut);
                if (SpecialAccount.DC.SpecialAccountDC.CheckIsValid() == false)
                {
                    if (IsForSale)
                    {
                        DevFunc.TextEditMsgError(txtNumber, "输入的成本与进货时批号的成本不一致");
                    }
                    return;
                }

                this.txtCostPrice.Value = SpecialAccount.DC.SpecialAccountDC.CalcCostPrice;
            }
        }
        /// <summary>
        /// Changing the warehouse reloads every dependent value through ReFreshAll.
        /// </summary>
        void txtWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            ReFreshAll();
        }

        /// <summary>
        /// Enter refreshes the stock for the current goods at the login location, not at the
        /// warehouse selected in txtWarehouse.
        /// </summary>
        void txtNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;

            ReFreshNum(ThisPublic.CurrentGoodsID, SysCfg.m_nLoginLocationID);
        }

        /// <summary>
        /// The supplier text is set from the dialog first; when DlgDataResult is null, the Tag
        /// keeps its previous ID even though the text may have changed.
        /// </summary>
        void txtSupplier_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index > 0) return;

            txtSupplier.Text = dlgSupplierQuery.Show();
            if (DlgDataResult == null) return;

            txtSupplier.Tag = DlgDataResult["ID"];
        }

        /// <summary>
        /// Runs the same special-account cost check as txtCostPrice_Leave whenever the sale price
        /// selection changes.
        /// </summary>
        private void cmbSalePrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SpecialAccount.DC.SpecialAccountDC.CheckIsSpecial(this.txtBarcode.Text))
            {
                SpecialAccount.DC.SpecialAccountDC.Calc(this.txtNumber.Value, this.txtCostPrice.Value, ThisConst.AccFlagOut);
                if (SpecialAccount.DC.SpecialAccountDC.CheckIsValid() == false)
                {
                    if (IsForSale)
                    {
                        DevFunc.TextEditMsgError(txtNumber, "输入的成本与进货时批号的成本不一致");
                    }
                    return;
                }

                this.txtCostPrice.Value = SpecialAccount.DC.SpecialAccountDC.CalcCostPrice;
            }
        }

        /// <summary>
        /// For the money account type, the cost, quantity, sale price and unit count are forced to
        /// 1, so SaveData's SubTotal becomes 1 × 1 = 1 before rounding.
        /// </summary>
        private void cmbAmount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAmount.SelectedIndex == ThisConst.EB_AccountType_Money)
            {
                this.txtCostPrice.Value = this.txtNumber.Value = this.txtSalePrice.Value = 1;
                this.cmbMinUnitNum1.EditValue = 1;
                this.cmbAmount.EditValue = ThisConst.EB_AccountType_Money;
            }
        }

        /// <summary>
        /// Lists every goods row at the login location by barcode with an empty filter. Choosing
        /// one sets the barcode text, fills the form and moves focus to the quantity.
        /// </summary>
        private void txtBarcode_PopUp(object sender, EventArgs e)
        {
            dlgGoodsQuery frm = new dlgGoodsQuery();

            DataRow[] rows = DataCRUD.QueryGoodsInfoEx(SysCfg.m_nLoginLocationID, ThisConst.QueryByBarcode, "");

            DataRow row = frm.Show(rows);

            if (row == null) { return; }

            this.txtBarcode.Text = row["Barcode"].ToString();

            SetFormFromRow(row);

            this.txtNumber.Focus();
        }

        /// <summary>
        /// Shows an error whenever the quantity is zero or above: 0 or 5 triggers it, and -3 does
        /// not.
        /// </summary>
        private void txtNumber_Leave(object sender, EventArgs e)
        {
            if (txtNumber.Value >= 0)
            {
                DevFunc.TextEditMsgError(txtNumber, "数量不能为正整数");
            }
        }

       
     
        /// <summary>
        /// Joins the current year and month without padding, so a one-digit month produces a string
        /// one character shorter than a two-digit month.
        /// </summary>
        void btnAddDate_Click(object sender, EventArgs e)
        {
            txtProductArea.EditValue = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString();
        }
        #region ICanSave 成员

        /// <summary>
        /// Always passes; every validation happens inside SaveData.
        /// </summary>
        public override bool CheckBeforeSave()
        {
            return true;
        }

        /// <summary>
        /// Returns false and marks the offending editor when the barcode is empty, the quantity is
        /// zero, the unit text is not a valid int or the supplier is empty. Otherwise it builds and
        /// saves the row.
        /// </summary>
        public override bool SaveData()
        {
            if (txtBarcode.Text == "")
            {
                DevFunc.TextEditMsgError(this.txtBarcode, "请输入条码");
                return false;
            }
            if (SqlNull.IsDecimalZero(this.txtNumber.Value))
            {
                DevFunc.TextEditMsgError(this.txtNumber, "出库数量不为0");
                return false;
            }
            if (SqlNull.IsWrongInt(this.txtMinUnitNum1.Text))
            {
                DevFunc.TextEditMsgError(this.txtMinUnitNum1, "单位不为为0");
                return false;
            }

            if (DevFunc.TextEditMsgEmpty(this.txtSupplier, "请选择供应商")) return false;

            // The row is attached to gi before its fields are set, and gi is what SaveGoodsOut and
            // GetGoodsSaleCost receive.
            GoodsInfo gi = new GoodsInfo();
            Dataset_POS.GoodsInfoRow row = gi.NewRow();
            gi.AddRow(row);

            row.ID = EditID;
            // This value is overwritten later by the cmbMinUnitNum1 value.
            row.UnitTypeNum1 = 1;//售价对应最小单位数量

            row.GoodsID = ThisPublic.CurrentGoodsID;
            row.WarehouseID = SysCfg.m_nLoginLocationID;

            row.GoodsNo = txtBarcode.Text == "" ? ThisConst.ConstMulSign : txtBarcode.Text;
            row.GoodsName = txtGoodsName.Text;
            row.Num =  this.txtNumber.Value;
            // This value is replaced later by the cmbAmount text.
            row.Amount = "元";

            // PurPrice is rounded first, and OutPrice multiplies that rounded price by the
            // quantity. SubTotal uses the unrounded cost with MoneyRound digits; for example,
            // quantity 3 × cost 1.25 with MoneyRound 2 gives 3.75.
            row.PurPrice = DlMath.Round(txtCostPrice.Value);
            row.OutPrice = DlMath.Round(row.PurPrice * this.txtNumber.Value);
            row.SubTotal = DlMath.Round(row.Num * this.txtCostPrice.Value, ThisPublic.MoneyRound);

            // A new line takes the latest cost from the editor; an edited line takes it from the
            // stored row so the sale cost lookup uses the saved figure.
            decimal dcLatestCost = this.txtLatestCostPrice.Value;
            if (EditID > 0)
            {
                dcLatestCost = DataCRUD.GetGoodsOutInfo(EditID).LatestCost;
            }

            row.SalePrice = DataCRUD.GetGoodsSaleCost(row.ID, row.WarehouseID, dcLatestCost, gi);
            // With quantity 3 and a returned SalePrice of 4.00, SubSaleTotal is 12.00. LatestCost
            // is still copied from the editor, even when editing.
            row.SubSaleTotal = row.Num * row.SalePrice;
            row.LatestCost = Convert.ToDecimal(this.txtLatestCostPrice.Value);

            row.MainSupplierID = SqlNull.ToInt(this.cmbMainSupplier.Tag,-1);
            row.IsPresent = ThisPublic.CheckIsTrue(this.chkIsPresent.Checked);
            row.Notes = this.txtNotes.Text;
            row.PayBackDay = Convert.ToInt32(this.txtPayBackTime.Value);

            row.Discount = SqlNull.ToInt(this.txtDiscount.Value);
            row.ProfitPercent = ThisPublic.CalcProfitPercent(this.txtCostPrice.Value, this.txtSalePrice.Value);




            // Stores the out date as a year-month-day string rather than as a DateTime.
            row.OutDate = Convert.ToDateTime(this.dtOutDate.EditValue).ToString("yyyy-MM-dd");

            row.UnitTypeNum1 = SqlNull.ToInt(this.cmbMinUnitNum1.EditValue);

            // The bill supplier combo provides the default supplier, which a non-zero supplier Tag
            // replaces below.
            row.SupplierInfoID = SqlNull.ToInt(this.cmbSupplierBill.EditValue);

            row.Field1 = this.txtContact.Text;
            row.Field2 = this.txtOther.Text;
            row.Field3 = this.txtOtherTel.Text;
            row.BarcodeType = 4;

            row.Amount = this.cmbAmount.Text;

            
            row.OldCostPrice = this.txtLatestCostPrice.Value;

            // A missing supplier Tag or a Tag of "0" means the bill supplier set above is kept.
            // Any other Tag replaces it with the supplier picked through the button.
            if (txtSupplier.Tag == null || txtSupplier.Tag.ToString() == "0") { }
            else
            {
                row.SupplierInfoID =  SqlNull.ToInt(this.txtSupplier.Tag);
            }

            row.Spare1 = this.txtSpare1.Text;
            row.Spare2 = this.txtSpare2.Text;
            row.Spare3 = this.txtSpare3.Text;

            row.GoodsNoEx = txtGoodsNo.Text;
            row.GoodsClassInfoID = SqlNull.ToInt(cmbGoodsClass.Tag);
            row.MultiCode = SqlNull.ToString(txtMultiCode.Text);

            // SaveGoodsOut runs inside a transaction on the reconnected local database. Any
            // exception rolls it back, shows the full exception text and returns false so the
            // dialog stays open. The form refresh and the account recalculation run only after the
            // commit, outside the transaction.
            SqlConn sqlConn = DataMgrSql.Instance.ReConnectLocalDb();
            sqlConn.BeginTrans();

            int nBillId = 0;
            try
            {
                nBillId = DataCRUD.SaveGoodsOut(gi);

                sqlConn.Commit(); 
            }
            catch (Exception ex)
            {
                sqlConn.Rollback();

                PublicFunc.MsgError(ex.ToString());
                return false;
            }
            

            dlg_trans_main.Instance.RefreshAllForm();

            DataCRUD.RecalcGoodsAccount(row.GoodsID, row.WarehouseID);

            return true;
        }

        public int WarehouseNew { get; set; }

        #endregion

        /// <summary>
        /// After a successful save, this plays a sound and refreshes the stock figures. It then
        /// clears the barcode, which resets the quantity to 1 through txtBarcode_EditValueChanged,
        /// and returns focus to the barcode for the next scan.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (base.DoSave() == false) return;

            ZalneNex.PublicFunc.PlayOKSound();

            ReFreshNum(ThisPublic.CurrentGoodsID, SysCfg.m_nLoginLocationID);
            
            this.txtBarcode.Text = "";
            txtBarcode.Focus();
        }

        /// <summary>
        /// Runs the same special-account check as txtCostPrice_Leave with its own error message;
        /// btnPresent_ButtonClick calls it directly with null arguments.
        /// </summary>
        private void txtPresentPrice_Leave(object sender, EventArgs e)
        {
            if (SpecialAccount.DC.SpecialAccountDC.CheckIsSpecial(this.txtBarcode.Text))
            {
                SpecialAccount.DC.SpecialAccountDC.Calc(this.txtNumber.Value, this.txtCostPrice.Value, ThisConst.AccFlagOut);
                if (SpecialAccount.DC.SpecialAccountDC.CheckIsValid() == false)
                {
                    if (IsForSale)
                    {
                        DevFunc.TextEditMsgError(txtNumber, "输入的成本与批次的入库成本不一致");
                    }
                    return;
                }

                this.txtCostPrice.Value = SpecialAccount.DC.SpecialAccountDC.CalcCostPrice;
            }
        }
    }
}
