/*
 * Moves goods rows between two grid-bound DataTables: the goods list on the left (gridGoods,
 * viewGoods) and the discount setup list on the right (gridSetup, viewSetup). Rows are marked
 * through a boolean "Selected" column: by clicking a row, from the context menu acting on the
 * grid's highlighted rows, or with the check-all box for the left grid. Adding reads and validates
 * the discount options once, then gives each marked left row a DiscountPrice, then a MemberPrice
 * derived from that new DiscountPrice, then its discount flags, and moves it right. Removing moves
 * marked right rows back without recomputing anything.
 */
namespace eldaVex.Report
{
    #region 命名空间

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    using Data;

    using DevExpress.XtraGrid.Columns;
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Controls;

    #endregion

    /// <summary>
    /// 打折设置
    /// </summary>
    public partial class dlgGoodsDiscountSetup : XtraForm
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // These defaults (100 percent, zero amount, flags off) are used only when the matching
            // checkbox turns the option on.
            bool isChangePrice = false;
            bool isPricePercent = false;
            decimal discount = 100;
            decimal disVal = 0;
            bool isChangeMemberPrice = false;
            bool isMemberPricePercent = false;
            decimal memberDiscount = 100;
            decimal memberDisVal = 0;
            bool bIsApplyOnTotal = false;
            bool isAllowDis = false;
            bool isAllowMemberDis = false;

            // A percentage multiplies the price and an amount is subtracted from it. A zero or
            // negative input sets the editor's ErrorText and returns before any row is touched.
            if (checkDiscount.Checked)
            {
                isChangePrice = true;
                if (checkDiscountRate.Checked)
                {
                    isPricePercent = true;
                    discount = Convert.ToDecimal(calcDiscountRate.Value);

                    if (discount <= 0)
                    {
                        calcDiscountRate.ErrorText = !ZalneNex.PublicFunc.m_bIsEnglish ? "同价加价不能为零" : "Price along can't be zero.";
                        return;
                    }
                }
                else
                {
                    disVal = Convert.ToDecimal(calcDiscountPrice.Value);
                    if (disVal <= 0)
                    {
                        calcDiscountPrice.ErrorText = !ZalneNex.PublicFunc.m_bIsEnglish ? "总金额买满不能为零" : "Total value can't be zero.";
                        return;
                    }
                }
            }

            // Validated like the price settings, so a failure here also leaves every row untouched
            // even when the price settings passed.
            if (checkMemberDiscount.Checked)
            {
                isChangeMemberPrice = true;
                if (checkMemberRate.Checked)
                {
                    isMemberPricePercent = true;
                    memberDiscount = Convert.ToDecimal(calcMemberRate.Value);

                    if (memberDiscount <= 0)
                    {
                        calcMemberRate.ErrorText = !ZalneNex.PublicFunc.m_bIsEnglish ? "同价加价不能为零" : "Price along can't be zero.";
                        return;
                    }
                }
                else
                {
                    memberDisVal = Convert.ToDecimal(calcMemberPrice.Value);
                    if (memberDisVal <= 0)
                    {
                        calcMemberPrice.ErrorText = !ZalneNex.PublicFunc.m_bIsEnglish ? "总金额买满不能为零" : "Total value can't be zero.";
                        return;
                    }
                }
            }

            // With checkOther off, each row's flags are taken from its OldIsDiscount and
            // OldIsMemberDiscount columns instead.
            if (checkOther.Checked)
            {
                bIsApplyOnTotal = true;
                isAllowDis = checkOption2.Checked;
                isAllowMemberDis = checkOption1.Checked;
            }

            // Takes focus off any row before rows are removed from the bound table.
            viewGoods.FocusedRowHandle = -1;

            DataTable dtLeft = gridGoods.DataSource as DataTable;
            DataTable dtRight = gridSetup.DataSource as DataTable;

            bool isAdded = false;
            // Walks backwards so that removing row k does not shift the indexes of rows not yet
            // visited.
            for (int k = dtLeft.Rows.Count - 1; k >= 0; k--)
            {
                DataRow dr = dtLeft.Rows[k];

                var cbSelected = (bool)dr["Selected"];
                if (!cbSelected)
                {
                    continue;
                }

                // Cleared before ImportRow so the copy arrives unmarked in the right table.
                dr["Selected"] = false;

                if (isChangePrice)
                {
                    decimal price = (decimal)dr["Price"];
                    if (isPricePercent)
                    {
                        // Example: Price 20 at rate 85 gives 20 * 85 / 100 = 17, rounded with
                        // m_dcCountType and m_dcHandleType. The amount branch rounds with the POS
                        // decimal settings instead: Price 20 minus 3 gives 17.
                        dr["DiscountPrice"] = ThisPublic.RoundMoney((price * discount) / 100, m_dcCountType, m_dcHandleType);
                    }
                    else
                    {
                        //按金额打折
                        dr["DiscountPrice"] = ThisPublic.RoundMoney(price - disVal, SysCfg.m_PosDecimalCount, SysCfg.m_PosDecimalType);
                    }
                }
                else
                {
                    // With no price change, the value comes from OldDiscountPrice, overwriting
                    // anything an earlier add computed into this row.
                    dr["DiscountPrice"] = dr["OldDiscountPrice"];
                }

                if (isChangeMemberPrice)
                {
                    // Member price is based on the DiscountPrice just written, not on Price, so
                    // the two settings compound. Example: Price 20 at 85 percent gives 17, and
                    // member rate 90 then gives 15.3 before rounding.
                    decimal newPrice = (decimal)dr["DiscountPrice"];
                    if (isMemberPricePercent)
                    {
                        dr["MemberPrice"] = ThisPublic.RoundMoney((newPrice * memberDiscount) / 100, m_dcCountType, m_dcHandleType);
                    }
                    else
                    {
                        dr["MemberPrice"] = ThisPublic.RoundMoney(newPrice - memberDisVal, m_dcCountType, m_dcHandleType);
                    }
                }
                else
                {
                    dr["MemberPrice"] = dr["OldMemberPrice"];
                }

                if (bIsApplyOnTotal)
                {
                    dr["IsDiscount"] = isAllowDis;
                    dr["IsMemberDiscount"] = isAllowMemberDis;
                }
                else
                {
                    dr["IsDiscount"] = dr["OldIsDiscount"];
                    dr["IsMemberDiscount"] = dr["OldIsMemberDiscount"];
                }

                // The copy is imported while the row still belongs to the left table, and only
                // then removed from it.
                dtRight.ImportRow(dr);
                dtLeft.Rows.Remove(dr);
                isAdded = true;
            }

