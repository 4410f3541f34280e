using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

using ZalneNex;
using ZalneNex.Comm;
using ZalneNex.Data;

using eldaVex.Data;
using eldaVex.Temp;
using eldaVex.Data.Model;
using eldaVex.Data.DataAccess;

namespace eldaVex.Basic
{
    /// <summary> 商品詳細 </summary>
    public partial class dlgGoodsIn : dlgBaseAddEdit
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dlgGoodsIn_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled; every other key keeps its default behaviour.
            if (t94ZEklDpsqFa3Wn4CtD(e) != Keys.Return)
            {
                return;
            }
            // The key-order list is built on first use and reused afterwards; Enter moves along
            // the editors in this order.
            if (tRb2n9n4j5 == null)
            {
                // キー順序コントロールを初期化する
                tRb2n9n4j5 = new DevKeyDownParser(new BaseEdit[] {ISySFEASO2, x2FS2pWJmk, qbaSfXjnks, yUs2yjbpA8, sYKSOkSSsA, UxQ29b617W
                                                     , atrSWv3FkC, tVvS5db1D9, BKb2zOUwUB, vNu24AHr8m, WmvSzDB1To, iOvSkJyKUN, HifSLx17QI, jVWSeVPRHU, GuASVE4KpC
                                                     , IVoNhI7tcS, nUiSccJGW5, t7TSqpro9K, rPoSKQldy1, YE2SIhovg3, Kx0SucSGHh, GyFSvjkrsQ, TAVS7erH3A, d2ZSharx6r, kICSd1kPCw
                                                     , HFFSwS2aXE, JIkSRu3lET, LY1SNSSEqy, qQAS8st6f7, ReSSldCrLN, PVfSEs0r8i, zAMSri6k7j, yffSaG2gi2});
            }
            rJPXMGlDlryyasVidE23(tRb2n9n4j5, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetEditorsState(bool v)
        {
            // The first editor takes one switch and the other three take another, all set to the
            // opposite of the argument.
            WKTdxgl5NX1sTcOK37la(YORW7pl5XGtDx6PmYSV1(yUs2yjbpA8), !v);
            WKTdxgl5NX1sTcOK37la(sRH0gJlD9fq7EFEtKc17(jVWSeVPRHU), !v);
            WKTdxgl5NX1sTcOK37la(sRH0gJlD9fq7EFEtKc17(sYKSOkSSsA), !v);
            WKTdxgl5NX1sTcOK37la(sRH0gJlD9fq7EFEtKc17(UxQ29b617W), !v);
        }

        /// <summary> [保存] ボタンクリック時の処理 </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless every check passes.
            if (! CheckInput())
            {
                return;
            }

            Exec();
        }

