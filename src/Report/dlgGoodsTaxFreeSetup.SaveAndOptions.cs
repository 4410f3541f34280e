/*
 * Keeps the tax-mode checkboxes acting as a group where at least one stays checked, enables the
 * controls that depend on them, and saves the chosen mode. On save, the checkbox state becomes a
 * setup type, tax type and rate, which are written for the current location inside a database
 * transaction. Only on success are the warehouse config, the SysCfg statics and the persisted
 * config values updated and the transaction committed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors; 
using ZalneNex;

using eldaVex.Data;
using eldaVex.Report;
namespace eldaVex.Report
{
    public partial class dlgGoodsTaxFreeSetup : DevExpress.XtraEditors.XtraForm
    {
        #region 税种选择
        private void chkUnifiedRate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTopSecond.Checked) //统一
            {
                chkTopFirst.Checked = false;
                chkTopFifth.Checked = false;

                // True when both or neither of Fourth and Third are checked; e.g. both unchecked
                // gives false^false=false, so Fourth is checked.
                if (!(chkTopFourth.Checked ^ chkTopThird.Checked))
                    chkTopFourth.Checked = true;

                // A zero rate is replaced with 10 so the unified mode starts with a usable
                // percentage.
                if (calcTop.Value == 0M)
                    calcTop.Value = 10M;
            }
            else if (!chkTopFirst.Checked && !chkTopFifth.Checked)
            {
                // Unchecking the last checked option of the three re-checks this one, so the group
                // never ends up empty.
                chkTopSecond.Checked = true;
            }

            chkTopFourth.Enabled = chkTopSecond.Checked;
            chkTopThird.Enabled = chkTopSecond.Checked;
            calcTop.Enabled = chkTopSecond.Checked;
        }

        private void chkSeparate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTopFifth.Checked)
            {
                chkTopSecond.Checked = false;
                chkTopFirst.Checked = false;
            }
            else if (!chkTopSecond.Checked && !chkTopFirst.Checked)
            {
                chkTopFifth.Checked = true;
            }

            // Checking Fifth alone does not enable the panel until the stored setting is also
            // 分别设置; btnSave_Click enables it after a successful save.
            splitMain.Enabled = SysCfg.m_tssUnifiedTaxType == eldaVex.Data.TaxSetupType.分别设置 && chkTopFifth.Checked;
        }

        private void chkGoodsTax_CheckedChanged(object sender, EventArgs e)
        {
            chkOption2.Enabled = chkOption3.Checked;
            chkOption4.Enabled = chkOption3.Checked;
            calcOption.Enabled = chkOption3.Checked;
        }
        #endregion

        #region 保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Clicks arriving before m_bLoaded is set are ignored.
            if (!m_bLoaded) return;

            // These defaults are saved when First is checked or none of the three are.
            eldaVex.Data.TaxSetupType ss = eldaVex.Data.TaxSetupType.统一不用;
            eldaVex.Data.TaxType tt = eldaVex.Data.TaxType.免税; 
            decimal rr = 0M;

            if (chkTopFirst.Checked)
            {
                ss = eldaVex.Data.TaxSetupType.统一不用;
            }
            else if (chkTopSecond.Checked) //统一
            {
                ss = eldaVex.Data.TaxSetupType.统一税率; 
                tt = chkTopFourth.Checked ? eldaVex.Data.TaxType.价内 : eldaVex.Data.TaxType.价外;
                // Converts percent to a fraction at 4 places, e.g. 13.5 becomes 0.135.
                rr = ZalneNex.Utility.DlMath.Round(calcTop.Value / 100M, 4); 

                // A rate that becomes zero returns before the transaction starts, so nothing is
                // written.
                if (rr == 0M)
                {
                    calcTop.ErrorText = "";
                    return;
                }
            }
            else if (chkTopFifth.Checked)
            {
                ss = eldaVex.Data.TaxSetupType.分别设置;
            }

            eldaVex.Data.DbHelper.Db.BeginTransaction();
            if (SysCfg.UpdateLocationTaxType(SysCfg.m_nCurrLocationID, ss, tt, rr))
            {
                SysCfg.LoadWarehouseConfig();
                SysCfg.m_tssUnifiedTaxType = ss;
                SysCfg.m_dtUnifiedTaxType = tt;
				SysCfg.m_dcUnifiedTaxRate = rr;

                ZalneNex.SysPara.ConfigClass.WriteConfig("m_tssUnifiedTaxType", (int)SysCfg.m_tssUnifiedTaxType);
                ZalneNex.SysPara.ConfigClass.WriteConfig("m_dtUnifiedTaxType", (int)SysCfg.m_dtUnifiedTaxType);
                // The rate is stored as an integer scaled by 10000, e.g. 0.135 becomes 1350.
                ZalneNex.SysPara.ConfigClass.WriteConfig("m_dcUnifiedTaxRate", Convert.ToInt32(SysCfg.m_dcUnifiedTaxRate * 10000M));

                eldaVex.Data.DbHelper.Db.Commit();
                ZalneNex.Dev.PublicFunc.MsgInformation("");

                splitMain.Enabled = chkTopFifth.Checked;
            }
            else
            {
                eldaVex.Data.DbHelper.Db.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("");
            }
        }
		#endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