            // Shown only when no row was marked. A failed validation returns earlier without this
            // message.
            if (!isAdded)
            {
                XtraMessageBox.Show(!ZalneNex.PublicFunc.m_bIsEnglish ? "请选择需要添加的行" : "Please select the line to be added.");
            }
        }

        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Rows go back with the DiscountPrice, MemberPrice and flags they received when added.
            // A later add recomputes them or restores them from the Old columns.
            viewSetup.FocusedRowHandle = -1;

            DataTable dtLeft = gridGoods.DataSource as DataTable;
            DataTable dtRight = gridSetup.DataSource as DataTable;

            bool isRemoved = false;
            // Iterates backwards for the same reason as adding: each Remove shortens the
            // collection.
            for (int k = dtRight.Rows.Count - 1; k >= 0; k--)
            {
                DataRow dr = dtRight.Rows[k];

                var cbSelected = (bool)dr["Selected"];
                if (!cbSelected)
                {
                    continue;
                }

                dr["Selected"] = false;
                dtLeft.ImportRow(dr);
                dtRight.Rows.Remove(dr);
                isRemoved = true;
            }

            if (!isRemoved)
            {
                XtraMessageBox.Show(!ZalneNex.PublicFunc.m_bIsEnglish ? "请选择需要删除的行" : "Please select the line to be deleted.");
            }
        }

        /// <summary>
        /// 全部选中
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void AllBtnClick(object sender, EventArgs e)
        {
            // One context menu serves both grids. SourceControl tells which grid opened it:
            // gridGoods means the left view, and anything else means the right view.
            setCheck(true, (contextMenuGrid.SourceControl == gridGoods));
        }

        /// <summary>
        /// 全部取消
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void NegAllBtnClick(object sender, EventArgs e)
        {
            setCheck(false, (contextMenuGrid.SourceControl == gridGoods));
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="chk">参数</param>
        /// <param name="isData1">参数</param>
        private void setCheck(bool chk, bool isData1)
        {
            // Copies the grid's own row highlight into the Selected column, which is the marking
            // that add and remove act on. An empty highlight shows a message and changes nothing.
            int[] rows;
            DataRow dataRow;
            GridView gridView;
            gridView = viewGoods;
            if (!isData1)
            {
                gridView = viewSetup;
            }
            rows = gridView.GetSelectedRows();

            if (rows.Length == 0)
            {
                XtraMessageBox.Show(!ZalneNex.PublicFunc.m_bIsEnglish ? "请先选择行" : "Please select the lines first.");
                return;
            }

            int i = 0;
            for (; i < rows.Length; i++)
            {
                // GetSelectedRows returns grid row handles, and GetDataRow maps each handle to its
                // bound DataRow.
                dataRow = (DataRow)gridView.GetDataRow(rows[i]);
                dataRow["Selected"] = chk;
            }
        }

        /// <summary>
        /// 标记
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void dgvClickHandle(object sender, EventArgs e)
        {
            // Toggles the mark on the focused left row. The result is null when no data row is
            // focused, and then nothing changes.
            DataRow dataRow = (DataRow)viewGoods.GetFocusedDataRow();
            if (dataRow == null)
            {
                return;
            }

            bool blValue = (bool)dataRow["Selected"];
            dataRow["Selected"] = !blValue;
        }

        /// <summary>
        /// 标记
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void dgvRightClickHandle(object sender, EventArgs e)
        {
            // Same toggle for the focused row of the right grid.
            DataRow dataRow = (DataRow)viewSetup.GetFocusedDataRow();
            if (dataRow == null)
            {
                return;
            }

            bool blValue = (bool)dataRow["Selected"];
            dataRow["Selected"] = !blValue;
        }

        private void gridView_CustomColumnDisplayText(object sender, EventArgs e)
        {
        }

        private void CheckedAllChanged(object sender, EventArgs e)
        {
            // Enumerating DefaultView visits only rows that pass the view's filters, so rows
            // hidden by a filter keep their current mark. Every visible row gets the check-all box
            // state.
            DataTable dt = gridGoods.DataSource as DataTable;
            foreach (DataRowView row in dt.DefaultView)
            {
                row["Selected"] = checkGoodsAll.Checked;
            }
        }
    }
}
