/*
 * Runs the checkout side of the point-of-sale dialog: a whole-order discount, working out how the
 * amount due is paid, and saving and printing the finished sale. The pay paths start with
 * CheckPosDetail, which refuses an empty order and zeroes the cash, voucher, bank, stored-value
 * and change fields. A payment step then fills those fields, either from the typed amount or from
 * dlgUnionPay. Print builds a PosInfo from those fields and the form totals through GetPosInfo,
 * saves it in a database transaction and then resets the form, so the payment fields must be
 * filled before Print runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.POS.Print;
using ZalneNex.Db;

namespace eldaVex.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        #region 减金额

        void NumPad1_NumberClick(object sender, System.EventArgs e)
        {
            // Guards the division below; with a zero retail total a message is shown instead.
            if (m_dbRetailMoney == 0)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(468144));
                return;
            }

            // Percentage of the retail total left after line discounts, rounded to a whole number
            // (decimal Math.Round rounds halves to even): retail 200 with 30 of line discounts
            // gives 170 / 200 * 100 = 85.
            decimal dbRate = Math.Round((m_dbRetailMoney - m_dbDetailDiscount) / m_dbRetailMoney * 100);
            if (!Global.DoTotalDiscount(m_dbRetailMoney, dbRate, false))
            {
                return;
            }

            // The amount box gets focus with its text selected, so the next typed amount replaces
            // it.
            RefreshTotal();
            txtSigning.Focus();
            txtSigning.SelectAll();
        }

        #endregion

        #region Pay_Click

        /// <summary>
        /// Pays straight through dlgUnionPay when that option is on in SysCfg, passing the attached
        /// member's balance or zero without a member.
        /// </summary>
        public void UnionPayIndependent()
        {
            if (!SysCfg.m_bUseUnionPay)
            {
                return;
            }

            if (!CheckPosDetail())
            {
                return;
            }

            decimal dbBalance = new decimal(0);

            if (_memberInfo != null)
            {
                dbBalance = _memberInfo.Balance;
            }

            if (UnionPayNew(m_dbReceiveMoney, dbBalance))
            {
                Print();
            }
        }

        /// <summary>
        /// On OK, copies the dialog's payment type and amounts into form state, with its coupon
        /// amount going to m_dbVoucher. On cancel it returns false and leaves the fields as
        /// CheckPosDetail zeroed them.
        /// </summary>
        private bool UnionPayNew(decimal dbShouldPay, decimal dbBalance)
        {
            dlgUnionPay dlgPay = new dlgUnionPay();
            dlgPay.m_dbShoudPay = dbShouldPay;
            dlgPay.m_dbBalance = dbBalance;
            bool bCommited = dlgPay.ShowDialog() == DialogResult.OK;
            if (!bCommited)
            {
                return bCommited;
            }

            this.m_ptType = dlgPay.m_ptType;
            this.m_dbCash = dlgPay.m_dbCash;
            this.m_dbVoucher = dlgPay.m_dbCoupon;
            this.m_dbBank = dlgPay.m_dbBank;
            this.m_dbStore = dlgPay.m_dbStore;
            this.m_dbReturn = dlgPay.m_dbReturn;

            return bCommited;
        }

        private void cmdCash_Click(object sender, System.EventArgs e)
        {
            if (!CheckPosDetail())
            {
                return;
            }

            // With PayType_Null the sale goes straight to Print, which then records the amount due
            // as Signing instead of a payment split.
            if (m_ptType != PayType.PayType_Null)
            {
                if (SysCfg.m_bUseUnionPay)
                {
                    if (!GetCashPayType())
                    {
                        return;
                    }
                }
                else if (!IsCash())
                {
                    return;
                }
            }

            Print();
        }

        /// <summary>
        /// Tries three ways in order: cash alone covers the amount due, then cash plus member
        /// balance, and otherwise the payment dialog decides.
        /// </summary>
        private bool GetCashPayType()
        {
            decimal dbBalance = new decimal(0);

            if (_memberInfo != null)
            {
                dbBalance = _memberInfo.Balance;
            }

            //获取现金支付金额，重新计算返回金额
            decimal dbReceiveCash;
            // A non-numeric entry leaves dbReceiveCash at 0, so it falls through to the later
            // branches.
            decimal.TryParse(txtSigning.Text.Trim(), out dbReceiveCash);

            // Due 87 and typed 100 gives cash 100, change 13 and type Cash.
            if (dbReceiveCash >= m_dbReceiveMoney)
            {
                //现金	
                m_dbCash = dbReceiveCash;
                m_dbReturn = m_dbCash - m_dbReceiveMoney;
                m_ptType = PayType.Cash;
                return true;
            }

            // Due 87, typed 50 and balance 40 gives cash 50 and store 37; m_ptType keeps its
            // current value.
            if (dbReceiveCash + dbBalance >= m_dbReceiveMoney)
            {
                m_dbCash = dbReceiveCash;
                m_dbStore = m_dbReceiveMoney - m_dbCash;
                return true;
            }

            return UnionPayNew(m_dbReceiveMoney, dbBalance);
        }

        private bool IsCash()
        {
            // When called from cmdCash_Click this runs CheckPosDetail a second time, zeroing the
            // payment fields again.
            if (!CheckPosDetail())
            {
                return false;
            }

            double dbReceiveMoney = 0;
            // With auto pay on, an empty or zero entry is replaced by the formatted amount due
            // before CheckPayMoney checks it.
            if (SysCfg.m_bAutoPay)
            {
                double.TryParse(txtSigning.Text.Trim(), out dbReceiveMoney);
                if (dbReceiveMoney == 0)
                {
                    txtSigning.Text = m_dbReceiveMoney.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12696));
                }
            }

            return CheckPayMoney();
        }

        private bool CheckPosDetail()
        {
            DataTable dtDetail = gcOrder.DataSource as DataTable;
            if (dtDetail.Rows.Count == 0)
            {
                txtSigning.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169314);
                return false;
            }

            // Zeroed so amounts from an earlier attempt cannot carry into this one.
            m_dbCash = new decimal(0);
            m_dbVoucher = new decimal(0);
            m_dbBank = new decimal(0);
            m_dbStore = new decimal(0);
            m_dbReturn = new decimal(0);
            return true;
        }

        #endregion

        #region 结算数据操作

        private PosInfo GetPosInfo()
        {
            PosInfo info = new PosInfo();

            info.TermNo = SysCfg.m_strTerminalNo;
            info.WarehouseID = SysCfg.m_nLoginLocationID;
            info.FlowNo = lblRetailCount.Text;
            info.Operator = DataUser.CurrentUser.Name;

            info.RetailCount = m_dbRetailCount;
            info.RetailMoney = m_dbRetailMoney;

            info.DetailDiscount = m_dbDetailDiscount;
            info.DetailMoney = m_dbDetailMoney;
            info.DetailCost = m_dbDetailCost;

            info.Tax = m_dbTax;
            info.WithTax = m_dbWithTax;

            // Preferential adds m_dbMaLing and m_dbRound, and RetailProfit below subtracts it from
            // the line profit.
            info.Preferential = m_dbMaLing + m_dbRound;
            info.Receivables = m_dbReceiveMoney;
            info.PayTypeID = (int)m_ptType;

            if (m_ptType != PayType.PayType_Null)
            {
                info.CardMoney = m_dbStore;

                info.Bank = m_dbBank;

                info.Voucher = m_dbVoucher;

                // Cash is the part of the amount due not covered by other tenders, so due 87 with
                // store 37 gives Cash 50. ReceiveMoney is everything tendered: cash 100 on a due
                // of 87 gives ReceiveMoney 100 and Change 13.
                info.Cash = m_dbReceiveMoney - (m_dbStore + m_dbBank + m_dbVoucher);
                info.ReceiveMoney = m_dbCash + m_dbStore + m_dbBank + m_dbVoucher;

                info.Change = m_dbReturn;

                info.ReceivedMoney = info.Receivables;
            }
            else
            {
                // Without a payment type only Signing receives the amount due.
                info.Signing = m_dbReceiveMoney;
            }

            info.DetailProfit = m_dbDetailProfit;
            info.RetailProfit = info.DetailProfit - info.Preferential;
            info.Guide = cboGuiders.Text.Trim();
            info.Memo = m_strMemo;

            if (_memberInfo != null)
            {
                info.MemberID = _memberInfo.ID;
                info.Point = this.m_dbTotalPoint;     //积分
            }

            info.DataPosDetail = gcOrder.DataSource as DataTable;

            // The built record is handed to Global.SetRetailInfo before it is returned.
            Global.SetRetailInfo(info);
            return info;
        }

        #endregion

        private void Print()
        {
            PosInfo oInfo = GetPosInfo();

            // The drawer opens before the save, and only when the sale has cash or change.
            if (oInfo.Cash > 0 || oInfo.Change > 0)
            {
                CashDrawerHandler.OpenCashDrawer();
            }

            // The sale and seller are saved in one transaction. A save result of zero or less
            // rolls back and keeps the form as it is, so checkout can be tried again.
            DbFunc.Db.BeginTrans();
            if (DataCRUD.SavePosInfo(oInfo) <= 0)
            {
                DbFunc.Db.Rollback();
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169290));
                txtSigning.Focus();
                return;
            }

            DataCRUD.SaveSeller(cboGuiders.Text.Trim());
            DbFunc.Db.Commit();

            //显示应找金额
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.dcChange, oInfo.ReceiveMoney, oInfo.Change);

            // 最近结算单查看
            m_strFlowNo = oInfo.FlowNo;
            // Kept so the latest sale can be viewed; the ID is read after the save.
            m_nLocalID = oInfo.ID;

            #region 结算成功后的数据处理
            // A sale opened from a held bill with a customer name deletes that held bill.
            if (!string.IsNullOrEmpty(m_strOpenBillCustomName))   //备单客户名称
            {
                DataCRUD.DeletePosInfo_Reset(m_strOpenBillCustomName);
            }

            // Prints automatically unless manual printing is configured.
            if (!SysCfg.m_bManualPrint)
            {
                Global.PrintRetail(m_nLocalID);
            }

            Global.ResetRetailInfo();
            ClearPos();
            txtSigning.Focus();
            #endregion
        }
        
        // 快速结算
        private void cmdCash_Click()
        {
            // Quick settlement runs the same path as the cash button, with a null sender.
            this.cmdCash_Click(null, System.EventArgs.Empty);
        }
    }
}
