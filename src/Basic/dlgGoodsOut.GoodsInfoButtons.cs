/*
 * Fills the goods-out dialog's goods fields from a GoodsInfo record, locks those fields against
 * editing, and handles barcode entry and the dialog's buttons. A barcode change looks up goods by
 * the key of the B4QWBBGWN8L selection and the entered barcode. When several goods match, or none
 * does, it tries further lookups and then passes the result, possibly null, to ShowGoodsInfo.
 * ShowGoodsInfo copies every field from the record, or blanks them when given null and the
 * clear-on-goods-in setting is on. m_strGoodsBarCode holds the multi-barcode string; ShowGoodsInfo
 * sets it and the multi-code button reads and replaces it.
 */
using System;
using eldaVex.Data.Model;
using ZalneNex;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Utility;

namespace eldaVex.Basic
{
    /// <summary>
    /// 商品出库
    /// </summary>
    public partial class dlgGoodsOut : eldaVex.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// 更新界面到商品信息
        /// 注意: 1. 入库信息不在商品信息范围内, 不在这里处理
        /// </summary>
        private void ShowGoodsInfo(GoodsInfo inf)
        {
            // Stays 0 when inf is null, so the call at the end receives goods ID 0 after a clear.
            int iGoodsID = 0;
            if (inf == null)
            {//初始化, 清场
                // With this setting off, a null record leaves the previous values on screen and
                // keeps m_strGoodsBarCode unchanged.
                if (SysCfg.m_bClearWhenGoodsIn)
                {
                    SetEditText(txtGoodsNo, "");
                    SetEditText(txtBarcode, "");
                    SetEditText(txtName, "");
                    SetEditText(txtItem, "");
                    SetEditText(cboSpec, "");
                    SetEditText(cboUnit, "");
                    SetCalcValue(txtGoodsPrice, new decimal(0));
                    SetCalcValue(txtTagPrice, new decimal(0));
                    SetCalcValue(txtRetailPrice, new decimal(0));
                    SetCalcValue(txtSaleCost, new decimal(0));
                    SetEditText(cboBrand, "");
                    SetDateValue(dateProduction, sCT3Q6Wqjyqjl1YfYDAB());
                    SetChecked(chkUseShelfLife, false);
                    SetCalcValue(txtShelfLife, new decimal(0));
                    SetDateValue(dateExpiration, sCT3Q6Wqjyqjl1YfYDAB());
                    SetEditText(txtProductionBatch, "");
                    GYjAWaWquXw0cIAQ4XZg(aRUWBVXot2c, null);
                    SetEditText(txtCustomField1, "");
                    SetEditText(txtCustomField2, "");
                    SetEditText(txtCustomField3, "");
                    SetEditText(txtCustomField4, "");
                    SetEditText(txtMemo, "");
                    m_strGoodsBarCode = "";
                }
            }
            else
            {
                SetEditText(txtGoodsNo, inf.GoodsNo);
                SetEditText(txtBarcode, inf.Barcode);
                SetEditText(txtName, inf.Name);
                // The goods ID is stored as txtName's edit value alongside its text; BarcodeChange
                // clears this value before each lookup.
                SetEditValue(txtName, inf.GoodsID);
                SetEditText(txtItem, inf.Item);
                SetEditText(cboSpec, inf.Spec);
                SetEditText(cboUnit, inf.Unit);
                // txtGoodsPrice and txtSaleCost both show inf.SaleCost.
                SetCalcValue(txtGoodsPrice, inf.SaleCost);
                SetCalcValue(txtTagPrice, inf.TagPrice);
                SetCalcValue(txtRetailPrice, inf.RetailPrice);
                SetCalcValue(txtSaleCost, inf.SaleCost);
                SetEditText(cboBrand, inf.Brand);
                // Any UseShelfLife above zero ticks the box; zero or a negative value leaves it
                // clear.
                SetChecked(chkUseShelfLife, inf.UseShelfLife > 0);
                SetDateValue(dateProduction, inf.ProductionDate);
                SetCalcValue(txtShelfLife, GetShelfLifeValue(inf.ShelfLife));
                SetDateValue(dateExpiration, inf.ExpirationDate);
                SetEditText(txtProductionBatch, inf.Productionbatch);
                SetEditText(txtCustomField1, inf.CustomField1);
                SetEditText(txtCustomField2, inf.CustomField2);
                SetEditText(txtCustomField3, inf.CustomField3);
                SetEditText(txtCustomField4, inf.CustomField4);
                SetEditText(txtMemo, inf.Memo);
                // Combines the record's multi-code data with its main barcode into the string that
                // MultiCode_ButtonClick later passes on.
                m_strGoodsBarCode = (string)GetMultiBarcode(inf.MultiCodeData, inf.Barcode);
                iGoodsID = inf.GoodsID;
            }

            // The final call runs in both branches, but only when the B4QWBBGWN8L selection is an
            // ItemKeyValue<int, string>; its key goes along with the goods ID.
            ItemKeyValue<int, string> item = GetSelectedItem(B4QWBBGWN8L) as ItemKeyValue<int, string>;
            if (item != null)
            {
                gDGWIaWqLkcJtFxdSuwv(eZmWBpuJs3T, iGoodsID, item.Key);
            }
        }

