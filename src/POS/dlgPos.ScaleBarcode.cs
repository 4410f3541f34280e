/*
 * Turns a scanned code into a line on the sale grid bound to IvbCCG401GM. A code that extends a
 * goods barcode is treated as a scale label: DataCRUD.GetScaleBarWeight splits it into price,
 * weight and money, and the SysCfg scale flags decide which of these set quantity, unit price and
 * line amount. The result is then added to an existing line with the same goods and barcode when
 * combining is on, or written into a new row. Either way the row passes CheckStockQty and
 * calRowFeeValue and is focused in yt2CCVDa2GG; only a new row also triggers calBill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using eldaVex.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars.Helpers;
using eldaVex.Data.Model;

namespace eldaVex.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Returns null when the scan is rejected. It returns the existing row when the scan is
        /// merged into it, even if the stock check refuses the extra quantity, and otherwise
        /// returns the new row.
        /// </summary>
        private System.Data.DataRow GetNewRow(string inputCode, GoodsInfo goods)
        {
            // These defaults give a plain scan: quantity 1 at retail price. The scale branch below
            // overwrites only what its flags choose.
            bool isScaleCode = false;
            decimal num = new decimal(1);
            decimal orgPrice = goods.RetailPrice;
            decimal price = goods.RetailPrice;
            decimal amount = goods.RetailPrice;
            decimal memberPrice = goods.MemberPrice;
            DiscountType discountType = DiscountType.dtDiscountPrice;

            // A scale label is a code that is not the goods number and that starts with a
            // non-empty goods barcode without equalling it. For example, barcode "21234" and input
            // "2123400125" match.
            if (inputCode != goods.GoodsNo && goods.Barcode != "" && goods.Barcode != inputCode && inputCode.StartsWith(goods.Barcode))
            {
                decimal scalePrice;
                decimal scaleWeight;
                decimal scaleMoney;
                // When the label cannot be parsed, null is returned before anything on the form
                // changes.
                if (!DataCRUD.GetScaleBarWeight(inputCode, out scalePrice, out scaleWeight, out scaleMoney))
                {
                    return null;
                }

                // In money mode the label's money value is the line amount, and the other values
                // are made to agree with it.
                if (SysCfg.m_bUseScaleBar_Money)
                {
                    amount = scaleMoney;
                    if (SysCfg.m_bUseScaleBar_Price)
                    {
                        price = scalePrice;
                        if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                        {
                            orgPrice = scalePrice;
                            memberPrice = scalePrice;
                        }
                        // With price, weight and money all taken from the label, nothing is
                        // derived and the discount type stays dtDiscountPrice.
                        if (SysCfg.m_bUseScaleBar_Weight)
                        {
                            num = scaleWeight;
                        }
                        else
                        {
                            if (price == 0M)
                            {
                                this.uu8CCqpWDO6.Text = "";
                                return null;
                            }
                            // The quantity is derived from money over price. For example, 12.50
                            // over 5.00 gives 2.5, which is passed through Floor with 3. The
                            // amount is then fixed, so the line is marked dtMoney.
                            num = Floor(decimal.Divide(amount, price), 3);
                            discountType = DiscountType.dtMoney;
                        }
                    }
                    else if (SysCfg.m_bUseScaleBar_Weight)
                    {
                        num = scaleWeight;
                        // A zero weight would make the division below fail, so the scan is
                        // dropped.
                        if (num == 0M)
                        {
                            this.uu8CCqpWDO6.Text = "";
                            return null;
                        }
                        // Unit price is money over weight. For example, 6.00 over 0.75 gives 8.00
                        // before RoundPrice.
                        price = PosAPI.RoundPrice(decimal.Divide(amount, num));
                        if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                        {
                            orgPrice = price;
                            memberPrice = price;
                        }
                        discountType = DiscountType.dtMoney;
                    }
                    else if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                    {
                        // The whole label money becomes one unit, and that unit price also
                        // replaces the original and member prices.
                        num = new decimal(1);
                        price = amount;
                        orgPrice = price;
                        memberPrice = price;
                        discountType = DiscountType.dtDiscountPrice;
                    }
                    else
                    {
                        // This divides by the retail price, so a zero retail price drops the scan
                        // and clears the input box first.
                        if (price == 0M)
                        {
                            this.uu8CCqpWDO6.Text = "";
                            return null;
                        }
                        num = Floor(decimal.Divide(amount, price), 3);
                        discountType = DiscountType.dtMoney;
                    }
                }
                else
                {
                    // Without money mode the label must supply a price, a weight or both. With
                    // neither flag set there is nothing to price the line with, so the scan is
                    // rejected.
                    if (SysCfg.m_bUseScaleBar_Price)
                    {
                        price = scalePrice;
                        if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                        {
                            orgPrice = price;
                            memberPrice = price;
                        }
                    }
                    else if (!SysCfg.m_bUseScaleBar_Weight)
                    {
                        this.uu8CCqpWDO6.Text = "";
                        return null;
                    }

                    if (SysCfg.m_bUseScaleBar_Weight)
                    {
                        num = scaleWeight;
                        // The amount is weight times price. For example, 0.75 × 8.00 gives 6.00
                        // after RoundPrice.
                        amount = PosAPI.RoundPrice(decimal.Multiply(num, price));
                    }
                    else
                    {
                        num = new decimal(1);
                        amount = price;
                        if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                        {
                            orgPrice = price;
                            memberPrice = price;
                        }
                    }
                }

                isScaleCode = true;
                // goods.Barcode is overwritten with the full scanned code. The new row therefore
                // stores the whole label, and combining below merges only scans whose labels are
                // identical.
                goods.Barcode = inputCode;
            }

            DataTable table = this.IvbCCG401GM.DataSource as DataTable;

            // Scale scans and ordinary scans are governed by separate combine switches.
            if (isScaleCode ? SysCfg.m_bScaleBarCombine : SysCfg.m_bPosAutoCombineNo)
            {
                foreach (DataRow row2 in table.Rows)
                {
                    if ((int)row2["GoodsID"] != goods.GoodsID)
                    {
                        continue;
                    }
                    if (row2["Barcode"].ToString() != goods.Barcode)
                    {
                        continue;
                    }

                    this.uu8CCqpWDO6.Text = "";
                    // The stored stock figure is refreshed from goods, and the stock display is
                    // redrawn, before the stock check uses it.
                    if ((decimal)row2["StockQty"] != goods.StockQuantity)
                    {
                        row2["StockQty"] = goods.StockQuantity;
                        ShowStockInfo(row2, this.QjCCCNRPgE9);
                    }

                    // When the larger quantity fails the stock check, the row is returned
                    // unchanged and the scan is not added.
                    if (!CheckStockQty(row2, decimal.Add((decimal)row2["Qty"], num)))
                    {
                        return row2;
                    }
                    row2["Qty"] = decimal.Add((decimal)row2["Qty"], num);

                    // This reads the column that a new row's discountType is written into. A
                    // dtMoney line keeps an explicit amount, so that amount is raised by the
                    // scanned quantity times the row's own price.
                    if ((DiscountType)row2[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169102)] == DiscountType.dtMoney)
                    {
                        row2["Amount"] = decimal.Add((decimal)row2["Amount"], PosAPI.RoundPrice(decimal.Multiply(num, (decimal)row2["Price"])));
                    }

                    // The fee is recalculated from the new total quantity, not from the scanned
                    // increment.
                    calRowFeeValue(row2, (decimal)row2["Qty"]);
                    if (SysCfg.m_bUseScannerSound)
                    {
                        SysCfg.SoundPlayer.PlaySuccess();
                    }
                    SetFocuseToDataRow(this.yt2CCVDa2GG, row2);
                    MarkRowChanged(row2, true);
                    return row2;
                }
            }

            DataRow row = table.NewRow();
            row["GoodsID"] = goods.GoodsID;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998)] = goods.GoodsNo;
            row["Barcode"] = goods.Barcode;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240)] = goods.Name;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378)] = goods.Spec;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(70716)] = goods.Unit;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284)] = goods.Item;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91646)] = goods.Brand;
            row["Qty"] = num;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4118)] = orgPrice;
            row["Price"] = price;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93532)] = memberPrice;
            // This stores price minus orgPrice. It is zero unless a scale price or derived price
            // replaced price while orgPrice kept the retail price.
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4374)] = decimal.Subtract(price, orgPrice);
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4758)] = goods.SaleCost;
            // The cost total is sale cost times quantity, rounded with RoundPrice.
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168920)] = PosAPI.RoundPrice(decimal.Multiply(goods.SaleCost, num));
            row["Amount"] = amount;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168942)] = goods.UseDiscountManual;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168980)] = goods.UseDiscountAuto;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169014)] = goods.UseIntegral;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169040)] = goods.IntegralPrice;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19344)] = new decimal(0);
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57424)] = goods.SupplierName;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169088)] = goods.UnBox;
            // The date columns are filled only for goods with UseShelfLife above zero; for other
            // goods they keep the table's defaults.
            if (goods.UseShelfLife > 0)
            {
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26534)] = goods.ProductionDate;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26596)] = goods.ShelfLife;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57352)] = goods.ExpirationDate;
            }
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26618)] = goods.Productionbatch;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169070)] = goods.TaxType;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72416)] = goods.TaxRate;
            row["StockQty"] = goods.StockQuantity;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91936)] = goods.CustomField1;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91990)] = goods.CustomField2;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(92044)] = goods.CustomField3;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(92098)] = goods.CustomField4;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)] = goods.Memo;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169102)] = discountType;

            // The row is built first but checked before Rows.Add, so a rejected scan leaves the
            // table untouched.
            if (!CheckStockQty(row, num))
            {
                this.uu8CCqpWDO6.Text = "";
                return null;
            }

            table.Rows.Add(row);
            // The fee is calculated after the row joins the table. calBill runs only on this path;
            // the merge path returns without it.
            calRowFeeValue(row, num);
            this.uu8CCqpWDO6.Text = "";
            if (SysCfg.m_bUseScannerSound)
            {
                SysCfg.SoundPlayer.PlaySuccess();
            }
            SetFocuseToDataRow(this.yt2CCVDa2GG, row);
            MarkRowAdded(row, true);
            calBill();
            return row;
        }
    }
}