        /// <summary> 画面項目初期化処理 </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearInput()
        {
            vXfVtWl5HwjvxQn6NUmi(ISySFEASO2, "");

            // Only the first field is always cleared; the rest are reset only when the
            // configuration asks for it, so repeated entries can keep their values.
            if (! SysCfg.m_bClearWhenGoodsIn)
            {
                return;
            }

            vXfVtWl5HwjvxQn6NUmi(x2FS2pWJmk, "");
            vXfVtWl5HwjvxQn6NUmi(qbaSfXjnks, "");
            vXfVtWl5HwjvxQn6NUmi(yUs2yjbpA8, "");
            vXfVtWl5HwjvxQn6NUmi(sYKSOkSSsA, "");
            vXfVtWl5HwjvxQn6NUmi(UxQ29b617W, "");
            AQuxeGl5aCo8tRJdIonZ(atrSWv3FkC, 0m);
            AQuxeGl5aCo8tRJdIonZ(tVvS5db1D9, 0m);
            AQuxeGl5aCo8tRJdIonZ(BKb2zOUwUB, 0m);
            AQuxeGl5aCo8tRJdIonZ(vNu24AHr8m, 0m);
            xJWWOql5qlPGUTHNt5E3(iOvSkJyKUN, true);
            // This field starts at 1 rather than 0, matching the check that rejects 0 when its
            // related option is on.
            AQuxeGl5aCo8tRJdIonZ(HifSLx17QI, 1m);
            AQuxeGl5aCo8tRJdIonZ(WmvSzDB1To, 0m);
            vXfVtWl5HwjvxQn6NUmi(GuASVE4KpC, "");
            POVxUol5x5XX5Z6iDf4s(nUiSccJGW5, avcH7ol5jrfNTYQoK3ZY());
            AQuxeGl5aCo8tRJdIonZ(t7TSqpro9K, 0m);
            POVxUol5x5XX5Z6iDf4s(rPoSKQldy1, avcH7ol5jrfNTYQoK3ZY());
            xJWWOql5qlPGUTHNt5E3(YE2SIhovg3, false);
            AQuxeGl5aCo8tRJdIonZ(Kx0SucSGHh, 0m);
            vXfVtWl5HwjvxQn6NUmi(GyFSvjkrsQ, "");
            xJWWOql5qlPGUTHNt5E3(TAVS7erH3A, false);
            AQuxeGl5aCo8tRJdIonZ(d2ZSharx6r, 0m);
            xJWWOql5qlPGUTHNt5E3(kICSd1kPCw, true);
            xJWWOql5qlPGUTHNt5E3(HFFSwS2aXE, true);
            GvRDsbl5LQ53UYmcEt9B(XybSTIRivK, null);
            xJWWOql5qlPGUTHNt5E3(JIkSRu3lET, true);
            xJWWOql5qlPGUTHNt5E3(LY1SNSSEqy, false);
            vXfVtWl5HwjvxQn6NUmi(qQAS8st6f7, "");
            vXfVtWl5HwjvxQn6NUmi(ReSSldCrLN, "");
            vXfVtWl5HwjvxQn6NUmi(PVfSEs0r8i, "");
            vXfVtWl5HwjvxQn6NUmi(zAMSri6k7j, "");
            vXfVtWl5HwjvxQn6NUmi(yffSaG2gi2, "");
            MR72SckQ7D = "";
            // Repeated after the resets above so this option ends up on, and focus then goes to
            // it.
            xJWWOql5qlPGUTHNt5E3(kICSd1kPCw, true);
            ROqgCFl5Itau557TUWun(kICSd1kPCw, true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveSupplier(ComboBoxEdit combo)
        {
            // A non-negative selected index means an existing item was picked, so there is nothing
            // to register.
            if (XngicLlDEA2HYeWC9eSp(combo) >= 0)
            {
                return;
            }
            // Empty text is skipped, so a blank supplier is never added.
            if (! HB7OYnl5SlU3dHoMmZrH(H5x1C6l53ARaKsHXOb0w(gUvX16l5y7s1nsmajwyG(combo)), ""))
            {
                return;
            }

            yQAy61l5BoGmlVcvgtdZ();
            int id = rbU3folDWol0PdMk7Atl(H5x1C6l53ARaKsHXOb0w(gUvX16l5y7s1nsmajwyG(combo)));
            // An ID of zero or less means registration failed; the combo is then left as it was.
            if (id <= 0)
            {
                return;
            }
            qRrVjol5eCmGDjO10aSD(combo, id, "");
        }

        /// <summary> 追加処理 </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool Add()
        {
            R68vqOlDv59eZ84RK6CY(JCIlYKlD0rP9elJ1DjdK());

            // A supplier typed into the combo but not chosen from its list is registered first, so
            // the record collected next can refer to it.
            SaveSupplier(jVWSeVPRHU);

            // 入力したデータを画面から収集
            GoodsInfo info = GetInfo();

            // A result of zero or less counts as failure; the transaction is rolled back before
            // the message is shown, so nothing partial is kept.
            if (wBLpGOlDneQb9Ei5ELKv(info) <= 0)
            {
                dFRPcFlDRmGBvaYfG4aa(JCIlYKlD0rP9elJ1DjdK());
                jhcWTElDqnvf5G0QJS7Z(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129794));
                return false;
            }

            V7kZKvlD278MWu0cnh95(t3M2Nm5db7, cb92RqLf9D, info);
            // The commit comes only after the record is written, so either both steps land or
            // neither does.
            gxLj3glDjlrIVT2R96N0(JCIlYKlD0rP9elJ1DjdK());

            // After an addition the form is cleared for the next entry; unlike editing, the dialog
            // stays open because no DialogResult is set.
            ClearInput();
            tdJAS5lDJbZFRfjcVEIQ(y7G05ElDxDIVPFZb8piS());
            t21LNulDoNKuNwI5XGVi(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129780));
            return true;
        }

