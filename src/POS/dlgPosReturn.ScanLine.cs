/*
 * Turns a scanned code and its looked-up goods record into a line of the return dialog's grid
 * table, or returns null when the line is refused. Codes that extend the item's own barcode are
 * read as scale labels, and SysCfg flags choose which of the label's money, price and weight
 * values set the quantity, price and amount. Depending on a combine flag, a matching existing row
 * may be grown instead of adding a new one. Both paths clear the D6WYTImL7w text box on success
 * and run follow-up calls on the affected row.
 */
#pragma warning disable 1591

namespace eldaVex.POS
{
    partial class dlgPosReturn
    {
        /// <summary>
        /// Returns the new or combined row. Null means the scale code could not be read, no usable
        /// scale value was set, or ceDETO9oydj4P1DKSMCC refused the quantity.
        /// </summary>
        private System.Data.DataRow GetNewRow(string barcode, eldaVex.Data.Model.GoodsInfo goodsInfo)
        {
            // Defaults are for a plain scan: one unit at retail price, amount equal to that price,
            // priced by discount price.
            bool is_scale = false;
            decimal qty = new decimal(1);
            decimal src_price = goodsInfo.RetailPrice;
            decimal price = goodsInfo.RetailPrice;
            decimal amount = goodsInfo.RetailPrice;
            decimal member_price = goodsInfo.MemberPrice;
            eldaVex.Data.DiscountType discount_type = eldaVex.Data.DiscountType.dtDiscountPrice;

            // A scale code is recognised when the scanned text is not the goods number, the item
            // has a non-empty barcode different from the scan, and the scan begins with that
            // barcode; for example, item barcode 2312 with scan 231200500.
            if (barcode != goodsInfo.GoodsNo && goodsInfo.Barcode != "" && goodsInfo.Barcode != barcode && barcode.StartsWith(goodsInfo.Barcode))
            {
                decimal scale_qty = new decimal(0);
                decimal scale_price = new decimal(0);
                decimal scale_money = new decimal(0);
                // The scale values come only from GetScaleBarWeight; if it reports failure, no row
                // is made.
                if (!eldaVex.Data.DataCRUD.GetScaleBarWeight(barcode, out scale_price, out scale_qty, out scale_money))
                    return null;

                // With money taken from the label, the amount is fixed and the other flags decide
                // how quantity and price are reached.
                if (SysCfg.m_bUseScaleBar_Money)
                {
                    amount = scale_money;
                    // Price and money both come from the label; the weight flag picks between the
                    // label's quantity and one derived from amount over price.
                    if (SysCfg.m_bUseScaleBar_Price)
                    {
                        price = scale_price;
                        if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                        {
                            src_price = scale_price;
                            member_price = scale_price;
                        }
                        if (SysCfg.m_bUseScaleBar_Weight)
                        {
                            qty = scale_qty;
                        }
                        else
                        {
                            // Guards the division below; a zero label price refuses the line.
                            if (price == 0)
                            {
                                this.D6WYTImL7w.Text = "";
                                return null;
                            }
                            // Quantity is derived and kept to three decimals, e.g. amount 12.50
                            // over price 5.00 gives 2.500; the row is then flagged as
                            // money-priced.
                            qty = System.Math.Round(amount / price, 3);
                            discount_type = eldaVex.Data.DiscountType.dtMoney;
                        }
                    }
                    else if (SysCfg.m_bUseScaleBar_Weight)
                    {
                        qty = scale_qty;
                        // Guards the division below; a zero weight refuses the line.
                        if (qty == 0)
                        {
                            this.D6WYTImL7w.Text = "";
                            return null;
                        }
                        // Price is derived from amount divided by weight, passed through
                        // ppvVFM9osodH6ubSAnSG.
                        price = ppvVFM9osodH6ubSAnSG(amount / qty);
                        if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                        {
                            src_price = price;
                            member_price = price;
                        }
                        discount_type = eldaVex.Data.DiscountType.dtMoney;
                    }
                    else if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                    {
                        qty = new decimal(1);
                        price = amount;
                        src_price = price;
                        member_price = price;
                        discount_type = eldaVex.Data.DiscountType.dtDiscountPrice;
                    }
                    else
                    {
                        // Money only: quantity comes from amount over the item's retail price,
                        // e.g. 7.50 over 2.50 gives 3.000.
                        if (price == 0)
                        {
                            this.D6WYTImL7w.Text = "";
                            return null;
                        }
                        qty = System.Math.Round(amount / price, 3);
                        discount_type = eldaVex.Data.DiscountType.dtMoney;
                    }
                }
                else if (SysCfg.m_bUseScaleBar_Price)
                {
                    // Price from the label without money: amount is price times weight, or the
                    // price alone for one unit.
                    price = scale_price;
                    if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                    {
                        src_price = price;
                        member_price = price;
                    }
                    if (SysCfg.m_bUseScaleBar_Weight)
                    {
                        qty = scale_qty;
                        amount = ppvVFM9osodH6ubSAnSG(qty * price);
                    }
                    else
                    {
                        qty = new decimal(1);
                        amount = price;
                    }
                    discount_type = eldaVex.Data.DiscountType.dtDiscountPrice;
                }
                else if (SysCfg.m_bUseScaleBar_Weight)
                {
                    // Weight only: amount is the label weight times the item's retail price.
                    qty = scale_qty;
                    amount = ppvVFM9osodH6ubSAnSG(qty * price);
                }
                else
                {
                    // No scale flag is on, so a scale code cannot be valued and is refused.
                    this.D6WYTImL7w.Text = "";
                    return null;
                }

                is_scale = true;
                // The full scanned code replaces the item barcode on the caller's goodsInfo, so
                // the row stores it and the combine check below only merges scale rows with the
                // identical scanned code.
                goodsInfo.Barcode = barcode;
            }

            System.Data.DataTable data_source = this.xW6YgYZNVp.DataSource as System.Data.DataTable;

            // Scale and plain lines each have their own combine flag.
            if (is_scale ? SysCfg.m_bScaleBarCombine : SysCfg.m_bPosAutoCombineNo)
            {
                foreach (System.Data.DataRow row in data_source.Rows)
                {
                    // A row matches only when both the goods ID column and the barcode column
                    // equal this item's values.
                    if ((int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174)] != goodsInfo.GoodsID)
                        continue;
                    if (row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016)].ToString() != goodsInfo.Barcode)
                        continue;

