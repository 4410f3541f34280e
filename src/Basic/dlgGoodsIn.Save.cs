/*
 * Handles entering and saving goods in the goods-entry dialog. Enter moves focus through a fixed
 * list of editors. The save button runs CheckInput and then Exec. Add and Edit both open a
 * transaction, create a typed-in supplier, collect a GoodsInfo from the screen, and save it. If
 * the save fails they roll back and show an error; otherwise they store the new goods number and
 * barcode and commit. Add then clears the form for the next entry, while Edit may recalculate the
 * previous warehouse's account and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

using ZalneNex;
using ZalneNex.Dev;

using eldaVex.Data;
using eldaVex.Temp;
using eldaVex.Data.Model;

namespace eldaVex.Basic
{
    /// <summary> 商品詳細 </summary>
    public partial class dlgGoodsIn : dlgBaseAddEdit
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dlgGoodsIn_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled here; every other key is left to default processing.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // The parser is built once, on the first Enter, and reused afterwards; the array order
            // is the order in which focus moves between editors.
            if (m_KeyDownParser == null)
            {
                // キー順序コントロールを初期化する
                m_KeyDownParser = new DevKeyDownParser(new BaseEdit[] {btnGoodsNo, btnBarcode, btnName, txtItem, cmbSpec, cmbUnit
                                                     , calcGoodsPrice, calcTagPrice, calcRetailPrice, calcMemberPrice, calcGoodsInCount, chkIntegral, calcIntegralPrice, cmbSupplier, cmbBrand
                                                     , chkShelfLife, dateProduction, calcShelfLife, dateExpiration, chkShelfLifeAlarm, calcShelfLifeAlarm, txtProductionBatch, chkStockAlarm, calcStockAlarm, chkDiscountManual
                                                     , chkDiscountAuto, chkActive, chkInactive, btnAuxCode, txtCustomField2, txtCustomField3, txtCustomField4, txtMemo});
            }
            m_KeyDownParser.ParseKeyDown(e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetEditorsState(bool v)
        {
            // When v is false these four editors become read-only; when it is true they become
            // editable. No other editor is touched.
            txtItem.Properties.ReadOnly = !v;
            cmbSupplier.Properties.ReadOnly = !v;
            cmbSpec.Properties.ReadOnly = !v;
            cmbUnit.Properties.ReadOnly = !v;
        }

        /// <summary> [保存] ボタンクリック時の処理 </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, EventArgs e)
        {
            // CheckInput reports its own error on the failing editor, so Exec runs only after
            // every check passes.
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
            // The goods number is always cleared, but the other fields are cleared only when the
            // configuration flag is on; otherwise they keep their values for the next entry.
            btnGoodsNo.Text = "";

            if (! SysCfg.m_bClearWhenGoodsIn)
            {
                return;
            }

            btnBarcode.Text = "";
            btnName.Text = "";
            txtItem.Text = "";
            cmbSpec.Text = "";
            cmbUnit.Text = "";
            calcGoodsPrice.Value = 0m;
            calcTagPrice.Value = 0m;
            calcRetailPrice.Value = 0m;
            calcMemberPrice.Value = 0m;
            chkIntegral.Checked = true;
            // Reset to 1 rather than 0, because CheckInput rejects a price of zero or less while
            // this option is checked.
            calcIntegralPrice.Value = 1m;
            calcGoodsInCount.Value = 0m;
            cmbBrand.Text = "";
            // Dates are reset to today rather than left empty.
            dateProduction.EditValue = DateTime.Today;
            calcShelfLife.Value = 0m;
            dateExpiration.EditValue = DateTime.Today;
            chkShelfLifeAlarm.Checked = false;
            calcShelfLifeAlarm.Value = 0m;
            txtProductionBatch.Text = "";
            chkStockAlarm.Checked = false;
            calcStockAlarm.Value = 0m;
            chkDiscountManual.Checked = true;
            chkDiscountAuto.Checked = true;
            imgGoods.Image = null;
            chkActive.Checked = true;
            chkInactive.Checked = false;
            btnAuxCode.Text = "";
            txtCustomField2.Text = "";
            txtCustomField3.Text = "";
            txtCustomField4.Text = "";
            txtMemo.Text = "";
            m_strMultiCode = "";
            // Repeated after the resets above so this option ends up on, and it is enabled
            // again.
            chkDiscountManual.Checked = true;
            chkDiscountManual.Enabled = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveSupplier(ComboBoxEdit combo)
        {
            // A selected list item is an existing supplier, so only free text typed into the combo
            // is saved.
            if (combo.SelectedIndex >= 0)
            {
                return;
            }
            // Blank or whitespace-only text creates no supplier.
            if (combo.Text.Trim() == "")
            {
                return;
            }

            // Pending UI messages are processed before the database call.
            Application.DoEvents();
            // The name is saved trimmed, so typed text with spaces around it is stored without
            // them.
            int id = DataCRUD.SaveSupplierInfo(combo.Text.Trim());
            // An id of zero or less means no supplier was saved, and the combo is left as typed.
            if (id <= 0)
            {
                return;
            }
            // Reloads the supplier list with the new id selected, so GetInfo, called after this,
            // sees a real selection.
            ThisPublic.InitComboSupplier(combo, id, "");
        }

        /// <summary> 追加処理 </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool Add()
        {
            // The transaction is opened before any writes, so a failing goods save rolls back
            // everything done since this point.
            DataMgrSql.Instance.BeginTrans();

            SaveSupplier(cmbSupplier);

            // 入力したデータを画面から収集
            GoodsInfo info = GetInfo();

            // A result of zero or less means failure: roll back first, then show the error and
            // report false.
            if (DataCRUD.SaveGoodsIn(info) <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129794));
                return false;
            }

            // Stored after the goods save succeeds and before the commit, so it belongs to the
            // same transaction.
            dlgGoods.SaveGoodsNoAndBarCode(m_strNewGoodsNo, m_strNewBarcode, info);
            DataMgrSql.Instance.Commit();

            // The form is cleared only after the commit succeeds. The dialog stays open for the
            // next entry.
            ClearInput();
            dlg_trans_main.Instance.RefreshAllForm();
            ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129780));
            return true;
        }

        /// <summary> 編集時は、最初のデータセットを基に行う </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool Edit()
        {
            DataMgrSql.Instance.BeginTrans();

            SaveSupplier(cmbSupplier);

            // 入力したデータを画面から収集
            GoodsInfo info = GetInfo();

            if (DataCRUD.SaveGoodsIn(info) <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129830));
                return false;
            }

            dlgGoods.SaveGoodsNoAndBarCode(m_strNewGoodsNo, m_strNewBarcode, info);

            // 保管倉庫が元々のデータと異なる場合のみ
            if (info.WarehouseID
                != m_ItemIE.WarehouseID)
            {
                DataCRUD.RecalcGoodsAccount(info.GoodsID, m_ItemIE.WarehouseID);
            }

            DataMgrSql.Instance.Commit();

            dlg_trans_main.Instance.RefreshAllForm();
            ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129816));

            // Setting DialogResult closes a modal form, so Edit closes the dialog, unlike Add.
            this.DialogResult = DialogResult.OK;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected bool CheckInput()
        {
            // Checks run in order and stop at the first failure, which is reported on its own
            // editor.
            if (cmbWarehouse.SelectedItem == null)
            {
                DevFunc.TextEditMsgError(cmbWarehouse, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129852));
                return false;
            }
            // TextEditMsgEmpty returns true when the field is empty, and that rejects the input.
            if (DevFunc.TextEditMsgEmpty(btnGoodsNo, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129868)))
            {
                return false;
            }
            if (DevFunc.TextEditMsgEmpty(btnName, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129888)))
            {
                return false;
            }
            // Counts equal to MAX_COUNT pass; only larger counts are rejected.
            if (calcGoodsInCount.Value > DataConst.MAX_COUNT)
            {
                DevFunc.TextEditMsgError(calcGoodsInCount, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129908));
                return false;
            }

            // The price must be positive only while this option is checked.
            if (chkIntegral.Checked)
            {
                if (calcIntegralPrice.Value <= 0m)
                {
                    DevFunc.TextEditMsgError(calcIntegralPrice, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129936));
                    return false;
                }
            }

            // With the alarm on, shelf life and alarm value must both be positive; with it off,
            // both may be zero.
            if (chkShelfLifeAlarm.Checked)
            {
                if (calcShelfLife.Value <= 0m)
                {
                    DevFunc.TextEditMsgError(calcShelfLife, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129960));
                    return false;
                }
                if (calcShelfLifeAlarm.Value <= 0m)
                {
                    DevFunc.TextEditMsgError(calcShelfLifeAlarm, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129986));
                    return false;
                }
            }
            return true;
        }
    }
}
