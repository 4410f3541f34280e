/*
 * Handles the goods-draw dialog's import, save and audit actions, plus disposal. Imported rows are
 * merged into the DataTable behind gridControl_Data, either by adding to an existing line's
 * quantity or by adding a new line built from the selected warehouse's goods data. Saving and
 * auditing each run inside a DataMgrSql transaction and change the shared m_status field.
 * SetControlState is called after every change to m_status so the controls match the new state. A
 * successful save stores the saved record in thisData, and the audit button needs that record
 * before it does anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data.Model;
using DevExpress.Data;
using ZalneNex;
using ZalneNex.Dev;
using eldaVex.Data;
using DevExpress.XtraGrid.Columns;

namespace eldaVex.Report
{
    public partial class dlgGoodsDraw : DevExpress.XtraEditors.XtraForm,ZalneNex.Interface.IRefresh,ZalneNex.Interface.IPrint,ZalneNex.Interface.IExport
    {
        /// <summary>
        /// The import needs a warehouse to be chosen first. Lines whose code is already in the grid
        /// get the imported amount added to them. A code that is not in the grid becomes a new line
        /// only if the warehouse's goods data has that code, the goods info is not null, and its
        /// ReturnCount is 1 or less.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (comboBoxEdit_Warehouse1.SelectedItem == null)
            {
                DevFunc.TextEditMsgError(comboBoxEdit_Warehouse1, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192184));
                return;
            }
            // The cast expects the combo items to be ItemKeyValue<int, string>. With any other
            // item type, .Key throws a NullReferenceException.
            int id = (comboBoxEdit_Warehouse1.SelectedItem as ItemKeyValue<int, string>).Key;

            // If the dialog returns null or an empty table, the handler ends without showing any
            // message.
            DataTable source = (DataTable)eldaVex.SysManage.Import.frmImportSelect_GoodsDraw.Show();
            if (source == null) return;
            if (source.Rows.Count == 0) return;

            ZalneNex.PublicFunc.BeginRecordTime();
            // The warehouse goods table is loaded once, and each row's lookup in the loop is done
            // by filtering this table.
            DataTable dta = eldaVex.Data.DataCRUD.GetWarehouseGoodsInfo(id, false);
            DataTable tb = this.gridControl_Data.DataSource as DataTable;

            int rows = 0;
            foreach (DataRow row in source.Rows)
            {
                string code = row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56402)] as string;
                tb.DefaultView.RowFilter = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192474) + code;
                // decimal.Parse throws on text that is not a number, and this stops the loop. Grid
                // rows changed before that point keep their changes.
                decimal num = decimal.Parse(row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(153072)].ToString());

                if (tb.DefaultView.Count > 0)
                {
                    DataRow drawRow = tb.DefaultView[0].Row;
                    // A null quantity counts as 0. For example, a stored 3 plus an imported 2
                    // becomes 5, and RecalcRow then updates the line.
                    decimal oldNum = (decimal)ZalneNex.PublicFunc.IsNull(drawRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192112)], 0m);
                    drawRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192112)] = oldNum + num;
                    RecalcRow(drawRow);
                }
                else
                {
                    dta.DefaultView.RowFilter = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192504) + code;
                    if (dta.DefaultView.Count == 0)
                        continue;

                    GoodsInfo goods = eldaVex.Data.DataCRUD.GetGoodsInfo(dta.DefaultView[0].Row);
                    if (goods == null)
                        continue;
                    if (goods.ReturnCount > 1)
                        continue;

                    InsertNewRow(goods, num);
                }

                // Only merged or inserted rows are counted. Rows skipped by continue do not add to
                // the success total.
                rows++;
            }
            ZalneNex.PublicFunc.EndRecordTimeOutput();

            // Clearing the filter shows all grid rows again. Without this, the grid would stay
            // filtered to the last imported code.
            tb.DefaultView.RowFilter = "";
            ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85328) + rows);
        }

        private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index other than 0, 1 or 2 leaves NullText as it is.
            switch (comboBoxEdit1.SelectedIndex)
            {
                case 0:
                    buttonEdit1.Properties.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192538);
                    break;

                case 1:
                    buttonEdit1.Properties.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192550);
                    break;

                case 2:
                    buttonEdit1.Properties.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192564);
                    break;
            }
        }

        private void pgbtnSave_Click(object sender, EventArgs e)
        {
            GoodsDrawInfo info;
            // When the form is in 保存 state, a click only switches it to 修改 for editing. A later
            // click performs the save.
            if (m_status == GoodsDrawStatus.保存)
            {
                m_status = GoodsDrawStatus.修改;
                SetControlState();
                ZalneNex.PublicFunc.PlayOKSound();
                return;
            }

            if (!CheckInput())
                return;
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192598)))
                return;

            info = GetInfo();
            eldaVex.Data.DataMgrSql.Instance.BeginTrans();
            // The transaction is committed only when SaveGoodsDraw returns a positive count. Any
            // other result rolls it back and shows an error.
            if (eldaVex.Data.DataCRUD.SaveGoodsDraw(info) > 0)
            {
                eldaVex.Data.DataMgrSql.Instance.Commit();
                ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63644));
                // After a successful save, FlowID is reset and thisData holds the saved info,
                // which buAudit_Click then uses.
                FlowID = 0;
                thisData = info;
                m_status = GoodsDrawStatus.保存;
                SetControlState();
                return;
            }

            eldaVex.Data.DataMgrSql.Instance.Rollback();
            ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63658));
        }

        private void buAudit_Click(object sender, EventArgs e)
        {
            if (thisData == null)
                return;

            eldaVex.Data.DataMgrSql.Instance.BeginTrans();
            // b4qw is true when the form is not in 审核 state and false when it is. It is passed
            // along with a one-element array holding the saved ID.
            bool b4qw = m_status != GoodsDrawStatus.审核;
            if (!eldaVex.Data.DataCRUD.AuditGoodsDraw(b4qw, new int[] { thisData.ID }))
            {
                eldaVex.Data.DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192668) + (m_status == GoodsDrawStatus.审核 ? TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192660) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(153216)));
                return;
            }

            eldaVex.Data.DataMgrSql.Instance.Commit();
            // The status switches between 审核 and 保存 only after the commit. A failed call leaves it
            // unchanged.
            m_status = (m_status == GoodsDrawStatus.审核 ? GoodsDrawStatus.保存 : GoodsDrawStatus.审核);
            SetControlState();
            ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192644) + (m_status == GoodsDrawStatus.审核 ? TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(153216) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192660)));
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and the base form then releases
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