        /// <summary>
        /// 设置各录入控件的属性状态
        /// </summary>
        private void LockInputControls()
        {
            // Puts the selector, name, item, prices, spec, unit, brand, shelf-life, date, batch
            // and custom-field controls into read-only mode. txtSaleCost and txtMemo are not in
            // this list.
            SetReadOnly(tXRBjCWqctxZJXSPnGdc(B4QWBBGWN8L), true);
            SetReadOnly(QfZ16SWqbq1XpmnDTovL(HsvWBegMpwu), true);
            SetReadOnly(T5Sk2JWqqjsngO9Pw4WG(txtName), true);
            SetReadOnly(xlLwfnWqKSEynCeXZk1v(txtItem), true);
            SetReadOnly(ppoVi1WqUECclDGCT3G7(txtGoodsPrice), true);
            SetReadOnly(ppoVi1WqUECclDGCT3G7(txtTagPrice), true);
            SetReadOnly(ppoVi1WqUECclDGCT3G7(txtRetailPrice), true);
            SetReadOnly(tXRBjCWqctxZJXSPnGdc(cboSpec), true);
            SetReadOnly(tXRBjCWqctxZJXSPnGdc(cboUnit), true);
            SetReadOnly(tXRBjCWqctxZJXSPnGdc(cboBrand), true);
            SetReadOnly(vHmPRwWqd5UF00pUrL2l(chkUseShelfLife), true);
            SetReadOnly(X9doXlWqQaHLMy8HNe7Y(dateProduction), true);
            SetReadOnly(ppoVi1WqUECclDGCT3G7(txtShelfLife), true);
            SetReadOnly(X9doXlWqQaHLMy8HNe7Y(dateExpiration), true);
            SetReadOnly(xlLwfnWqKSEynCeXZk1v(txtProductionBatch), true);
            SetReadOnly(T5Sk2JWqqjsngO9Pw4WG(txtCustomField1), true);
            SetReadOnly(xlLwfnWqKSEynCeXZk1v(txtCustomField2), true);
            SetReadOnly(xlLwfnWqKSEynCeXZk1v(txtCustomField3), true);
            SetReadOnly(xlLwfnWqKSEynCeXZk1v(txtCustomField4), true);
        }

        /// <summary>
        /// 做帮助信息的刷新
        /// </summary>
        private void SetHelpControl()
        {
            // Both calls use the goods-browsing help type, one for the form itself and one for
            // lblHelp.
            cI7ZiMWqYtGi0dj5hdTf(GVmN26WqtYmSTXD8XltR(), this, HelpType.商品浏览);
            GLW4e6Wq1vTq9UAciXAD(GVmN26WqtYmSTXD8XltR(), lblHelp, HelpType.商品浏览);
        }

