using System;
using System.Windows.Forms;
using DevExpress.XtraEditors; 
using ZalneNex;

using eldaVex.BLL;
using eldaVex.Data;
using eldaVex.Report;
namespace eldaVex.Report
{
    public partial class dlgGoodsTaxFreeSetup : DevExpress.XtraEditors.XtraForm
    {
        #region 税种选择
        private void chkUnifiedRate_CheckedChanged(object sender, EventArgs e)
        {
            if (NMUWLMbYaKE.Checked) //统一
            {
                fBQWLtFcNcC.Checked = false;
                MraWLZq9DVq.Checked = false;

                // Keeps exactly one of the two tax-mode boxes checked: when both or neither are
                // checked, the first one is forced on, so a unified rate never saves without a
                // mode.
                if (!(zjkWLGdv3tp.Checked ^ TR9WLeGFBqk.Checked))
                    zjkWLGdv3tp.Checked = true;

                if (hh2WLjry8md.Value == 0M)
                    hh2WLjry8md.Value = 10M;
            }
            else if (!fBQWLtFcNcC.Checked && !MraWLZq9DVq.Checked)
            {
                // Unchecking the last of the three setup boxes re-checks it, so one setup type
                // always stays selected.
                NMUWLMbYaKE.Checked = true;
            }

            // Mode and rate inputs only apply to the unified setup, so they follow its check
            // state.
            zjkWLGdv3tp.Enabled = NMUWLMbYaKE.Checked;
            TR9WLeGFBqk.Enabled = NMUWLMbYaKE.Checked;
            hh2WLjry8md.Enabled = NMUWLMbYaKE.Checked;
        }

        private void chkSeparate_CheckedChanged(object sender, EventArgs e)
        {
            if (MraWLZq9DVq.Checked)
            {
                NMUWLMbYaKE.Checked = false;
                fBQWLtFcNcC.Checked = false;
            }
            else if (!NMUWLMbYaKE.Checked && !fBQWLtFcNcC.Checked)
            {
                MraWLZq9DVq.Checked = true;
            }

            v1xWkBWOy7s.Enabled = SysCfg.m_tssUnifiedTaxType == eldaVex.Data.TaxSetupType.分别设置 && MraWLZq9DVq.Checked;
        }

        private void chkGoodsTax_CheckedChanged(object sender, EventArgs e)
        {
            e64WLuHxe93.Enabled = qJmWL056Y80.Checked;
            p4jWL5vqS8x.Enabled = qJmWL056Y80.Checked;
            wBfWLwNwQid.Enabled = qJmWL056Y80.Checked;
        }
        #endregion

        #region 保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!emLWkoUZoWk) return;

            eldaVex.Data.TaxSetupType ss = eldaVex.Data.TaxSetupType.统一不用;
            eldaVex.Data.TaxType tt = eldaVex.Data.TaxType.免税; 
            decimal rr = 0M;

            if (fBQWLtFcNcC.Checked)
            {
                ss = eldaVex.Data.TaxSetupType.统一不用;
            }
            else if (NMUWLMbYaKE.Checked) //统一
            {
                ss = eldaVex.Data.TaxSetupType.统一税率; 
                tt = zjkWLGdv3tp.Checked ? eldaVex.Data.TaxType.价内 : eldaVex.Data.TaxType.价外;
                // The editor holds a percentage; it is stored as a fraction rounded to four
                // places, e.g. 13 becomes 0.13.
                rr = (hh2WLjry8md.Value / 100M).RoundEx(4); 

                // A unified setup with a zero rate is refused and nothing is written.
                if (rr == 0M)
                {
                    hh2WLjry8md.ErrorText = "";
                    return;
                }
            }
            else if (MraWLZq9DVq.Checked)
            {
                ss = eldaVex.Data.TaxSetupType.分别设置;
            }

            SysCfg.Db.BeginTransaction();
            if (SysCfg.UpdateLocationTaxType(SysCfg.m_nCurrLocationID, ss, tt, rr))
            {
                // Reloaded inside the same transaction so the reload sees the uncommitted update.
                SysCfg.ReloadLocationTax(SysCfg.Db.Connection, SysCfg.Db.Transaction);
                SysCfg.m_tssUnifiedTaxType = ss;
                SysCfg.m_dtUnifiedTaxType = tt;
				SysCfg.m_dcUnifiedTaxRate = rr;

                SysCfg.GetParam("").SetValue((int)SysCfg.m_tssUnifiedTaxType);
                SysCfg.GetParam("").SetValue((int)SysCfg.m_dtUnifiedTaxType);
                // The rate is kept as an integer in ten-thousandths, e.g. 0.13 is stored as 1300.
                SysCfg.GetParam("").SetValue(Convert.ToInt32(SysCfg.m_dcUnifiedTaxRate * 10000M));

                SysCfg.Db.Commit();
                MsgBox.ShowInfo("");

                // Per-item editing is enabled only after the per-item setup has been saved.
                v1xWkBWOy7s.Enabled = MraWLZq9DVq.Checked;
            }
            else
            {
                SysCfg.Db.Rollback();
                MsgBox.ShowError("");
            }
        }
		#endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && QFPWkmKHsB6 != null)
            {
                QFPWkmKHsB6.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
