/*
 * Runs a modal goods-out entry dialog. The static Show method builds the form, stores a source
 * goods id and an optional edit id, and returns whether the user closed it with OK. The load
 * handler runs in stages. It wires the button, key and move-next handlers, sets default combo and
 * date values, and initialises the base dialog state. In edit mode it then copies the stored
 * goods-out record into the controls, including its image, which is fetched as bytes and turned
 * into base64. Both modes then fill in the operator, supplier and goods type and set m_bLoad. When
 * a source goods id was given, its goods number and warehouse list are applied last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex;
using ZalneNex.Dev;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Basic;
using DevExpress.XtraEditors.Repository;
using ZalneNex.Db;
using eldaVex.Temp;

namespace eldaVex.Basic
{
    public partial class dlgGoodsOut : eldaVex.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Opens the dialog in add mode unless nEditID is positive, and returns true only when
        /// ShowDialog reports DialogResult.OK.
        /// </summary>
        public static bool Show(int nInitID, int nEditID)
        {
            dlgGoodsOut fm = new dlgGoodsOut();
            // This has to be set before ShowDialog, because the load handler reads it while the
            // form opens.
            fm.m_nInitID = nInitID;
            // When nEditID is zero or negative, EditID is left unset and the form opens as a new
            // entry.
            if (nEditID > 0) fm.EditID = nEditID;

            return (fm.ShowDialog() == DialogResult.OK);

        }

        /// <summary>
        /// Holds the goods-out record read in edit mode. Nothing in this handler assigns it in add
        /// mode.
        /// </summary>
        eldaVex.Data.Model.GoodsInfo m_info;
        /// <summary>
        /// The id of an existing goods item to base a new entry on. Only values above zero take
        /// effect in the load handler.
        /// </summary>
        int m_nInitID;


        /// <summary>
        /// Becomes true only after every control value has been written, just before the first
        /// direct call to dateExpiration_Changed.
        /// </summary>
        bool m_bLoad;
        /// <summary>
        /// Filled only in edit mode, from the record's multi-code data and main barcode.
        /// </summary>
        string m_strGoodsBarCode;
        int m_nSelectedGoodstype;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit txtSaleCost;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cboUnit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtItem;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit txtRetailPrice;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CalcEdit txtGoodsPrice;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit cboSpec;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtProductionBatch;
        private DevExpress.XtraEditors.DateEdit dateProduction;
        private DevExpress.XtraEditors.DateEdit dateExpiration;
        private DevExpress.XtraEditors.CalcEdit txtShelfLife;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit cboBrand;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ComboBoxEdit cboSupplier;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ImageEdit imgGoods;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private ZalneNex.Dev.Temp.ControlGoodsType ctlGoodsType;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.CalcEdit txtTagPrice;
        private DevExpress.XtraEditors.ButtonEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.ComboBoxEdit cboWarehouse;
        private DevExpress.XtraEditors.ButtonEdit txtName;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ButtonEdit txtCustomField1;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtCustomField4;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtCustomField2;
        private DevExpress.XtraEditors.TextEdit txtCustomField3;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ButtonEdit txtGoodsNo;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.DateEdit dateOperate;
        private DevExpress.XtraEditors.CalcEdit txtGoodsOutCount;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.ComboBoxEdit cboInput;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.ComboBoxEdit cboOperator;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.CheckEdit chkUseShelfLife;

        #region 窗体事件处理
        /// <summary>
        /// The order of the stages matters. Defaults are applied first and record values
        /// afterwards, so in edit mode the loaded data wins. The source-goods copy runs last, after
        /// m_bLoad is set.
        /// </summary>
        private void dlgGoods_Load(object sender, EventArgs e)
        {
            // Add mode starts with an empty operate date. In edit mode the record's date replaces
            // it further down.
            ClearDateValue(dateOperate);

            txtGoodsNo.ButtonClick += new ButtonPressedEventHandler(txtGoodsNo_ButtonClick);
            txtBarcode.ButtonClick += new ButtonPressedEventHandler(txtBarcode_ButtonClick);
            // Besides its button click, the barcode field gets a move-next handler through
            // HookButtonEditEvent.
            HookButtonEditEvent(txtBarcode, new EventHandler(txtBarcode_MoveNext));
            txtName.ButtonClick += new ButtonPressedEventHandler(txtName_ButtonClick);
            txtCustomField1.ButtonClick += new ButtonPressedEventHandler(txtCustomField1_ButtonClick);
            imgGoods.ButtonClick += new ButtonPressedEventHandler(imgGoods_ButtonClick);
            cboInput.ButtonClick += new ButtonPressedEventHandler(cboInput_ButtonClick);

            // The default unit, spec and brand texts are looked up by numeric key and then placed
            // in the combos.
            SetComboValue(cboUnit, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(70716));
            SetComboValue(cboSpec, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378));
            SetComboValue(cboBrand, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91646));
            // Both dates start at the current date, and edit mode overwrites them with the
            // record's dates.
            SetDateValue(dateExpiration, GetCurrentDate());
            SetDateValue(dateProduction, GetCurrentDate());

            // KeyPreview makes the form's KeyDown fire before the focused control handles the key,
            // so dlgGoodsOut_KeyDown sees keys pressed in every field.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(dlgGoodsOut_KeyDown);
            HookCalcEditEvent(txtGoodsPrice, new EventHandler(txtGoodsPrice_MoveNext));
            HookCalcEditEvent(txtRetailPrice, new EventHandler(txtRetailPrice_MoveNext));

            // These setup calls run before any record value is written, so in edit mode the values
            // loaded below are the last ones set.
            InitEditState(true);
            ResetBrand();
            InitControls();

            // These defaults reach SetSupplier and SetGoodsType unchanged in add mode: supplier 0
            // with an empty name, and goods type 0.
            int nSupplierID = 0;
            int nGoodsType = 0;
            string strSupplierName = "";

            // m_bIsEdit comes from the base dialog. This branch reads the goods-out record with id
            // m_nEditID and fills every field from it.
            if (m_bIsEdit)
            {
                NormalizeText(GetEditText(txtGoodsNo), true);
                m_info = eldaVex.Data.DataCRUD.GetGoodsOutInfo(m_nEditID);

                SetDateValue(dateOperate, m_info.OperateDate);
                nGoodsType = m_info.GoodsType;
                SetEditText(txtGoodsNo, m_info.GoodsNo);
                SetEditText(txtBarcode, m_info.Barcode);
                SetEditText(txtName, m_info.Name);
                SetEditValue(txtName, m_info.GoodsID);
                SetEditText(txtItem, m_info.Item);
                SetEditText(cboSpec, m_info.Spec);
                SetEditText(cboUnit, m_info.Unit);

                SetCalcValue(txtGoodsPrice, m_info.GoodsPrice);
                SetCalcValue(txtTagPrice, m_info.TagPrice);
                SetCalcValue(txtRetailPrice, m_info.RetailPrice);
                SetCalcValue(txtSaleCost, m_info.SaleCost);
                SetCalcValue(txtGoodsOutCount, m_info.GoodsOutCount);
                SetEditText(cboBrand, m_info.Brand);

                SetDateValue(dateProduction, m_info.ProductionDate);
                // The stored shelf life passes through GetShelfLifeValue before it is shown in the
                // calc edit.
                SetCalcValue(txtShelfLife, GetShelfLifeValue(m_info.ShelfLife));
                SetDateValue(dateExpiration, m_info.ExpirationDate);
                // UseShelfLife is stored as a number. Any value above zero ticks the box, while
                // zero or a negative value leaves it unticked.
                chkUseShelfLife.Checked = ( m_info.UseShelfLife > 0 );
                SetEditText(txtProductionBatch, m_info.Productionbatch);   // 生产批号

                //custom fields
                SetEditText(txtCustomField1, m_info.CustomField1);
                SetEditText(txtCustomField2, m_info.CustomField2);
                SetEditText(txtCustomField3, m_info.CustomField3);
                SetEditText(txtCustomField4, m_info.CustomField4);

                SetEditText(txtMemo, m_info.Memo);
                // GetMultiBarcode merges the multi-code data with the main barcode, and its result
                // is cast to string.
                m_strGoodsBarCode = (string)GetMultiBarcode(m_info.MultiCodeData, m_info.Barcode);
                ApplyGoodsNo(m_info.GoodsNo);

                nSupplierID = m_info.SupplierID;
                strSupplierName = m_info.SupplierName;

                // The image name is always copied, but image bytes are fetched only when the name
                // is non-empty.
                dlgGoodsImage.m_strImageName = m_info.ImageName;
                if (!string.IsNullOrEmpty(dlgGoodsImage.m_strImageName))
                {
                    //base64string - compatible with alpha and beta
                    string strBase64String = Convert.ToBase64String(eldaVex.Data.DataCRUD.GetImageData(m_info.GoodsID) ?? new byte[0]);
                    // Despite its name, m_strImagePath receives the base64 text, not a file path.
                    dlgGoodsImage.m_strImagePath = strBase64String;
                    dlgGoodsImage.m_ImageSave = (Image)ctlProduct.ConvertBase64StringToImage(strBase64String);
                    imgGoods.Image = dlgGoodsImage.m_ImageSave;
                }

                // Fills the warehouse list for this goods item and passes in the record's
                // warehouse id.
                LoadWarehouseList(cboWarehouse, m_info.GoodsID, m_info.WarehouseID);
            }

            // In both modes the operator is set to the current user's name. This line does not
            // read any operator from the record.
            SetEditText(cboOperator, eldaVex.Data.DataUser.CurrentUser.Name);
            // In add mode this receives supplier 0 with an empty name. In edit mode it receives
            // the record's supplier.
            SetSupplier(cboSupplier, nSupplierID, strSupplierName);
            SetGoodsType(ctlGoodsType, nGoodsType);
            // Clearing the modified flag here means the image set during loading does not count as
            // a user change.
            dlgGoodsImage.m_bModified = false;
            m_bLoad = true;
            // The handler is called directly once, after m_bLoad is true, so its logic runs
            // against the values just loaded or defaulted.
            dateExpiration_Changed(dateExpiration, EventArgs.Empty);

            // Copying from a source item happens in either mode, after the edit-mode values. It
            // overwrites the goods number and reloads the warehouse list.
            if (m_nInitID > 0)
            {
                // 说明是基于原有货品添加新货品
                eldaVex.Data.Model.GoodsInfo sourceInfo;
                // The source goods is read for the current location, and that same location id
                // then selects the warehouse at 210.
                sourceInfo = eldaVex.Data.DataCRUD.GetGoodsInfo(m_nInitID, SysCfg.m_nCurrLocationID);

                SetEditText(txtGoodsNo, sourceInfo.GoodsNo);
                LoadWarehouseList(cboWarehouse, sourceInfo.GoodsID, SysCfg.m_nCurrLocationID);
                // The goods-changed handler is invoked with a null sender, so it must not rely on
                // the sender to find the control.
                InitGoods_Changed(null, EventArgs.Empty);
            }
        }
        #endregion 窗体事件处理

    }


}
