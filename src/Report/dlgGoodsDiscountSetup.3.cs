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

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable m = l4EWed7onj2.DataSource as DataTable;
            foreach (DataRowView o in m.DefaultView)
            {
                o[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)] = SnSWeCc1lKP.Checked;
            }
        }

        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (aevWe44yrUZ)
            {
                return;
            }
            aevWe44yrUZ = true;
            DataRow m = e8aWekbLwK9.GetDataRow(e.RowHandle);
            if (e.Column.FieldName == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222694) && e.Value is decimal)
            {
                decimal o = (decimal)e.Value;
                if (o == 0)
                {
                    m[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222694)] = m[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93532)];
                }
                else
                {
                    m[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222694)] = o.ToString();
                }
            }
            e8aWekbLwK9.UpdateCurrentRow();
            aevWe44yrUZ = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataTable m = l4EWed7onj2.DataSource as DataTable;
            if (m.Rows.Count == 0)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63266));
                return;
            }
            var o = new StringBuilder();
            foreach (DataRow ar in m.Rows)
            {
                int id = (int)ar[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174)];
                object[] bl = new object[6];
                bl[0] = id;
                bl[1] = ar[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222662)];
                bl[2] = ar[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222694)];
                bl[3] = (bool)ar[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222726)] ? 1 : 0;
                bl[4] = (bool)ar[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(222770)] ? 1 : 0;
                bl[5] = SysCfg.m_nCurrLocationID == 0 ? "" : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(226272) + SysCfg.m_nCurrLocationID;
                o.Append(string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(225788), bl));
            }
            DBAccess.SysDbConn.BeginTransaction();
            if (DBAccess.SysDbConn.ExecSql(o.ToString(), new SqlParameter[0]) <= 0)
            {
                DBAccess.SysDbConn.RollbackTransaction();
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63658));
                return;
            }
            DBAccess.SysDbConn.CommitTransaction();
            XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63644));
        }

        private void chkGroupA_CheckedChanged(object sender, EventArgs e)
        {
            DBiWeck8OtK.Enabled = VcaWejX9Iso.Checked;
            RvkWjxsnt55.Enabled = VcaWejX9Iso.Checked;
            PBEWeGepqNR.Enabled = VcaWejX9Iso.Checked;
            PTZWet31QHe.Enabled = VcaWejX9Iso.Checked;
        }

        private void chkValueA1_CheckedChanged(object sender, EventArgs e)
        {
            RvkWjxsnt55.Properties.ReadOnly = !DBiWeck8OtK.Checked;
        }

        private void chkValueA2_CheckedChanged(object sender, EventArgs e)
        {
            PTZWet31QHe.Properties.ReadOnly = !PBEWeGepqNR.Checked;
        }

        private void chkGroupB_CheckedChanged(object sender, EventArgs e)
        {
            g1VWeUIG4uY.Enabled = VZtWeXr1Fo5.Checked;
            pYhWepDviGm.Enabled = VZtWeXr1Fo5.Checked;
            YA1WegpHLpp.Enabled = VZtWeXr1Fo5.Checked;
            P6PWeTmOe18.Enabled = VZtWeXr1Fo5.Checked;
        }

        private void chkValueB1_CheckedChanged(object sender, EventArgs e)
        {
            pYhWepDviGm.Properties.ReadOnly = !g1VWeUIG4uY.Checked;
        }

        private void chkValueB2_CheckedChanged(object sender, EventArgs e)
        {
            P6PWeTmOe18.Properties.ReadOnly = !YA1WegpHLpp.Checked;
        }

        private void chkMain_CheckedChanged(object sender, EventArgs e)
        {
            BQ3Wj39WF2n.Enabled = HvOWeffLs3r.Checked;
            PEuWeMsDbj3.Enabled = HvOWeffLs3r.Checked;
        }

        private void editItem_Click(object sender, EventArgs e)
        {
            if (MVikQNEFAbG2OorLPqtw())
            {
                ISpWjA9cjTb();
            }
        }
    }
}
