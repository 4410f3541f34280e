/*
 * Handles the dialog for entering or editing one goods-in record. It builds on a base add/edit
 * dialog. The static Show creates the dialog, stores an init id and an optional edit id, and shows
 * it modally. On Load, the dialog attaches its button, key and price handlers and fills the unit,
 * spec and brand combos. In edit mode it copies every field of the record from
 * DataCRUD.GetGoodsInInfo into its editor, and the goods image goes through static fields on
 * dlgGoodsImage. After that it sets the operator, supplier and goods type. If an init id was
 * given, it copies that record's goods number and runs the goods-number change handler to fill the
 * rest.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data;
using ZalneNex;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using eldaVex.Data.Model;
using ZalneNex.Utility;
using ZalneNex.Dev;
using DevExpress.XtraReports.UI;


namespace eldaVex.Basic
{
    public partial class dlgGoodsIn : eldaVex.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Holds the record being edited. Only the edit branch of Load assigns it, so it stays null
        /// when adding.
        /// </summary>
        GoodsInfo m_ItemIE;

        /// <summary>
        /// Id of an existing goods-in record whose goods number seeds a new entry. Load acts on it
        /// only when it is above 0.
        /// </summary>
        int m_nInitId = 0;
        /// <summary>
        /// Load sets this back to true every time it runs, whichever mode the dialog is in.
        /// </summary>
        bool m_bFirstAdd = true;
        bool m_bQueryByBarcode = true;  //新增时按条码查商品
        /// <summary>
        /// In edit mode, DataCRUD.GetMultiCode builds this from the record's stored multi-code data
        /// and its main barcode.
        /// </summary>
        string m_strMultiCode;      //多码条码数据
        string m_strNewGoodsNo;
        string m_strNewBarcode;
        DevKeyDownParser m_KeyDownParser;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl labControlText;
        private DevExpress.XtraEditors.CalcEdit calcMemberPrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUnit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtItem;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit calcRetailPrice;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit calcGoodsPrice;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSpec;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit calcStockAlarm;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtProductionBatch;
        private DevExpress.XtraEditors.CheckEdit chkDiscountManual;
        private DevExpress.XtraEditors.CheckEdit chkIntegral;
        private DevExpress.XtraEditors.CalcEdit calcIntegralPrice;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CheckEdit chkShelfLifeAlarm;
        private DevExpress.XtraEditors.DateEdit dateExpiration;
        private DevExpress.XtraEditors.DateEdit dateProduction;
        private DevExpress.XtraEditors.CalcEdit calcShelfLife;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBrand;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSupplier;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.ImageEdit imgGoods;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private ZalneNex.Dev.Temp.ControlGoodsType ctlGoodsType;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.CalcEdit calcTagPrice;
        private DevExpress.XtraEditors.CheckEdit chkDiscountAuto;
        private DevExpress.XtraEditors.CalcEdit calcShelfLifeAlarm;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.CheckEdit chkStockAlarm;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.ButtonEdit btnBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.CheckEdit chkInactive;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWarehouse;
        private DevExpress.XtraEditors.ButtonEdit btnName;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ButtonEdit btnAuxCode;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl lblCustomField1;
        private DevExpress.XtraEditors.TextEdit txtCustomField4;
        private DevExpress.XtraEditors.LabelControl lblCustomField2;
        private DevExpress.XtraEditors.TextEdit txtCustomField2;
        private DevExpress.XtraEditors.TextEdit txtCustomField3;
        private DevExpress.XtraEditors.LabelControl lblCustomField3;
        private DevExpress.XtraEditors.LabelControl lblCustomField4;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.ButtonEdit btnGoodsNo;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.DateEdit dateOperate;
        private DevExpress.XtraEditors.CalcEdit calcGoodsInCount;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.ComboBoxEdit cmbExtra;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOperator;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.CheckEdit chkClearWhenGoodsIn;
        private DevExpress.XtraEditors.CheckEdit chkShelfLife;

        /// <summary>
        /// Returns true only when the dialog closes with DialogResult.OK. For example, Show(8, 0)
        /// opens a new entry seeded from record 8, while Show(0, 15) passes 15 as the edit id.
        /// </summary>
        public static bool Show(int nInitID, int nEditID)
        {
            dlgGoodsIn dlg;
            dlg = new dlgGoodsIn();
            dlg.m_nInitId = nInitID;
            // A zero or negative edit id is not stored, so m_nEditID keeps the base dialog's
            // default.
            if (nEditID > 0)
            {
                dlg.m_nEditID = nEditID;
            }
            return dlg.ShowDialog() == DialogResult.OK;
        }

        private void dlgGoodsIn_Load(object sender, EventArgs e)
        {
            // The operate date editor is set up through DevDateEdit before any value is loaded
            // into it.
            DevDateEdit.InitDateTime(dateOperate);
            // Button, leave and click handlers are attached here in code, not in the designer, so
            // they take effect only after the form loads.
            btnGoodsNo.ButtonClick += new ButtonPressedEventHandler(txtGoodsNo_ButtonClick);
            btnBarcode.ButtonClick += new ButtonPressedEventHandler(txtBarcode_ButtonClick);
            btnBarcode.Leave += new EventHandler(txtBarcode_Leave);
            btnName.ButtonClick += new ButtonPressedEventHandler(btnSelect_ButtonClick);
            btnAuxCode.ButtonClick += new ButtonPressedEventHandler(btnMultiCode_ButtonClick);
            imgGoods.ButtonClick += new ButtonPressedEventHandler(btnImage_ButtonClick);
            cmbExtra.ButtonClick += new ButtonPressedEventHandler(btnCustomField_ButtonClick);

            // The combos are filled before the edit branch runs. That way the stored unit, spec
            // and brand values are set on lists that already hold their items.
            ThisPublic.InitComboBasicData(cmbUnit, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(70716));
            ThisPublic.InitComboBasicData(cmbSpec, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378));
            ThisPublic.InitComboBasicData(cmbBrand, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91646));
            // Both dates default to now. The edit branch then replaces them with the record's
            // stored dates.
            dateProduction.EditValue = DateTime.Now;   //生产日期
            dateExpiration.EditValue = DateTime.Now;   //到期日期

            // With KeyPreview on, the form sees each key press before the focused editor does.
            // This lets dlgGoodsIn_KeyDown handle keys typed in any field.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(dlgGoodsIn_KeyDown);
            // Changing the purchase price or the retail price runs a handler, and this includes
            // the changes made when the edit branch loads the stored prices.
            calcGoodsPrice.EditValueChanged += new EventHandler(textEdit_price_2_EditValueChanged);
            calcRetailPrice.EditValueChanged += new EventHandler(textEdit_ChildPrice_1_TextChanged);
            // The clear-after-goods-in checkbox starts from the system setting, in both add and
            // edit mode.
            chkClearWhenGoodsIn.Checked = SysCfg.m_bClearWhenGoodsIn;
            SetEditorsState(true);
            InitHelp();

            // These defaults are used when adding: supplier 0 with an empty name and goods type 0.
            // The edit branch overwrites them from the record.
            int nSupplierId = 0;
            int nGoodsType = 0;
            string strSupplierName = "";

            if (m_bIsEdit)
            {
                // In edit mode the goods number is locked, so an existing record cannot be moved
                // to other goods.
                btnGoodsNo.Properties.ReadOnly = true;
                m_ItemIE = (GoodsInfo)DataCRUD.GetGoodsInInfo(m_nEditID);
                dateOperate.EditValue = m_ItemIE.OperateDate;
                nGoodsType = m_ItemIE.GoodsType;

                btnGoodsNo.EditValue = m_ItemIE.GoodsNo;  //编号
                btnBarcode.EditValue = m_ItemIE.Barcode;  //条码
                btnName.EditValue = m_ItemIE.Name;        //名称
                btnName.Tag = m_ItemIE.GoodsID;
                txtItem.EditValue = m_ItemIE.Item;
                cmbSpec.EditValue = m_ItemIE.Spec;
                cmbUnit.EditValue = m_ItemIE.Unit;
                calcGoodsPrice.EditValue = m_ItemIE.GoodsPrice;           //进货单价
                calcTagPrice.EditValue = m_ItemIE.TagPrice;
                calcRetailPrice.EditValue = m_ItemIE.RetailPrice;              //零售单价
                calcMemberPrice.EditValue = m_ItemIE.MemberPrice;
                calcGoodsInCount.EditValue = m_ItemIE.GoodsInCount;
                // The use flags are stored as integers, and any value above 0 counts as checked.
                // So 1 and 2 both tick the box, while 0 or a negative value leaves it clear.
                chkIntegral.Checked = m_ItemIE.UseIntegral > 0;
                calcIntegralPrice.EditValue = m_ItemIE.IntegralPrice;         //积分基价
                cmbBrand.EditValue = m_ItemIE.Brand;
                dateProduction.EditValue = m_ItemIE.ProductionDate;   //生产日期
                // Shelf life and the shelf-life alarm are converted to int before they are put
                // into their calc editors.
                calcShelfLife.EditValue = Convert.ToInt32(m_ItemIE.ShelfLife);  //保质期
                dateExpiration.EditValue = m_ItemIE.ExpirationDate;   //到期日期
                chkShelfLifeAlarm.Checked = m_ItemIE.UseShelfLifeAlarm > 0;
                calcShelfLifeAlarm.EditValue = Convert.ToInt32(m_ItemIE.ShelfLifeAlarm);          //保质期报警
                chkShelfLife.Checked = m_ItemIE.UseShelfLife > 0;
                txtProductionBatch.EditValue = m_ItemIE.Productionbatch;
                chkStockAlarm.Checked = m_ItemIE.UseStockAlarm > 0;
                calcStockAlarm.EditValue = m_ItemIE.StockAlarm;               //最低库存数量
                chkDiscountManual.Checked = m_ItemIE.UseDiscountManual > 0;
                chkDiscountAuto.Checked = m_ItemIE.UseDiscountAuto > 0;
                // The two status boxes are set as opposites. Status 1 ticks Active, and any other
                // value, such as 0 or 2, ticks Inactive.
                chkActive.Checked = m_ItemIE.Status == 1;
                chkInactive.Checked = !(m_ItemIE.Status == 1);

                btnAuxCode.EditValue = m_ItemIE.CustomField1; //扩展条码
                txtCustomField2.EditValue = m_ItemIE.CustomField2;
                txtCustomField3.EditValue = m_ItemIE.CustomField3;
                txtCustomField4.EditValue = m_ItemIE.CustomField4;
                txtMemo.EditValue = m_ItemIE.Memo;  //备注
                m_strMultiCode = (String)DataCRUD.GetMultiCode(m_ItemIE.MultiCodeData, m_ItemIE.Barcode);

                // When the record has a goods number, manual discount is forced off and its box is
                // disabled. This overrides the value loaded a few lines above.
                if (!string.IsNullOrEmpty(m_ItemIE.GoodsNo))
                {
                    chkDiscountManual.Checked = false;
                    chkDiscountManual.Enabled = false;
                }

                // The supplier is kept in locals because the supplier combo is filled after the
                // branch, using the same call for both modes.
                nSupplierId = m_ItemIE.SupplierID;
                strSupplierName = m_ItemIE.SupplierName;

                /////////////图片
                dlgGoodsImage.m_strImageName = m_ItemIE.ImageName;
                // The image is loaded only when the record names one. GetAttatchFile returns a
                // file path, which is stored and loaded with Image.FromFile. The loaded image is
                // kept in dlgGoodsImage.m_ImageSave and shown in imgGoods.
                if (!string.IsNullOrEmpty(dlgGoodsImage.m_strImageName))
                {
                    string strImagePath = (String)dlgGoodsImage.GetAttatchFile(m_ItemIE.GoodsID, m_ItemIE.ImageName, m_ItemIE.ImageData);
                    dlgGoodsImage.m_strImagePath = strImagePath;
                    dlgGoodsImage.m_ImageSave = (Image)Image.FromFile(strImagePath);
                    imgGoods.Image = dlgGoodsImage.m_ImageSave;
                }
                ////////////
                ThisPublic.InitComboStockQuantity(cmbWarehouse, m_ItemIE.GoodsID, m_ItemIE.WarehouseID);
            }

            // The operator is always the current user, even when an existing record is being
            // edited.
            cmbOperator.EditValue = eldaVex.Data.DataUser.CurrentUser.Name;
            ThisPublic.InitComboSupplier(cmbSupplier, nSupplierId, strSupplierName);
            ctlGoodsType.EditID = nGoodsType;
            // The modified flag on dlgGoodsImage is static. It is cleared here, after any image
            // has been loaded, so that loading the stored image does not count as a change and no
            // flag from an earlier use of the dialog carries over.
            dlgGoodsImage.m_bModified = false;
            m_bFirstAdd = true;
            // The production-date handler is called directly so that its dependent work runs on
            // the date already in dateProduction. That date is either now or the stored production
            // date.
            dateEdit_Production_EditValueChanged(dateProduction, EventArgs.Empty);

            // If the seed record cannot be found, Load returns at once. In that case the
            // goods-number field does not get focus.
            if (m_nInitId > 0)
            {
                GoodsInfo itemInit = (GoodsInfo)DataCRUD.GetGoodsInInfo(m_nInitId);
                if (itemInit == null)
                {
                    return;
                }
                btnGoodsNo.EditValue = itemInit.GoodsNo;
                // When seeding a new entry, the warehouse combo selects the current location, not
                // the seed record's warehouse.
                ThisPublic.InitComboStockQuantity(cmbWarehouse, itemInit.GoodsID, SysCfg.m_nCurrLocationID);
                // The goods-number change handler is called with a null sender to fill the other
                // fields from the copied goods number. Any change to that handler must allow
                // sender to be null.
                buttonEdit_GoodsID_EditValueChanged(null, EventArgs.Empty);
            }
            // Focus goes to the goods number, which is where entry starts in both modes.
            btnGoodsNo.Focus();
        }

        /// <summary>
        /// Registers the whole form, and the clickable text label, with the help manager under the
        /// HelpType value 商品入库.
        /// </summary>
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.商品入库);
            HelpManager.Instance.AddClick(labControlText, ZalneNex.Utility.HelpType.商品入库);
        }
    }
}
