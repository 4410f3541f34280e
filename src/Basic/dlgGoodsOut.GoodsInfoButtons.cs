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
            int iGoodsID = 0;
            if (inf == null)
            {//初始化, 清场
                // With the clear setting off, a null argument changes nothing and the previous
                // values stay.
                if (SysCfg.m_bClearWhenGoodsIn)
                {
                    ok0op5WqkmiXAABDYbEb(uNaWBn6iEtH, "");
                    ok0op5WqkmiXAABDYbEb(WjcWBXSEEu6, "");
                    ok0op5WqkmiXAABDYbEb(f06WBgGVhSe, "");
                    ok0op5WqkmiXAABDYbEb(Im8WrYQlNZ2, "");
                    ok0op5WqkmiXAABDYbEb(aJTWBP2RwMD, "");
                    ok0op5WqkmiXAABDYbEb(IwNWrFnVEik, "");
                    HFLWq3WqZ9rDsCXPVBRP(n7rWBOIns7J, new decimal(0));
                    HFLWq3WqZ9rDsCXPVBRP(un7WBZ7V5sU, new decimal(0));
                    HFLWq3WqZ9rDsCXPVBRP(zuqWBCcRRSA, new decimal(0));
                    HFLWq3WqZ9rDsCXPVBRP(mjCWrlNpZ3U, new decimal(0));
                    ok0op5WqkmiXAABDYbEb(t6AWBKMYD9Q, "");
                    EY2HuBWqxSQhp6OkLyoL(zQyWBLZkWB4, sCT3Q6Wqjyqjl1YfYDAB());
                    gvKytlWq49xDJaiot2lo(nOTWBiAVlkl, false);
                    HFLWq3WqZ9rDsCXPVBRP(FaJWBbrMjQ7, new decimal(0));
                    EY2HuBWqxSQhp6OkLyoL(n7tWBkIlYvI, sCT3Q6Wqjyqjl1YfYDAB());
                    ok0op5WqkmiXAABDYbEb(xpkWBdgk9hF, "");
                    GYjAWaWquXw0cIAQ4XZg(aRUWBVXot2c, null);
                    ok0op5WqkmiXAABDYbEb(WF9WB5lcaTy, "");
                    ok0op5WqkmiXAABDYbEb(gF9WBmftI4O, "");
                    ok0op5WqkmiXAABDYbEb(nDLWB2VL8fx, "");
                    ok0op5WqkmiXAABDYbEb(x60WBo6vjnV, "");
                    ok0op5WqkmiXAABDYbEb(fFrWBwJd3Nj, "");
                    // The extra-barcode data is reset together with the fields so it cannot be
                    // saved against the next goods.
                    wRGWrDhI655 = "";
                }
            }
            else
            {
                ok0op5WqkmiXAABDYbEb(uNaWBn6iEtH, inf.GoodsNo);
                ok0op5WqkmiXAABDYbEb(WjcWBXSEEu6, inf.Barcode);
                ok0op5WqkmiXAABDYbEb(f06WBgGVhSe, inf.Name);
                // The goods ID is stored on the name field; the barcode handler resets it to null
                // before each lookup.
                wXdCskWqHZQH4gLAZv2l(f06WBgGVhSe, inf.GoodsID);
                ok0op5WqkmiXAABDYbEb(Im8WrYQlNZ2, inf.Item);
                ok0op5WqkmiXAABDYbEb(aJTWBP2RwMD, inf.Spec);
                ok0op5WqkmiXAABDYbEb(IwNWrFnVEik, inf.Unit);
                HFLWq3WqZ9rDsCXPVBRP(n7rWBOIns7J, inf.SaleCost);
                HFLWq3WqZ9rDsCXPVBRP(un7WBZ7V5sU, inf.TagPrice);
                HFLWq3WqZ9rDsCXPVBRP(zuqWBCcRRSA, inf.RetailPrice);
                // Both of these price fields take SaleCost.
                HFLWq3WqZ9rDsCXPVBRP(mjCWrlNpZ3U, inf.SaleCost);
                ok0op5WqkmiXAABDYbEb(t6AWBKMYD9Q, inf.Brand);
                // The shelf-life box is checked only when UseShelfLife is greater than zero.
                gvKytlWq49xDJaiot2lo(nOTWBiAVlkl, inf.UseShelfLife > 0);
                EY2HuBWqxSQhp6OkLyoL(zQyWBLZkWB4, inf.ProductionDate);
                HFLWq3WqZ9rDsCXPVBRP(FaJWBbrMjQ7, TUviQBWqaAYE42UAbGfx(inf.ShelfLife));
                EY2HuBWqxSQhp6OkLyoL(n7tWBkIlYvI, inf.ExpirationDate);
                ok0op5WqkmiXAABDYbEb(xpkWBdgk9hF, inf.Productionbatch);
                ok0op5WqkmiXAABDYbEb(WF9WB5lcaTy, inf.CustomField1);
                ok0op5WqkmiXAABDYbEb(gF9WBmftI4O, inf.CustomField2);
                ok0op5WqkmiXAABDYbEb(nDLWB2VL8fx, inf.CustomField3);
                ok0op5WqkmiXAABDYbEb(x60WBo6vjnV, inf.CustomField4);
                ok0op5WqkmiXAABDYbEb(fFrWBwJd3Nj, inf.Memo);
                // Extra barcodes are built from the goods' MultiCodeData together with their main
                // barcode.
                wRGWrDhI655 = (string)PNtlmiWq7EYhirxKY2ic(inf.MultiCodeData, inf.Barcode);
                iGoodsID = inf.GoodsID;
            }

            // Runs after both branches, so on a cleared form it is called with goods ID 0; skipped
            // when the brand selector holds no ItemKeyValue.
            ItemKeyValue<int, string> item = v5Lt99Wq8b44eUU7CFFO(B4QWBBGWN8L) as ItemKeyValue<int, string>;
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
            eUcIPLWqFZB8dYq7aKrd(tXRBjCWqctxZJXSPnGdc(B4QWBBGWN8L), true);
            eUcIPLWqFZB8dYq7aKrd(QfZ16SWqbq1XpmnDTovL(HsvWBegMpwu), true);
            eUcIPLWqFZB8dYq7aKrd(T5Sk2JWqqjsngO9Pw4WG(f06WBgGVhSe), true);
            eUcIPLWqFZB8dYq7aKrd(xlLwfnWqKSEynCeXZk1v(Im8WrYQlNZ2), true);
            eUcIPLWqFZB8dYq7aKrd(ppoVi1WqUECclDGCT3G7(n7rWBOIns7J), true);
            eUcIPLWqFZB8dYq7aKrd(ppoVi1WqUECclDGCT3G7(un7WBZ7V5sU), true);
            eUcIPLWqFZB8dYq7aKrd(ppoVi1WqUECclDGCT3G7(zuqWBCcRRSA), true);
            eUcIPLWqFZB8dYq7aKrd(tXRBjCWqctxZJXSPnGdc(aJTWBP2RwMD), true);
            eUcIPLWqFZB8dYq7aKrd(tXRBjCWqctxZJXSPnGdc(IwNWrFnVEik), true);
            eUcIPLWqFZB8dYq7aKrd(tXRBjCWqctxZJXSPnGdc(t6AWBKMYD9Q), true);
            eUcIPLWqFZB8dYq7aKrd(vHmPRwWqd5UF00pUrL2l(nOTWBiAVlkl), true);
            eUcIPLWqFZB8dYq7aKrd(X9doXlWqQaHLMy8HNe7Y(zQyWBLZkWB4), true);
            eUcIPLWqFZB8dYq7aKrd(ppoVi1WqUECclDGCT3G7(FaJWBbrMjQ7), true);
            eUcIPLWqFZB8dYq7aKrd(X9doXlWqQaHLMy8HNe7Y(n7tWBkIlYvI), true);
            eUcIPLWqFZB8dYq7aKrd(xlLwfnWqKSEynCeXZk1v(xpkWBdgk9hF), true);
            eUcIPLWqFZB8dYq7aKrd(T5Sk2JWqqjsngO9Pw4WG(WF9WB5lcaTy), true);
            eUcIPLWqFZB8dYq7aKrd(xlLwfnWqKSEynCeXZk1v(gF9WBmftI4O), true);
            eUcIPLWqFZB8dYq7aKrd(xlLwfnWqKSEynCeXZk1v(nDLWB2VL8fx), true);
            eUcIPLWqFZB8dYq7aKrd(xlLwfnWqKSEynCeXZk1v(x60WBo6vjnV), true);
        }

        /// <summary>
        /// 做帮助信息的刷新
        /// </summary>
        private void SetHelpControl()
        {
            cI7ZiMWqYtGi0dj5hdTf(GVmN26WqtYmSTXD8XltR(), this, HelpType.商品浏览);
            GLW4e6Wq1vTq9UAciXAD(GVmN26WqtYmSTXD8XltR(), xbWWrBGVUxq, HelpType.商品浏览);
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
            // Only button index 1 opens the goods image dialog.
            if (i44N2BWqPb038hoeIIOa(EpmfV7WqCcTdIGGPPePp(e)) == 1)
            {
                dlgGoodsImage.Show(new object[] { true });
            }
        }

        private void ButtonEdit4_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// bFirst is true only on the first setup, when the one-time step runs before the custom
        /// fields are locked.
        /// </summary>
        private void InitFields(bool bFirst)
        {
            if (bFirst)
            {
                qBRI04WqgZX2ItMnZc7m();
            }
            eUcIPLWqFZB8dYq7aKrd(T5Sk2JWqqjsngO9Pw4WG(WF9WB5lcaTy), true);
            eUcIPLWqFZB8dYq7aKrd(xlLwfnWqKSEynCeXZk1v(gF9WBmftI4O), true);
            eUcIPLWqFZB8dYq7aKrd(xlLwfnWqKSEynCeXZk1v(nDLWB2VL8fx), true);
            eUcIPLWqFZB8dYq7aKrd(xlLwfnWqKSEynCeXZk1v(x60WBo6vjnV), true);
            // Each custom field label uses the configured name when that field is turned on, and
            // otherwise its fixed default label.
            ok0op5WqkmiXAABDYbEb(zkVWBRqVWLv, SysCfg.m_bUseField1 ? M8njNCWqrcCNAXvAFcOT(SysCfg.m_strField1, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888)) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129708));
            ok0op5WqkmiXAABDYbEb(xSrWBSGkxfx, SysCfg.m_bUseField2 ? M8njNCWqrcCNAXvAFcOT(SysCfg.m_strField2, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888)) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129726));
            ok0op5WqkmiXAABDYbEb(WibWBNt76WP, SysCfg.m_bUseField3 ? M8njNCWqrcCNAXvAFcOT(SysCfg.m_strField3, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888)) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129744));
            ok0op5WqkmiXAABDYbEb(U1nWB7uiiYv, SysCfg.m_bUseField4 ? M8njNCWqrcCNAXvAFcOT(SysCfg.m_strField4, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888)) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129762));
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless the input passes its check.
            if (!CheckInput())
            {
                return;
            }
            Exec();
        }

        private void MultiCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button index 0 runs its own action and skips the extra-barcode dialog.
            if (i44N2BWqPb038hoeIIOa(EpmfV7WqCcTdIGGPPePp(e)) == 0)
            {
                nfhoAQWqs5y95eNLPR6Y();
                return;
            }
            // The extra-barcode dialog gets the current name, barcode and extra-barcode data; the
            // result is kept only when the call returns true.
            if (d772ENWqyqxlxuLJFhOw(hRWfOuWqV4aZVSxVG6bU(aqqL72WqXT7Lg14LsMDq(f06WBgGVhSe)), hRWfOuWqV4aZVSxVG6bU(aqqL72WqXT7Lg14LsMDq(WjcWBXSEEu6)), wRGWrDhI655))
            {
                wRGWrDhI655 = dlgMultiCode.m_strMultiCode;
            }
        }

        /// <summary>
        /// 根据条码加载商品信息
        /// </summary>
        private void BarcodeChange(object sender, EventArgs e)
        {
            // Barcode changes are ignored until this flag is set, so text filled in during setup
            // does not start a lookup.
            if (!Y6PWrfD5ia5)
            {
                return;
            }
            // In edit mode the barcode must not replace the goods already being edited.
            if (m_bIsEdit)
            {
                return;
            }
            string strBarcode = (string)hRWfOuWqV4aZVSxVG6bU(aqqL72WqXT7Lg14LsMDq(WjcWBXSEEu6));
            // The goods ID tied to the name field is dropped before the lookup, so a failed or
            // empty lookup does not leave the previous goods' ID behind.
            wXdCskWqHZQH4gLAZv2l(f06WBgGVhSe, null);
            if (IPjkWxWq3cCi4CDVlI7N(strBarcode, ""))
            {
                return;
            }
            // No lookup is made unless the brand selector holds an
            // ItemKeyValue<int, string>.
            ItemKeyValue<int, string> brandItem = v5Lt99Wq8b44eUU7CFFO(B4QWBBGWN8L) as ItemKeyValue<int, string>;
            if (brandItem == null)
            {
                return;
            }
            int iBrand = brandItem.Key;
            GoodsInfo inf = (GoodsInfo)z1Hih0WqTkEgQaUqa52M(iBrand, 1, strBarcode);//商品信息
            if (inf != null)
            {
                // When the lookup reports more than one match the first result is dropped; the
                // goods come only from the query dialog's pick, and stay null if nothing was
                // picked.
                if (inf.ReturnCount > 1)
                {
                    inf = null;
                    strBarcode = (string)uqfDVrWqm59FjoEjU67b(strBarcode);
                    string strSelectedBarcode = eldaVex.POS.dlgGoodsQuery.m_strSelectedBarcode;
                    if (jsOZmkWqGYqv1hcoMlql(strBarcode, ""))
                    {
                        inf = (GoodsInfo)Off5ThWqBS1qS0E2Ub4C(strBarcode);
                        // If the picked barcode differs from the goods' main barcode, the form
                        // shows the picked one and the goods are marked as not using their main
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
                strBarcode = (string)uqfDVrWqm59FjoEjU67b(strBarcode);
                if (jsOZmkWqGYqv1hcoMlql(strBarcode, ""))
                {
                    inf = (GoodsInfo)Off5ThWqBS1qS0E2Ub4C(strBarcode);
                }
            }
            // Called with null when no goods were found, so the form is cleared only if the clear
            // setting is on; otherwise the previous goods stay on screen.
            ShowGoodsInfo(inf);
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            rto3o1WqSkMjchhEVtKC(e);
        }

    }//end class 

}//end namespace