        private void ButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void ButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void ButtonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void GoodsImage_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the goods image dialog only when the value derived from the pressed button
            // equals 1; any other value does nothing.
            if (i44N2BWqPb038hoeIIOa(EpmfV7WqCcTdIGGPPePp(e)) == 1)
            {
                dlgGoodsImage.Show(new object[] { true });
            }
        }

        private void ButtonEdit4_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void InitFields(bool bFirst)
        {
            // The extra setup step runs only on the first call; the rest runs on every call.
            if (bFirst)
            {
                qBRI04WqgZX2ItMnZc7m();
            }
            SetReadOnly(T5Sk2JWqqjsngO9Pw4WG(txtCustomField1), true);
            SetReadOnly(xlLwfnWqKSEynCeXZk1v(txtCustomField2), true);
            SetReadOnly(xlLwfnWqKSEynCeXZk1v(txtCustomField3), true);
            SetReadOnly(xlLwfnWqKSEynCeXZk1v(txtCustomField4), true);
            // An enabled custom field's label is built from its configured name and a fixed
            // string; a disabled field shows its own fixed string instead.
            SetEditText(lblCustomField1, SysCfg.m_bUseField1 ? M8njNCWqrcCNAXvAFcOT(SysCfg.m_strField1, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888)) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129708));
            SetEditText(lblCustomField2, SysCfg.m_bUseField2 ? M8njNCWqrcCNAXvAFcOT(SysCfg.m_strField2, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888)) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129726));
            SetEditText(lblCustomField3, SysCfg.m_bUseField3 ? M8njNCWqrcCNAXvAFcOT(SysCfg.m_strField3, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888)) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129744));
            SetEditText(lblCustomField4, SysCfg.m_bUseField4 ? M8njNCWqrcCNAXvAFcOT(SysCfg.m_strField4, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888)) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129762));
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Exec runs only after CheckInput passes; a failed check returns without executing.
            if (!CheckInput())
            {
                return;
            }
            Exec();
        }

        private void MultiCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A value of 0 takes a separate path and returns. Otherwise the name text, barcode
            // text and current multi-code string are passed on, and the string is replaced from
            // dlgMultiCode.m_strMultiCode only when that call returns true.
            if (i44N2BWqPb038hoeIIOa(EpmfV7WqCcTdIGGPPePp(e)) == 0)
            {
                nfhoAQWqs5y95eNLPR6Y();
                return;
            }
            if (d772ENWqyqxlxuLJFhOw(hRWfOuWqV4aZVSxVG6bU(aqqL72WqXT7Lg14LsMDq(txtName)), hRWfOuWqV4aZVSxVG6bU(aqqL72WqXT7Lg14LsMDq(txtBarcode)), m_strGoodsBarCode))
            {
                m_strGoodsBarCode = dlgMultiCode.m_strMultiCode;
            }
        }

        /// <summary>
        /// 根据条码加载商品信息
        /// </summary>
        private void BarcodeChange(object sender, EventArgs e)
        {
            // Exits when the flag is false or the dialog is in edit mode, so editing an existing
            // record never reloads goods from the barcode.
            if (!Y6PWrfD5ia5)
            {
                return;
            }
            if (m_bIsEdit)
            {
                return;
            }
            string strBarcode = (string)hRWfOuWqV4aZVSxVG6bU(aqqL72WqXT7Lg14LsMDq(txtBarcode));
            // The goods ID is cleared before any check. An empty barcode or a missing selection
            // then leaves txtName without an ID while the other fields keep their text.
            SetEditValue(txtName, null);
            if (IPjkWxWq3cCi4CDVlI7N(strBarcode, ""))
            {
                return;
            }
            // No lookup is made unless the brand selector holds an
            // ItemKeyValue<int, string>.
            ItemKeyValue<int, string> brandItem = GetSelectedItem(B4QWBBGWN8L) as ItemKeyValue<int, string>;
            if (brandItem == null)
            {
                return;
            }
            int iBrand = brandItem.Key;
            // Looks up goods by the selected key, the constant 1 and the barcode.
            GoodsInfo inf = (GoodsInfo)z1Hih0WqTkEgQaUqa52M(iBrand, 1, strBarcode);//商品信息
            if (inf != null)
            {
                // ReturnCount above 1 means several goods matched. The record is dropped and the
                // barcode is replaced by the returned value. If no record is loaded from it, inf
                // stays null and ShowGoodsInfo clears the fields according to the setting.
                if (inf.ReturnCount > 1)
                {
                    inf = null;
                    strBarcode = (string)uqfDVrWqm59FjoEjU67b(strBarcode);
                    string strSelectedBarcode = eldaVex.POS.dlgGoodsQuery.m_strSelectedBarcode;
                    if (jsOZmkWqGYqv1hcoMlql(strBarcode, ""))
                    {
                        inf = (GoodsInfo)Off5ThWqBS1qS0E2Ub4C(strBarcode);
                        // When this comparison with dlgGoodsQuery.m_strSelectedBarcode passes, the
                        // record takes the selected barcode and is marked as not using its main
                        // barcode.
                        if (jsOZmkWqGYqv1hcoMlql(inf.Barcode, strSelectedBarcode))
                        {
                            inf.Barcode = strSelectedBarcode;
                            inf.IsMainBarcode = false;
                        }
                    }
                }
            }
            else if (MopjOHWqhxHrddL534eW(strBarcode))
            {
                // For a first lookup that found nothing, the same fallback runs without the
                // selected-barcode adjustment.
                strBarcode = (string)uqfDVrWqm59FjoEjU67b(strBarcode);
                if (jsOZmkWqGYqv1hcoMlql(strBarcode, ""))
                {
                    inf = (GoodsInfo)Off5ThWqBS1qS0E2Ub4C(strBarcode);
                }
            }
            // Runs for both outcomes; a null inf here clears the fields only when the clear
            // setting is on.
            ShowGoodsInfo(inf);
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the attached controls is passed on with the event arguments
            // unchanged.
            rto3o1WqSkMjchhEVtKC(e);
        }

    }//end class 

}//end namespace
