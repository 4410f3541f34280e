/*
 * Handles entry of counted quantities on the stocktaking dialog and sets its buttons to match the
 * current stocktaking status. A scanned code is looked up for the warehouse, optionally read as a
 * scale barcode, and added to or subtracted from the matching row of the grid's DataTable. A
 * separate command writes one fixed value into every selected row instead. Both paths recompute
 * the difference and amount columns the same way and fill an empty timestamp. SetControlEnable
 * decides when the grid is editable, and btnSetActual_Click checks that flag before it writes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Interface;
using eldaVex.Data;
using eldaVex.Data.Model;
using System;
using System.Data;
using System.Windows.Forms;

namespace eldaVex.Report
{
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region 事件

        /// <summary>
        /// Writes one entered value into both quantity columns of every selected row, then
        /// recalculates the columns derived from them.
        /// </summary>
        private void btnSetActual_Click(object sender, EventArgs e)
        {
            // Editable is only set to true for the 开始盘点 status in SetControlEnable, so bulk entry
            // is refused in every other status.
            if (!dgrdvStocktakingDetail.OptionsBehavior.Editable)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(84952));
                return;
            }
            if (dgrdvStocktakingDetail.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85134));
                return;
            }

            decimal value = InputDecimal();
            // decimal.MinValue is treated as a cancelled input, and no row is changed.
            if (value == decimal.MinValue)
                return;

            foreach (int rowHandle in dgrdvStocktakingDetail.GetSelectedRows())
            {
                DataRow dr = dgrdvStocktakingDetail.GetDataRow(rowHandle);
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85038)] = value;
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85076)] = value;
                // The difference is the new value minus the column it is compared against.
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82968)] = value - (decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57264)];
                // The amount is the difference times the row's price, rounded to a whole number
                // with Math.Round's default banker's rounding: a difference of 2.5 at price 1
                // gives 2, and 3.5 gives 4.
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60592)] = Math.Round((decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82968)] * (decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4118)]);
                // Only an empty timestamp is filled, so a row keeps the time of its first entry
                // through later edits.
                if (Convert.IsDBNull(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85104)]))
                    dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85104)] = DateTime.Now;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            dgrdvStocktakingDetail.SelectAll();
        }

        private void beGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only shows a message; no lookup opens from this button.
            MessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85212));
        }

        /// <summary>
        /// Processes the code in beGoodsNo when Enter is pressed. cbxChange index 0 means subtract
        /// mode, and any other index means add mode.
        /// </summary>
        private void cbxChange_KeyDown(object sender, KeyEventArgs e)
        {
            string goodsno;
            Boolean IsSubtract;

            decimal number = 0;//编码，重量，数量
            decimal unitPrice = 0;
            decimal weight = 0;
            decimal totalPrice = 0;
            decimal price = 0;

            GoodsInfo gi = null;

            // Escape clears the code and resets the message. Any key other than Enter is ignored,
            // so normal typing is unaffected.
            if (Keys.Escape == e.KeyCode)
            {
                beGoodsNo.Text = "";
                lblNews.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85230);
                ZalneNex.PubFun.ErrorSound();
                return;
            }
            else if (Keys.Return != e.KeyCode)
                return;

            // Scanning is accepted only while the status is 开始盘点.
            if (m_status != StocktakingStatus.开始盘点)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(84952));
                beGoodsNo.Text = "";
                lblNews.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85230);
                return;
            }

            goodsno = beGoodsNo.Text.Trim();

            #region 条码是否存在
            if ("" == goodsno)
            {
                lblNews.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85230);
                return;
            }
            #endregion

            IsSubtract = cbxChange.SelectedIndex == 0;

            #region 去商品信息
            // The second argument is 0 in subtract mode and 1 otherwise. A null result means the
            // code is unknown for this warehouse.
            gi = DataCRUD.GetGoodsInfoByStocktackID(si.WarehouseID, IsSubtract ? 0 : 1, goodsno) as GoodsInfo;
            if (null == gi)
            {
                beGoodsNo.Text = "";
                lblNews.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85240);
                ZalneNex.PubFun.ErrorSound();
                return;
            }
            #endregion

            // A plain scan counts as one unit unless the scale branch below replaces it.
            number = 1;

            #region 去称读取信息
            // In add mode, a code that differs from the item's own barcode is read as a scale
            // barcode. Subtract mode skips this branch and always removes 1.
            if (!IsSubtract && gi.Barcode != goodsno)
            {
                if (!DataCRUD.GetScaleBarWeight(goodsno, out unitPrice, out weight, out totalPrice))
                {
                    beGoodsNo.Text = "";
                    lblNews.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85240);
                    ZalneNex.PubFun.ErrorSound();
                    return;
                }

                // When the label carries only a total price, the weight is derived from it: a
                // total of 12.50 at unit price 5 gives 2.500. The retail price stands in for a
                // missing unit price. If both are 0, the weight stays 0 and the scan changes
                // nothing.
                if (weight == 0 && totalPrice != 0)
                {
                    if (unitPrice == 0 && gi.RetailPrice != 0)
                        unitPrice = gi.RetailPrice;
                    if (unitPrice != 0)
                        weight = Math.Round(totalPrice / unitPrice, 3);
                }

                number = weight;

                // price stays 0 unless this setting is on, and a price of 0 leaves the row's
                // existing price untouched below.
                if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                    price = unitPrice;
            }
            #endregion

            #region 重复
            // Only items already in the detail table can be counted; a scan never adds a new row.
            DataTable dt = dgrdiStocktakingDetail.DataSource as DataTable;
            int rowIndex = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998)] as string == gi.GoodsNo)
                {
                    if (price > 0)
                        dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4118)] = price;

                    // An empty counted cell is taken as 0 before the scanned amount is added, or
                    // removed in subtract mode.
                    dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85038)] = (decimal)ZalneNex.PubFun.IsNull(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85038)], 0m) + (IsSubtract ? -number : number);
                    dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85076)] = (decimal)ZalneNex.PubFun.IsNull(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85076)], 0m) + (IsSubtract ? -number : number);
                    // Same recalculation as in btnSetActual_Click, applied to the accumulated
                    // quantity.
                    dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82968)] = (decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85038)] - (decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57264)];
                    dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60592)] = Math.Round((decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82968)] * (decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4118)]);
                    if (Convert.IsDBNull(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85104)]))
                        dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85104)] = DateTime.Now;

                    beGoodsNo.Text = "";
                    lblNews.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43792) + number.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26470));

                    // Clears the earlier selection so that only the updated row is selected and
                    // focused after each scan.
                    foreach (int selected in dgrdvStocktakingDetail.GetSelectedRows())
                        dgrdvStocktakingDetail.UnselectRow(selected);

                    // rowIndex is the row's position in the DataTable. GetRowHandle maps it to the
                    // grid's handle, so the right row is focused even when the view is sorted or
                    // filtered.
                    int rowHandle = dgrdvStocktakingDetail.GetRowHandle(rowIndex);
                    dgrdvStocktakingDetail.FocusedRowHandle = rowHandle;
                    dgrdvStocktakingDetail.SelectRow(rowHandle);

                    ZalneNex.PubFun.OkSound();

                    return;
                }
                rowIndex++;
            }
            #endregion

            // Reached when the item exists for the warehouse but has no row in this stocktaking.
            beGoodsNo.Text = "";
            lblNews.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85240);
            ZalneNex.PubFun.ErrorSound();
        }
        #endregion

        #region 方法

        /// <summary>
        /// Enables buttons and grid editing according to m_status. A status not listed here leaves
        /// every control as it was.
        /// </summary>
        void SetControlEnable()
        {
            StocktakingStatus s_status = m_status;

            switch (s_status)
            {
                case StocktakingStatus.待盘:
                    {
                        btnBeginStocktaking.Enabled = true;
                        btnPauseStocktaking.Enabled = false;
                        btnEndStocktaking.Enabled = false;
                        btnClose.Enabled = true;

                        btnMatchByCalculate.Enabled = false;
                        btnMatchByInput.Enabled = false;
                        dgrdvStocktakingDetail.OptionsBehavior.Editable = false;
                    }
                    break;
                // This is the only status that makes the grid editable, which both entry paths
                // above depend on.
                case StocktakingStatus.开始盘点:
                    {
                        btnBeginStocktaking.Enabled = false;
                        btnPauseStocktaking.Enabled = true;
                        btnEndStocktaking.Enabled = true;
                        btnClose.Enabled = true;

                        btnMatchByCalculate.Enabled = true;
                        // The calculate button is enabled in both 开始盘点 and 暂停盘点, but its caption
                        // differs between them.
                        btnMatchByCalculate.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85172);
                        btnMatchByInput.Enabled = false;
                        dgrdvStocktakingDetail.OptionsBehavior.Editable = true;
                    }
                    break;
                case StocktakingStatus.暂停盘点:
                    {
                        btnBeginStocktaking.Enabled = false;
                        btnPauseStocktaking.Enabled = false;
                        btnEndStocktaking.Enabled = false;
                        btnClose.Enabled = true;

                        btnMatchByCalculate.Enabled = true;
                        btnMatchByCalculate.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85192);
                        dgrdvStocktakingDetail.OptionsBehavior.Editable = false;
                        btnMatchByInput.Enabled = false;
                    }
                    break;
                // In 查看盘点, btnClose is disabled and btnMatchByInput is the only match command
                // available.
                case StocktakingStatus.查看盘点:
                    {
                        btnBeginStocktaking.Enabled = false;
                        btnPauseStocktaking.Enabled = false;
                        btnEndStocktaking.Enabled = false;
                        btnClose.Enabled = false;

                        btnMatchByCalculate.Enabled = false;
                        btnMatchByInput.Enabled = true;
                        dgrdvStocktakingDetail.OptionsBehavior.Editable = false;
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
