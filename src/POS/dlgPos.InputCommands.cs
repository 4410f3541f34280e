/*
 * Turns short typed commands in the POS dialog into edits of sale lines in the grid: a leading '/'
 * sets or clears a discount, '*' adds a special item or takes the scale weight, and '+' or '-'
 * changes the quantity. ApplyWholeDiscount spreads a whole-order discount over the rows marked 1
 * in column DxGCM4awJtG(168942). It calls RecalcRow with false for each row and then CalcTotals
 * once. UpdateMoneyLabels refreshes the totals, change and pay state, then sends the first
 * selected row's price and the total to the customer display.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

using System.Data;

using DevExpress.LookAndFeel;
using eldaVex.POS.Print;

namespace eldaVex.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true when the command was acted on and false when it was rejected. The first
        /// character picks the action and the rest is its argument. command must hold at least one
        /// character, since command[0] throws on an empty string.
        /// </summary>
        private bool HandleInputCommand(string command)
        {
            // When o05CMDfjjOW(2996) is true, the command is reported as handled without parsing
            // it or touching any row.
            if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(2996))
            {
                return true;
            }

            char prefix = command[0];
            string argument = "";
            if (command.Length > 1)
            {
                argument = command.Substring(1);
            }

            // Discount, weight and quantity commands need this focused row and fail when it is
            // null; special goods are added whether or not a row has focus.
            DataRow row = yt2CCVDa2GG.GetFocusedDataRow();
            switch (prefix)
            {
                case '/':
                    if (row == null)
                    {
                        return false;
                    }
                    if (!CanDiscount(row))
                    {
                        return false;
                    }
                    // A bare '/' removes the row's discount.
                    if (argument == "")
                    {
                        ClearRowDiscount(row);
                        return true;
                    }
                    // A second slash means a money amount: "//5" writes 5 with dtMoney, and "//"
                    // alone writes 0. Without the second slash the argument is a rate, so "/90"
                    // writes 90 with dtDiscountRate.
                    if (argument[0] == '/')
                    {
                        argument = argument.Substring(1);
                        decimal discountMoney = new decimal(0);
                        if (argument != "" && !decimal.TryParse(argument, out discountMoney))
                        {
                            return false;
                        }
                        if (discountMoney < new decimal(0))
                        {
                            return false;
                        }
                        row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4640)] = discountMoney;
                        row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169102)] = eldaVex.Data.DiscountType.dtMoney;
                        RecalcRow(row, true);
                        return true;
                    }
                    decimal discountRate = new decimal(0);
                    if (!decimal.TryParse(argument, out discountRate))
                    {
                        return false;
                    }
                    if (discountRate < new decimal(0))
                    {
                        return false;
                    }
                    row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4374)] = discountRate;
                    row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169102)] = eldaVex.Data.DiscountType.dtDiscountRate;
                    RecalcRow(row, true);
                    return true;

                case '*':
                    // An argument equal to this looked-up string applies the current m_dbWeight to
                    // the focused row, and only when the scale is enabled in SysCfg.
                    if (argument == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43774))
                    {
                        if (row == null)
                        {
                            return false;
                        }
                        if (!SysCfg.m_WeidhtScale_Use)
                        {
                            return false;
                        }
                        SetRowWeight(row, m_dbWeight);
                        return true;
                    }
                    decimal cost = new decimal(0);
                    decimal money = new decimal(0);
                    decimal point = new decimal(0);
                    // With no argument the special goods dialog supplies cost, money and point;
                    // cancelling the dialog rejects the command.
                    if (argument == "")
                    {
                        if (!dlgAddSpecialGoods.Execute(new decimal(0), new decimal(0), new decimal(0)))
                        {
                            return false;
                        }
                        cost = dlgAddSpecialGoods.m_dbCost;
                        money = dlgAddSpecialGoods.m_dbMoney;
                        point = dlgAddSpecialGoods.m_dbPoint;
                    }
                    else
                    {
                        // A typed argument is the selling price, with zero cost and zero point, so
                        // "*12.5" adds an item whose money is 12.5.
                        decimal price = new decimal(0);
                        if (!decimal.TryParse(argument, out price))
                        {
                            return false;
                        }
                        if (price < new decimal(0))
                        {
                            return false;
                        }
                        cost = new decimal(0);
                        money = price;
                        point = new decimal(0);
                    }
                    // Both routes must end with a positive money, so "*0" or a dialog entry of 0
                    // is rejected.
                    if (money <= new decimal(0))
                    {
                        return false;
                    }
                    AddSpecialGoods(cost, money, point);
                    return true;

                case '+':
                case '-':
                    if (row == null)
                    {
                        return false;
                    }
                    // A bare '+' or '-' falls back to the quantity text looked up here.
                    if (argument == "")
                    {
                        argument = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(36710);
                    }
                    decimal quantity = new decimal(0);
                    if (!decimal.TryParse(argument, out quantity))
                    {
                        return false;
                    }
                    // The sign comes from the prefix and is applied after parsing, so "-2" passes
                    // -2 and "--2" passes 2.
                    if (prefix == '-')
                    {
                        quantity = decimal.Negate(quantity);
                    }
                    ChangeRowQuantity(row, quantity);
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Does nothing unless o05CMDfjjOW(3000) is true. A row takes part only when column
        /// DxGCM4awJtG(168942) holds 1, and that column must hold a boxed int or the cast throws.
        /// </summary>
        private void ApplyWholeDiscount()
        {
            if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(3000))
            {
                return;
            }

            DataTable table = IvbCCG401GM.DataSource as DataTable;
            // Rate mode gives every marked row the same dlgDisaccount.m_dcDiscount rate and
            // computes totals once at the end.
            if (SysCfg.m_bUseDiscountRateInPos)
            {
                foreach (DataRow row in table.Rows)
                {
                    if ((int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168942)] != 1)
                    {
                        continue;
                    }
                    row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4374)] = dlgDisaccount.m_dcDiscount;
                    row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169102)] = eldaVex.Data.DiscountType.dtDiscountRate;
                    RecalcRow(row, false);
                }
                CalcTotals();
                return;
            }

            // In money mode, the amounts of unmarked rows in column DxGCM4awJtG(4640) add up to
            // fixedMoney. The last marked row is remembered so it can absorb rounding.
            decimal fixedMoney = new decimal(0);
            decimal rate = new decimal(100);
            decimal assignedMoney = new decimal(0);
            DataRow lastRow = null;
            foreach (DataRow row in table.Rows)
            {
                if ((int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168942)] != 1)
                {
                    fixedMoney = fixedMoney + (decimal)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4640)];
                    continue;
                }
                lastRow = row;
            }
            // With no marked rows nothing changes and CalcTotals is not called.
            if (lastRow == null)
            {
                return;
            }

            // The rate is the target's share of the total after the fixed rows are taken out,
            // rounded to a whole percent by decimal.Round's to-even rule. For example, total 200,
            // fixed 50 and real 140 give 90/150*100 = 60.
            rate = decimal.Round((dlgDisaccount.m_dcRealMoney - fixedMoney) / (dlgDisaccount.m_dcTotalMoney - fixedMoney) * new decimal(100));
            foreach (DataRow row in table.Rows)
            {
                if ((int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168942)] != 1)
                {
                    continue;
                }
                // The last marked row gets the money still missing, round(real - fixed -
                // assigned), as a dtMoney discount, so the marked rows add up to the target
                // despite the whole-percent rate. After the other marked rows assign 70, it gets
                // 140-50-70 = 20.
                if (row == lastRow)
                {
                    row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4640)] = decimal.Round(dlgDisaccount.m_dcRealMoney - fixedMoney - assignedMoney);
                    row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169102)] = eldaVex.Data.DiscountType.dtMoney;
                }
                else
                {
                    row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4374)] = rate;
                    row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169102)] = eldaVex.Data.DiscountType.dtDiscountRate;
                }
                RecalcRow(row, false);
                // The column is read after RecalcRow, so assignedMoney follows each earlier row's
                // recalculated amount.
                assignedMoney = assignedMoney + (decimal)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4640)];
            }
            CalcTotals();
        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The focused row may be null; it is passed as is to ShowGoodsInfo together with
            // QjCCCNRPgE9.
            DataRow row = yt2CCVDa2GG.GetFocusedDataRow();
            ShowGoodsInfo(row, QjCCCNRPgE9);
        }

        private void button_Click(object sender, EventArgs e)
        {
            PerformAction();
        }

        private void UpdateMoneyLabels()
        {
            // Returns without touching any label unless o05CMDfjjOW(3004) is true.
            if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(3004))
            {
                return;
            }

            wEZCCJWr2ch.Text = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(468066), yY1COOkfYtw.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26470)));
            // When SysCfg asks for the amount to pay, the second label shows x4GCObFbCUF.
            // Otherwise it shows QLjCOs1nUdI, with m_dbOrgMoney added when the tax type is 价外税.
            if (SysCfg.m_bPosShowShoudPayMoney)
            {
                knFCCeFK7IG.Text = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(468086), x4GCObFbCUF);
            }
            else
            {
                decimal shownMoney = QLjCOs1nUdI;
                if (rNpCOdsKp2g == eldaVex.Data.TaxType.价外税)
                {
                    shownMoney = shownMoney + m_dbOrgMoney;
                }
                knFCCeFK7IG.Text = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(468086), shownMoney);
            }
            kmECCF95G6t.Text = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(468104), XjWCOhoec7a);

            // The m_dbOrgMoney label is shown only when a unified tax type is set.
            if (SysCfg.m_tssUnifiedTaxType != 0)
            {
                U0OC6Jhm6PP.Visible = true;
                U0OC6Jhm6PP.Text = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(468124), m_dbOrgMoney);
            }
            else
            {
                U0OC6Jhm6PP.Visible = false;
            }

            lblReceiveMoney.Text = x4GCObFbCUF.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12696));
            // A blank paid box leaves the change box as it is. Text that fails to parse returns
            // here, which skips UpdatePayState and the customer display.
            if (zMVCC5wSrg3.Text.Trim() != "")
            {
                decimal paidMoney = new decimal(0);
                if (!decimal.TryParse(zMVCC5wSrg3.Text.Trim(), out paidMoney))
                {
                    return;
                }
                zMVCC5wSrg3.Text = paidMoney.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12696));
                // Change is the amount paid minus x4GCObFbCUF, and it goes negative when the
                // customer underpays; 100 paid against 86.5 shows 13.5.
                txtChange.Text = (paidMoney - x4GCObFbCUF).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12696));
            }
            UpdatePayState();
            SendToCustomerDisplay();
        }

        private void SendToCustomerDisplay()
        {
            // Uses the first selected row rather than the focused one; with no selection nothing
            // is sent.
            int[] selectedRows = yt2CCVDa2GG.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                return;
            }
            DataRow row = yt2CCVDa2GG.GetDataRow(selectedRows[0]);
            decimal price = new decimal(0);
            // The price column DxGCM4awJtG(4244) must hold a decimal. A null row sends price 0
            // together with the total x4GCObFbCUF.
            if (row != null)
            {
                price = (decimal)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4244)];
            }
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.PriceAndTotal, new object[] { price, x4GCObFbCUF });
        }
    }
}
