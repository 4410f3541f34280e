/*
 * Edits one goods-in record, the record for EditID. MyInit wires the editors, loads the record
 * into the shared _data object and copies it into the controls through SetControls. Any edit to a
 * watched field re-runs CheckButtonSaveValid. OnCheckValid validates the form through Check and a
 * stock test, while OnSave copies the control values back into _data and writes them in one
 * transaction on the POS connection. RefreshControlData reloads _data and repaints the form, and
 * OnInitKeyDownParser maps keys to editors and buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using ZalneNex.Utility;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.POS;
using eldaVex.Temp;

namespace eldaVex.Basic
{
    public partial class dlgGoodsIn : dlgBaseAddEdit
    {
        /// <summary>
        /// Only builds the designer-created controls; no record data is loaded here, that happens
        /// in MyInit.
        /// </summary>
        public dlgGoodsIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the dialog modally for record nID; EditID is set before ShowDialog so the record
        /// to load is known once the dialog starts showing.
        /// </summary>
        public new static void ShowSample(int nID)
        {
            dlgGoodsIn dlg = new dlgGoodsIn();
            dlg.EditID = nID;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Prepares the editors, loads _data for EditID and fills the controls; its result is the
        /// result of SetControls.
        /// </summary>
        protected override bool MyInit()
        {
            DevDateEdit.InitDateTime(this.edIndate);

            // Each editor's Tag holds the editor before it in entry order, for example
            // edGoodsName.Tag is edGoodsNum; edSupplierName and edBarCode both point to
            // edSupplier.
            this.edSupplierName.Tag = this.edSupplier;
            this.edBarCode.Tag = this.edSupplier;
            // The bar code editor's extra button opens the goods image dialog, handled in
            // btnBarCode_ButtonClick.
            this.edBarCode.ButtonClick += new ButtonPressedEventHandler(btnBarCode_ButtonClick);
            this.edGoodsNum.Tag = this.edBarCode;
            this.edGoodsName.Tag = this.edGoodsNum;
            this.edGoodsType.Tag = this.edGoodsName;

            this.edUnit.Tag = this.edGoodsType;
            this.edGoodsProp.Tag = this.edUnit;
            this.edWarehouse.Tag = this.edGoodsProp;
            this.edQuantityNum.Tag = this.edWarehouse;
            this.edCost.Tag = this.edQuantityNum;
            this.edCostAmount.Tag = this.edCost;
            this.edPrice.Tag = this.edCostAmount;

            // These editors keep focus while empty, through EditTextLeaveHandler.
            this.edIndate.Leave += new EventHandler(EditTextLeaveHandler);
            this.edSupplierName.Leave += new EventHandler(EditTextLeaveHandler);
            this.edBarCode.Leave += new EventHandler(EditTextLeaveHandler);
            this.edGoodsNum.Leave += new EventHandler(EditTextLeaveHandler);
            this.edGoodsName.Leave += new EventHandler(EditTextLeaveHandler);
            this.edQuantityNum.Leave += new EventHandler(EditTextLeaveHandler);
            this.edCost.Leave += new EventHandler(EditTextLeaveHandler);
            this.edCostAmount.Leave += new EventHandler(EditTextLeaveHandler);

            // Each combo is filled from the basic-data list stored under the given category name.
            ThisPublic.InitComboBasicData(this.edPayDay, "付款日期");
            ThisPublic.InitComboBasicData(this.edremark, "备注");
            ThisPublic.InitComboBasicData(this.edGoodsProp, "属性");

            // These defaults are set first, but SetControls later overwrites the date and both
            // print flags with the values in _data.
            this.edIndate.EditValue = DateTime.Now;
            this.edPrintGoodsNum.EditValue = false;
            this.edPrintPriceTag.EditValue = true;

            // KeyPreview lets the form see key presses before the focused editor does, so the
            // shortcuts built in OnInitKeyDownParser work from any field.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(dlgCenterBase_KeyDown);
            // Any change in these editors re-evaluates whether the save button may be used.
            this.edIndate.EditValueChanged += new EventHandler(edEditValueChanged);
            this.edSupplierName.EditValueChanged += new EventHandler(edEditValueChanged);
            this.edUnit.EditValueChanged += new EventHandler(edEditValueChanged);
            this.edWarehouse.EditValueChanged += new EventHandler(edEditValueChanged);
            this.edMember.EditValueChanged += new EventHandler(edEditValueChanged);
            this.edPayDay.EditValueChanged += new EventHandler(edEditValueChanged);
            this.edremark.EditValueChanged += new EventHandler(edEditValueChanged);
            this.edRateTag.EditValueChanged += new EventHandler(edEditValueChanged);
            this.edEnabled.EditValueChanged += new EventHandler(edEditValueChanged);
            this.edGoodsProp.EditValueChanged += new EventHandler(edEditValueChanged);
            this.edPrintGoodsNum.EditValueChanged += new EventHandler(edEditValueChanged);
            this.edPrintPriceTag.EditValueChanged += new EventHandler(edEditValueChanged);

            // These fields only display facts about the existing goods, such as sale price, stock
            // and last supplier, so they cannot be edited.
            this.edGoodsType.Properties.ReadOnly = true;
            this.edSalePrice.Properties.ReadOnly = true;
            this.edQuantity.Properties.ReadOnly = true;
            this.edCostPrice.Properties.ReadOnly = true;
            this.edSupper.Properties.ReadOnly = true;
            this.edGoodsOutDate.Properties.ReadOnly = true;

            // _data must be loaded before SetControls, which reads every value from it.
            _data = DataCRUD.GetGoodsInInfo(EditID);

            return SetControls();

        }

        /// <summary>
        /// Only the button at index 1 is handled. After the image dialog closes, the image is read
        /// again and shown on that button; if none comes back, the old button image stays.
        /// </summary>
        void btnBarCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dlgGoodsImage f = new dlgGoodsImage(EditID, _data.BarCode, _data.GoodsImage);
                f.ShowDialog();

                System.Drawing.Image img = dlgGoodsImage.GetAttatchFile(EditID, _data.BarCode, _data.GoodsImage);
                if (img != null) this.edBarCode.Properties.Buttons[1].Image = img;
            }
        }

        /// <summary>
        /// If the editor being left has empty text, Select gives it focus again, so the user cannot
        /// tab past an empty field.
        /// </summary>
        private void EditTextLeaveHandler(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            if (string.IsNullOrEmpty( c.Text)) c.Select();
        }


        /// <summary>
        /// Runs the base refresh, then reloads the record for EditID and repaints every control
        /// from the new _data.
        /// </summary>
        public override void RefreshControlData()
        {
            base.RefreshControlData();
            _data = DataCRUD.GetGoodsInInfo(EditID);
            SetControls();
        }


        /// <summary>
        /// Shared EditValueChanged handler; it only refreshes the save button's state.
        /// </summary>
        protected void edEditValueChanged(object sender, EventArgs e)
        {
            CheckButtonSaveValid();
        }
        /// <summary>
        /// Copies _data into the controls and always returns true.
        /// </summary>
        private bool SetControls()
        {
            this.edIndate.EditValue = _data.Indate;
            this.edPrintGoodsNum.Checked = _data.PrintGoodsNum;
            this.edPrintPriceTag.Checked = _data.PrintPriceTag;

            edInNo1.EditValue = _data.InNo;

            this.edSupplierName.Text = _data.Supplier;
            this.edBarCode.Text = _data.BarCode;
            this.edGoodsNum.Text = _data.GoodsNum;
            this.edGoodsName.Text = _data.GoodsName;
            this.edGoodsType.EditID = _data.GoodsTypeID;
            this.edGoodsType.Text = _data.GoodsType;
            this.edSalePrice.Text = _data.Price.ToString();
            this.edCostPrice.Text = _data.LastCost.ToString();
            this.edQuantity.Text = _data.Account.ToString();
            this.edSupper.Text = _data.LastSupplierName;
            this.edGoodsOutDate.EditValue = _data.LastIndate;

            // The image lookup runs only when the record has image data, and the button image
            // changes only if a picture is found.
            if (_data.GoodsImage != null)
            {
                System.Drawing.Image img = dlgGoodsImage.GetAttatchFile(EditID, _data.BarCode, _data.GoodsImage);
                if (img != null) this.edBarCode.Properties.Buttons[1].Image = img;
            }

            // When the goods already have stock, the information fields are marked read-only
            // again.
            if (_data.Account > 0)
            {
                this.edGoodsType.Properties.ReadOnly = true;
                this.edSalePrice.Properties.ReadOnly = true;
                this.edQuantity.Properties.ReadOnly = true;
                this.edCostPrice.Properties.ReadOnly = true;
                this.edSupper.Properties.ReadOnly = true;
                this.edGoodsOutDate.Properties.ReadOnly = true;
            }

            // Combos are built with the stored IDs so the current supplier, warehouse and member
            // appear selected; edMember is filled by the supplier initializer with no display
            // name.
            ThisPublic.InitComboSupplier(this.edSupplier, _data.SupperID, _data.Supplier);
            ThisPublic.InitComboStockQuantity(this.edWarehouse, _data.GoodsID, _data.WarehouseID);
            ThisPublic.InitComboSupplier(this.edMember, _data.SaleMemID, null);
            this.edPayDay.EditValue = _data.PayDay;
            this.edremark.EditValue = _data.Remark;
            this.edGoodsProp.EditValue = _data.Prop;
            
            this.edQuantityNum.Value = _data.InAccount;
            this.edCost.Value = _data.InCost;
            // Amount is derived rather than stored: for example, a cost of 2.5 times a quantity of
            // 4 shows 10.
            this.edCostAmount.Value = _data.InCost * _data.InAccount;
            this.edPrice.Value = _data.Price;
            this.edRateTag.Checked = _data.RateTag;
            this.edEnabled.Checked = _data.Enabled;


            return true;
        }

        /// <summary>
        /// Adds this dialog's shortcuts to those of the base class: letters focus the combos,
        /// number-pad keys step through the header editors, and F-keys press buttons.
        /// </summary>
        protected override void OnInitKeyDownParser()
        {
            base.OnInitKeyDownParser();

            _keyDown.Add(Keys.T, this.edWarehouse);
            _keyDown.Add(Keys.M, this.edMember);
            _keyDown.Add(Keys.S, this.edSupplier);

            _keyDown.Add(Keys.R, edPayDay);
            // This entry uses the string key form "F12,v1" instead of a Keys value.
            _keyDown.Add("F12,v1", this.edPrice);

            _keyDown.Add(ControlKeyEventStrValueType.NumPad1, edIndate);
            _keyDown.Add(ControlKeyEventStrValueType.NumPad2, edInNo);
            _keyDown.Add(ControlKeyEventStrValueType.NumPad3, edSupplierName);
            _keyDown.Add(ControlKeyEventStrValueType.NumPad4, edBarCode);
            _keyDown.Add(ControlKeyEventStrValueType.NumPad5, edGoodsNum);
            _keyDown.Add(ControlKeyEventStrValueType.NumPad6, edGoodsName);
            _keyDown.Add(ControlKeyEventStrValueType.NumPad7, edGoodsType);
            _keyDown.Add(ControlKeyEventStrValueType.NumPad8, edUnit);
            _keyDown.Add(ControlKeyEventStrValueType.NumPad9, edGoodsProp);

            _keyDown.Add(Keys.F1, btnSave);
            _keyDown.Add(Keys.F2, btnCancel);
            _keyDown.Add(Keys.F3, this.edit_Warehouse);
            _keyDown.Add(Keys.F8, edit_PrintBarCode);
            _keyDown.Add(Keys.F9, edit_CustomField);
            _keyDown.Add(Keys.F10, btn_multiCodes);
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure after showing its message. Empty
        /// required editors are tested first, then the numbers. Cost equal to price passes, for
        /// example 5 and 5, but 6 against 5 fails. With RateTag checked, the price must also be at
        /// least the basic sale price.
        /// </summary>
        private bool Check()
        {
            if (!DevFunc.TextEditMsgEmpty(edGoodsType,"商品类型不能为空"))
            {
                return false;
            }
            if (!DevFunc.TextEditMsgEmpty(edGoodsName, "商品名称不能为空"))
            {
                return false;
            }
            if (!DevFunc.TextEditMsgEmpty(edGoodsNum, "商品编码不能为空"))
            {
                return false;
            }
            if (!DevFunc.TextEditMsgEmpty(edBarCode, "商品货号/条码不能为空"))
            {
                return false;
            }
            if (!DevFunc.TextEditMsgEmpty(edSupplier, "供应商不能为空"))
            {
                return false;
            }

            if (this.edQuantityNum.Value <= 0)
            {
                DevFunc.TextEditMsgError(edGoodsType, "数量必须大于零");
                return false;
            }
            if (this.edPrice.Value <= 0)
            {
                DevFunc.TextEditMsgError(edGoodsType, "售价必须大于零");
                return false;
            }
            if (this.edCost.Value <= 0)
            {
                DevFunc.TextEditMsgError(edGoodsType, "进价必须大于零");
                return false;
            }
            if (this.edCost.Value > this.edPrice.Value)
            {
                DevFunc.TextEditMsgError(edGoodsType, "售价必须大于进价");
                return false;
            }
            if (this.edRateTag.Checked)
            {
                if (this.edPrice.Value < this.edBasicSalePrice.Value)
                {
                    DevFunc.TextEditMsgError(edGoodsType, "售价必须大于基础售价");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Copies the controls into _data, then saves inside a transaction; returns false if any
        /// step throws.
        /// </summary>
        public override bool OnSave()
        {
            SqlConn cn = DataMgrSql.Instance.POS;
            try
            {
                ControlGoodsType gt = this.edGoodsType;
                // New goods have a GoodsID of 0, so their ID is looked up by bar code before the
                // record is saved.
                _data.GoodsTypeID = gt.ID;
                if (_data.GoodsID == 0)
                {
                    _data.GoodsID = DataCRUD.GetGoodsID(this.edBarCode.Text);
                }

                _data.Supplier = this.edSupplierName.Text;
                _data.SupperID = this.edSupplier.ID;
                // An empty date falls back to now and an empty receipt number to an empty string,
                // so the casts never see null.
                _data.Indate = this.edIndate.EditValue==null ? DateTime.Now : (DateTime)this.edIndate.EditValue;
                _data.InNo = this.edInNo1.EditValue==null? "" : (string)this.edInNo1.EditValue;
                _data.BarCode = this.edBarCode.Text;
                // PYM is generated from the goods name by JianPin2.GetJP.
                _data.PYM = JianPin2.GetJP(this.edGoodsName.Text);
                _data.GoodsNum = this.edGoodsNum.Text;
                _data.GoodsName = this.edGoodsName.Text;

                _data.SaleMemID = this.edMember.ID;
                _data.PayDay = edPayDay.Text;
                _data.Remark = edremark.Text;


                _data.Prop = this.edGoodsProp.Text;
                _data.WarehouseID = this.edWarehouse.ID;
                _data.InAccount = this.edQuantityNum.Value;
                _data.InCost = this.edCost.Value;
                _data.InPrice = this.edPrice.Value;
                _data.InMoney = this.edCostAmount.Value;
                // With RateTag checked, the rounded entered price becomes RateProfit. Otherwise
                // RateProfit is computed by GetGoodsSaleCost, and ExtraTag is set to "*" when it
                // differs from the entered price, for example 12 computed against 12.5 entered.
                if (this.edRateTag.Checked)
                {
                    _data.RateProfit = DlMath.Round(this.edPrice.Value);
                }
                else
                {
                    _data.RateProfit = DataCRUD.GetGoodsSaleCost(_data.GoodsID, _data.WarehouseID, _data.LastCost, _data);
                    if (_data.RateProfit != this.edPrice.Value)
                    {
                        _data.ExtraTag = "*";
                    }
                    else
                    {
                        _data.ExtraTag = "";
                    }
                }

                _data.RateTag = this.edRateTag.Checked;
                _data.Enabled = this.edEnabled.Checked;
                _data.Unit = this.edUnit.Text;
                _data.PrintGoodsNum = this.edPrintGoodsNum.Checked;
                _data.PrintPriceTag = this.edPrintPriceTag.Checked;

                // The transaction opens only after _data is filled. SaveGoodsIn returns the record
                // ID, which becomes EditID, and the goods number and bar code are saved in the
                // same transaction.
                cn.BeginTrans();
                dlg_trans_main main = dlg_trans_main.Instance;
                this.EditID = DataCRUD.SaveGoodsIn(_data);
                dlgGoods.SaveGoodsNoAndBarCode(_data.GoodsNum, _data.BarCode, _data);

                cn.Commit();
                PublicFunc.MsgSuccess("保存成功");
                // Other open forms are refreshed only after a successful commit.
                main.RefreshAllForm();
            }
            catch (Exception ex)
            {
                // Any exception rolls the transaction back and reports the message text.
                cn.Rollback();
                PublicFunc.MsgError("保存失败" + ex.Message);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Runs Check, then refuses a result that would leave stock negative. For example, stock of
        /// -5 plus a quantity of 3 gives -2 and is rejected. It then recalculates the stock for the
        /// GoodsID and WarehouseID currently held in _data.
        /// </summary>
        public override bool OnCheckValid()
        {
                if (Check() == false) return false;
                if (_data.Account + this.edQuantityNum.Value < 0)
                {
                    PublicFunc.MsgError("修改后的数量不能为负数");
                    return false;
                }
                DataCRUD.RecalcGoodsAccount(_data.GoodsID, _data.WarehouseID);

            return true;

        }


    }



}
