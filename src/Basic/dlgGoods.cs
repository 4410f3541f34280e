/*
 * Declares the controls and editing state of a goods add/edit dialog built on dlgBaseAddEdit,
 * together with its constructor and disposal. The constructor calls InitializeComponent to build
 * the form. Dispose releases the shared components container and then hands off to the base class,
 * which follows the standard Windows Forms dispose pattern.
 */
using System.Windows.Forms;
using eldaVex.Data.Model;
using eldaVex.Temp;
using DevExpress.XtraEditors;
using ZalneNex.Dev;

namespace eldaVex.Basic
{
    public partial class dlgGoods : dlgBaseAddEdit
    {
        /// <summary>
        /// Container for components that need disposal along with the form. It is released only by
        /// the disposing branch of Dispose, and it may still be null when Dispose runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;
        private LabelControl labelControl1;
        private CalcEdit calcSaleCost;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private ComboBoxEdit txtUnit;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private TextEdit txtItem;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private CalcEdit calcTagPrice;
        private LabelControl labelControl12;
        private CalcEdit calcRetailPrice;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private ComboBoxEdit txtSpec;
        private LabelControl labelControl15;
        private CalcEdit calcProfitRate;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private TextEdit txtProductionBatch;
        private CheckEdit chkUseIntegral;
        private CheckEdit chkUseShelfLife;
        private CalcEdit calcMemberPrice;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private CheckEdit chkUseShelfLifeAlarm;
        private DateEdit dateProduction;
        private DateEdit dateExpiration;
        private CalcEdit calcIntegralPrice;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private ComboBoxEdit txtBrand;
        private LabelControl labelControl24;
        private ComboBoxEdit cmbSupplier;
        private LabelControl labelControl25;
        private GroupControl groupControl1;
        private LabelControl labelControl26;
        private ImageEdit picGoods;
        private LabelControl labelControl27;
        private ZalneNex.Dev.Temp.ControlGoodsType cmbGoodsType;
        private LabelControl labelControl28;
        private CalcEdit calcShelfLife;
        private CheckEdit chkUseStockAlarm;
        private CalcEdit calcShelfLifeAlarm;
        private LabelControl labelControl29;
        private CheckEdit chkUseDiscountManual;
        private LabelControl labelControl30;
        private ButtonEdit txtGoodsNo;
        private LabelControl labelControl31;
        private CheckEdit chkUseDiscountAuto;
        private CheckEdit chkStatus;
        private ComboBoxEdit ucGoodsStock;
        private ButtonEdit txtBarcode;
        private GroupControl groupControl2;
        private ButtonEdit txtName;
        private TextEdit txtMemo;
        private LabelControl btnHelp;
        private TextEdit txtCustomField2;
        private LabelControl lblCustomField1;
        private TextEdit txtCustomField3;
        private TextEdit txtCustomField4;
        private LabelControl lblCustomField2;
        private LabelControl lblCustomField3;
        private LabelControl lblCustomField4;
        private ButtonEdit txtCustomField1;
        private CalcEdit calcStockAlarm;
        private CheckEdit chkDisable;
        private GoodsInfo m_fEditInfo;
        private int m_nCopyID;
        private bool m_bLoaded;
        /// <summary>
        /// This is the only string field with an initializer, so it starts non-null, while
        /// m_strNewGoodsNo and m_strNewBarCode stay null until something assigns them.
        /// </summary>
        private string m_strMultiCode = "";
        private string m_strNewGoodsNo;
        private string m_strNewBarCode;
        private int m_nDefaultType;
        private DevKeyDownParser m_keyDownParser;

        public dlgGoods()
        {
            // This call must come first, because every control field above is null until it runs
            // and any code that touches a control would throw before then.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only when disposing is true, meaning the call came from
            // Dispose() and not from a finalizer, where the container may already be finalized.
            // The null check covers a form whose container was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This call runs on both branches, so the base dialog and the form always release
            // their own resources, even when there is no container to dispose.
            base.Dispose(disposing);
        }
    }
}
