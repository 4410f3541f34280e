/*
 * Shows one goods record for the current location read-only and lets the user enter a new stock
 * quantity with a remark. Show stores the goods ID before opening the modal dialog, so the Load
 * handler can fetch the record. Show returns true only when the OK handler sets DialogResult.OK.
 * On OK, the difference between the new and current stock, rounded to three places, is posted as a
 * stock movement and logged. A zero difference or a failed post leaves the dialog open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using eldaVex.Properties;
using ZalneNex.Dev;
using DevExpress.XtraEditors;
using ZalneNex.Utility;
using ZalneNex;
using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.Basic
{
    /// <summary>
    /// 调整库存窗体
    /// </summary>
    public partial class dlgAdjustInventory3 : DevExpress.XtraEditors.XtraForm
    {
        #region 属性

        /// <summary>
        /// 商品ID
        /// </summary>
        private int m_nGoodsID;

        #endregion

        #region 构造函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public dlgAdjustInventory3()
        {
            InitializeComponent();
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 显示调整库存窗体
        /// </summary>
        /// <param name="nGoodsID">商品ID</param>
        /// <returns>调整成功返回true</returns>
        public static bool Show(int nGoodsID)
        {
            dlgAdjustInventory3 dlg = new dlgAdjustInventory3();
            // This must be set before ShowDialog, because the Load handler reads it to fetch the
            // record.
            dlg.m_nGoodsID = nGoodsID;
            return dlg.ShowDialog() == DialogResult.OK;
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlgAdjustInventory3_Load(object sender, System.EventArgs e)
        {
            SetHelp();
            // The lookup uses both the goods ID and the current location; a null result means no
            // record and goes to the else branch.
            GoodsInfo goodsInfo = DataCRUD.GetGoodsInfo(m_nGoodsID, SysCfg.m_nCurrLocationID);
            if (goodsInfo != null)
            {
                this.txtGoodsNo.Text = goodsInfo.GoodsNo;
                this.txtBarcode.Text = goodsInfo.Barcode;
                this.txtName.Text = goodsInfo.Name;
                this.txtItem.Text = goodsInfo.Item;
                this.cmbSpec.Text = goodsInfo.Spec;
                this.ctlGoodsType.EditID = goodsInfo.GoodsType;
                this.cmbSupplier.Text = goodsInfo.SupplierName;
                this.calcCost.Value = goodsInfo.LatestCost;
                this.calcRetailPrice.Value = goodsInfo.RetailPrice;
                this.txtProfit.Text = string.Format("{0}%", ThisPublic.CalcProfitPercent(calcCost.Value, calcRetailPrice.Value));
                this.calcMemberPrice.Value = goodsInfo.MemberPrice;
                this.calcStock.Value = goodsInfo.StockQuantity;
                // The new quantity starts equal to the current one, so pressing OK without editing
                // gives a zero difference and is rejected.
                this.calcNewStock.Value = calcStock.Value;
            }
            else
            {
                DevFunc.TextEditMsgError(txtGoodsNo, "商品不存在！");
                // Disabling OK stops a movement from being posted for a missing record, and
                // returning skips the focus step below.
                this.btnOK.Enabled = false;
                return;
            }
            // Focusing and selecting the new-stock editor lets the user type over the value
            // directly.
            calcNewStock.Select();
            calcNewStock.SelectAll();
        }

        /// <summary>
        /// 确认操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            bool bResult = false;
            // The signed difference is posted, not the new total; for example, current 10 and new
            // 12.5 give 2.5, while new 8 gives -2.
            decimal dcCurrCount = calcNewStock.Value - calcStock.Value;
            dcCurrCount = DlMath.Round(dcCurrCount, 3);
            if (dcCurrCount != 0)
            {
                string taskName = string.Format("调整库存，备注：{0}", txtRemark.Text.Trim());
                string strBarcode = txtBarcode.Text.Trim();
                bResult = DataCRUD.AddLib(SysCfg.m_nCurrLocationID, m_nGoodsID, strBarcode, dcCurrCount, taskName,
                    InOutType.调库, true);
                if (bResult == true)
                {
                    string msg = string.Format("调整库存，商品：{0}，原库存：{1}，调整后库存：{2}", this.txtGoodsNo.Text, this.calcStock.Value, this.calcNewStock.Value);
                    // The log keeps both the old and the new quantity, not just the difference.
                    DataCRUD.SaveLog(LogType.AdjustInventory, msg);

                    ZalneNex.Dev.PublicFunc.MsgSuccess("调整库存成功！");
                    // Setting DialogResult closes the modal dialog and makes Show return true.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    ZalneNex.Dev.PublicFunc.MsgError("修改失败！");
                    return;
                }

            }
            else
            {
                // Equal quantities post nothing, and the dialog stays open for another entry.
                DevFunc.TextEditMsgError(calcNewStock, "调整后库存与实际库存相同！");
                return;
            }

        }

        /// <summary>
        /// 帮助设置
        /// </summary>
        private void SetHelp()
        {
            HelpManager.Instance.Add(this, HelpType.调整库存);
            HelpManager.Instance.AddClick(lblHelp, HelpType.调整库存);
        }

        #endregion
    }
}