                    this.D6WYTImL7w.Text = "";
                    // The check is given the row's current quantity plus the new one; if it
                    // refuses, the existing row is returned unchanged rather than null.
                    if (!ceDETO9oydj4P1DKSMCC(row, (decimal)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3992)] + qty))
                        return row;

                    row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3992)] = (decimal)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3992)] + qty;
                    // Only money-priced rows also grow their amount column, by the added quantity
                    // times the row's stored price; other rows keep their amount as is.
                    if ((eldaVex.Data.DiscountType)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169102)] == eldaVex.Data.DiscountType.dtMoney)
                        row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4640)] = (decimal)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4640)] + ppvVFM9osodH6ubSAnSG(qty * (decimal)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4244)]);

                    if (SysCfg.m_bUseScannerSound)
                        cwxQOL9oQeETIHZD1Fcx();
                    vnCkcO9o3hO86cJrsdX5(this.mAAYUJ2gBv, row);
                    // The combine path ends with Coy3DJus7i, while a new row uses zgX3aIn42t and
                    // jdx3EQdS3T.
                    Coy3DJus7i(row, true);
                    return row;
                }
            }

            System.Data.DataRow data_item = data_source.NewRow();
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174)] = goodsInfo.GoodsID;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998)] = goodsInfo.GoodsNo;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016)] = goodsInfo.Barcode;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240)] = goodsInfo.Name;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378)] = goodsInfo.Spec;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378)] = goodsInfo.Spec;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284)] = goodsInfo.Item;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3992)] = qty;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4118)] = src_price;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4244)] = price;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93532)] = member_price;
            // This column is derived by HG9vd79oTWw1oYaJxbuV from the final price and the source
            // price.
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4374)] = HG9vd79oTWw1oYaJxbuV(price, src_price);
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4758)] = goodsInfo.SaleCost;
            // This column is the item's sale cost times quantity, passed through
            // ppvVFM9osodH6ubSAnSG.
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168920)] = ppvVFM9osodH6ubSAnSG(goodsInfo.SaleCost * qty);
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4640)] = amount;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168942)] = goodsInfo.UseDiscountManual;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168980)] = goodsInfo.UseDiscountAuto;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169014)] = goodsInfo.UseIntegral;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169040)] = goodsInfo.IntegralPrice;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19344)] = new decimal(0);
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57424)] = goodsInfo.SupplierName;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169088)] = goodsInfo.UnBox;
            // Production date, shelf life and expiry are written only when UseShelfLife is
            // positive; otherwise those columns keep the table defaults.
            if (goodsInfo.UseShelfLife > 0)
            {
                data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26534)] = goodsInfo.ProductionDate;
                data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26596)] = goodsInfo.ShelfLife;
                data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57352)] = goodsInfo.ExpirationDate;
            }
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26618)] = goodsInfo.Productionbatch;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169070)] = goodsInfo.TaxType;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72416)] = goodsInfo.TaxRate;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57264)] = goodsInfo.StockQuantity;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91936)] = goodsInfo.CustomField1;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91990)] = goodsInfo.CustomField2;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(92044)] = goodsInfo.CustomField3;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(92098)] = goodsInfo.CustomField4;
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)] = goodsInfo.Memo;
            // The discount type chosen above is stored so a later combine knows whether to grow
            // the amount.
            data_item[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169102)] = discount_type;

            // The new row is checked before being added, so a refused quantity never reaches the
            // table.
            if (!ceDETO9oydj4P1DKSMCC(data_item, qty))
            {
                this.D6WYTImL7w.Text = "";
                return null;
            }

            // Order matters: the row is added to the table before WXnPbK9oh0p4UgMJP3wE, the sound,
            // vnCkcO9o3hO86cJrsdX5 and zgX3aIn42t receive it.
            data_source.Rows.Add(data_item);
            WXnPbK9oh0p4UgMJP3wE(data_item, qty);
            this.D6WYTImL7w.Text = "";
            if (SysCfg.m_bUseScannerSound)
                cwxQOL9oQeETIHZD1Fcx();
            vnCkcO9o3hO86cJrsdX5(this.mAAYUJ2gBv, data_item);
            zgX3aIn42t(data_item, true);
            jdx3EQdS3T();
            return data_item;
        }
    }
}
#pragma warning restore 1591