        /// <summary> 編集時は、最初のデータセットを基に行う </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool Edit()
        {
            R68vqOlDv59eZ84RK6CY(JCIlYKlD0rP9elJ1DjdK());

            SaveSupplier(jVWSeVPRHU);

            // 入力したデータを画面から収集
            GoodsInfo info = GetInfo();

            if (wBLpGOlDneQb9Ei5ELKv(info) <= 0)
            {
                dFRPcFlDRmGBvaYfG4aa(JCIlYKlD0rP9elJ1DjdK());
                jhcWTElDqnvf5G0QJS7Z(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129830));
                return false;
            }

            V7kZKvlD278MWu0cnh95(t3M2Nm5db7, cb92RqLf9D, info);

            // 保管倉庫が元々のデータと異なる場合のみ
            if (info.WarehouseID
                != McM27k1S9y.WarehouseID)
            {
                // Passes the original warehouse ID held before editing, so this runs on the old
                // location after the record itself has been updated.
                nw1hxGlDFtB5k0nygI6d(info.GoodsID, McM27k1S9y.WarehouseID);
            }

            gxLj3glDjlrIVT2R96N0(JCIlYKlD0rP9elJ1DjdK());

            tdJAS5lDJbZFRfjcVEIQ(y7G05ElDxDIVPFZb8piS());
            t21LNulDoNKuNwI5XGVi(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129816));

            this.DialogResult = DialogResult.OK;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected bool CheckInput()
        {
            // Checks run in order and stop at the first failure, which reports on that control.
            if (NjC9dal5d63IENDyvagi(puANWyXrNB) == null)
            {
                fWG5kPlDkNMSGppkpfxr(puANWyXrNB, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129852));
                return false;
            }
            if (D7DstXlDHp3c5tJM5pUh(ISySFEASO2, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129868)))
            {
                return false;
            }
            if (D7DstXlDHp3c5tJM5pUh(qbaSfXjnks, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129888)))
            {
                return false;
            }
            // The value in this field may not exceed the allowed maximum count.
            if (qHav9BlDatoVeJIyues8(GBqAIdlDZsxmETdbpkkV(WmvSzDB1To), DataConst.MAX_COUNT))
            {
                fWG5kPlDkNMSGppkpfxr(WmvSzDB1To, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129908));
                return false;
            }

            // Each amount is checked only when its related option is on; with the option off, zero
            // is accepted.
            if (zi81TKlD4vX0QAHd0doA(iOvSkJyKUN))
            {
                if (He92j5lD7n6LrYWgS9S8(GBqAIdlDZsxmETdbpkkV(HifSLx17QI), 0m))
                {
                    fWG5kPlDkNMSGppkpfxr(HifSLx17QI, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129936));
                    return false;
                }
            }

            if (zi81TKlD4vX0QAHd0doA(YE2SIhovg3))
            {
                if (He92j5lD7n6LrYWgS9S8(GBqAIdlDZsxmETdbpkkV(t7TSqpro9K), 0m))
                {
                    fWG5kPlDkNMSGppkpfxr(t7TSqpro9K, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129960));
                    return false;
                }
                if (He92j5lD7n6LrYWgS9S8(GBqAIdlDZsxmETdbpkkV(Kx0SucSGHh), 0m))
                {
                    fWG5kPlDkNMSGppkpfxr(Kx0SucSGHh, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129986));
                    return false;
                }
            }
            return true;
        }
    }
}
