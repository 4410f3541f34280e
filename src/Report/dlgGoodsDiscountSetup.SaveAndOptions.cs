/*
 * Event handlers for a goods discount setup dialog that edit a grid of per-item discount rows and
 * write them back to the database, plus checkbox handlers that enable or lock the paired option
 * editors. Each grid row becomes one formatted SQL statement, and all of them run as a single
 * batch inside one transaction. The static constructor fixes the decimal handling and count types
 * before any instance is created.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Db;
using DevExpress.Utils;
using eldaVex.Data;

namespace eldaVex.Report
{
    public partial class dlgGoodsDiscountSetup : DevExpress.XtraEditors.XtraForm
    {
        static dlgGoodsDiscountSetup()
        {
            m_dcHandleType = DecimalHandleType.四舍五入;
            m_dcCountType = DecimalCountType.二位;
        }

        /// <summary>
        /// Iterates DefaultView rather than Rows, so only rows that pass the grid's current filter
        /// or sort view take the select-all checkbox state.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable m = gridSetup.DataSource as DataTable;
            foreach (DataRowView o in m.DefaultView)
            {
                o[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)] = checkSetupAll.Checked;
            }
        }

        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Writing back into the row below raises this event again; the m_bUpdating flag stops
            // that nested call from reprocessing the cell.
            if (m_bUpdating)
            {
                return;
            }
            m_bUpdating = true;
            DataRow m = viewSetup.GetDataRow(e.RowHandle);
            if (e.Column.FieldName == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222694) && e.Value is decimal)
            {
                decimal o = (decimal)e.Value;
                // A zero entry is replaced by the value of another column in the same row. A
                // nonzero entry such as 12.5 is stored as the string "12.5".
                if (o == 0)
                {
                    m[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222694)] = m[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93532)];
                }
                else
                {
                    m[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222694)] = o.ToString();
                }
            }
            viewSetup.UpdateCurrentRow();
            m_bUpdating = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataTable m = gridSetup.DataSource as DataTable;
            // With no rows, a message is shown and nothing is sent, so no transaction is opened.
            if (m.Rows.Count == 0)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63266));
                return;
            }
            var o = new StringBuilder();
            foreach (DataRow ar in m.Rows)
            {
                // The casts expect the id column to hold an int and the two flag columns to hold
                // bools; the flags are written as 1 or 0.
                int id = (int)ar[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174)];
                object[] bl = new object[6];
                bl[0] = id;
                bl[1] = ar[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222662)];
                bl[2] = ar[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222694)];
                bl[3] = (bool)ar[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222726)] ? 1 : 0;
                bl[4] = (bool)ar[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222770)] ? 1 : 0;
                // When the current location ID is 0 this argument is empty; otherwise it is a
                // looked-up prefix followed by the ID, e.g. ID 3 yields that prefix plus "3".
                bl[5] = SysCfg.m_nCurrLocationID == 0 ? "" : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(226272) + SysCfg.m_nCurrLocationID;
                o.Append(string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(225788), bl));
            }
            DataMgrSql.Instance.BeginTrans();
            // The whole batch runs as one command. A total affected count of zero or less rolls
            // back every statement and shows the failure message.
            if (DataMgrSql.Instance.ExecuteNonQuery(o.ToString(), new SqlParameter[0]) <= 0)
            {
                DataMgrSql.Instance.Rollback();
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63658));
                return;
            }
            DataMgrSql.Instance.Commit();
            XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63644));
        }

        private void chkGroupA_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled follows the group checkbox, while the per-value handlers below control
            // ReadOnly separately, so a value editor can be enabled yet still locked.
            checkMemberRate.Enabled = checkMemberDiscount.Checked;
            calcMemberRate.Enabled = checkMemberDiscount.Checked;
            checkMemberPrice.Enabled = checkMemberDiscount.Checked;
            calcMemberPrice.Enabled = checkMemberDiscount.Checked;
        }

        private void chkValueA1_CheckedChanged(object sender, EventArgs e)
        {
            calcMemberRate.Properties.ReadOnly = !checkMemberRate.Checked;
        }

        private void chkValueA2_CheckedChanged(object sender, EventArgs e)
        {
            calcMemberPrice.Properties.ReadOnly = !checkMemberPrice.Checked;
        }

        private void chkGroupB_CheckedChanged(object sender, EventArgs e)
        {
            checkDiscountRate.Enabled = checkDiscount.Checked;
            calcDiscountRate.Enabled = checkDiscount.Checked;
            checkDiscountPrice.Enabled = checkDiscount.Checked;
            calcDiscountPrice.Enabled = checkDiscount.Checked;
        }

        private void chkValueB1_CheckedChanged(object sender, EventArgs e)
        {
            calcDiscountRate.Properties.ReadOnly = !checkDiscountRate.Checked;
        }

        private void chkValueB2_CheckedChanged(object sender, EventArgs e)
        {
            calcDiscountPrice.Properties.ReadOnly = !checkDiscountPrice.Checked;
        }

        private void chkMain_CheckedChanged(object sender, EventArgs e)
        {
            checkOption2.Enabled = checkOther.Checked;
            checkOption1.Enabled = checkOther.Checked;
        }

        private void editItem_Click(object sender, EventArgs e)
        {
            // Settings are reapplied only when the config dialog reports true.
            if (dlgMaLingConfig.Show())
            {
                SetSetting();
            }
        }
    }
}
