/*
 * Loads the weight-scale serial settings from the shared static SysCfg fields into the setup
 * dialog's combo boxes, enables or disables those controls from the use checkbox, and lets the
 * user try the entered values. The test button copies the form values into SysCfg, opens the test
 * dialog modally, and then writes the earlier SysCfg values back, so a test leaves the stored
 * settings as they were. Values round-trip as text: integers through decimal ToString and
 * int.Parse, and the two data bytes through the uppercase "X" hex format and
 * NumberStyles.HexNumber.
 */
namespace eldaVex.POS
{
    using DevExpress.XtraEditors;
    using System;
    using System.Globalization;
    using System.Runtime.CompilerServices;

    public partial class dlgPosSetup : XtraForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadScaleSettings()
        {
            int num;
            // COM1 through COM20 go into the port list. Value 1 is skipped for the index lists, so
            // each index combo offers only 2 to 20.
            for (num = 1; num <= 20; num++)
            {
                this.cmbWeightScalePort.Properties.Items.Add("COM" + num.ToString());
                if (num != 1)
                {
                    this.cmbIndex1.Properties.Items.Add(num.ToString());
                    this.cmbIndex2.Properties.Items.Add(num.ToString());
                    this.cmbIndex3.Properties.Items.Add(num.ToString());
                    this.cmbIndex4.Properties.Items.Add(num.ToString());
                    this.cmbIndex5.Properties.Items.Add(num.ToString());
                    this.cmbIndex6.Properties.Items.Add(num.ToString());
                    this.cmbIndexLast.Properties.Items.Add(num.ToString());
                }
            }
            // Fixed list of numeric rate strings; the saved int m_WeightScale_Bounds is shown
            // through ToString, so a stored 9600 selects "9600".
            this.cmbWeightScaleBounds.Properties.Items.AddRange(new string[] { "110", "300", "600", "1200", "2400", "4800", "9600", "14400", "19200", "38400", "56000", "57600", "115200" });
            // Byte values 0 to 255 are listed as uppercase hex without padding, so 10 becomes "A"
            // and 255 becomes "FF". The saved values are formatted with the same "X" format
            // further down, so they match these items.
            for (num = 0; num <= 0xff; num++)
            {
                this.cmbDataFirst.Properties.Items.Add(num.ToString("X"));
                this.cmbDataLast.Properties.Items.Add(num.ToString("X"));
            }
            // All editors are blanked before the SysCfg values are written into them.
            this.cmbWeightScalePort.EditValue = "";
            this.cmbIndex1.EditValue = "";
            this.cmbIndex2.EditValue = "";
            this.cmbIndex3.EditValue = "";
            this.cmbIndex4.EditValue = "";
            this.cmbIndex5.EditValue = "";
            this.cmbIndex6.EditValue = "";
            this.cmbIndexLast.EditValue = "";
            this.cmbWeightScaleBounds.EditValue = "";
            this.cmbDataFirst.EditValue = "";
            this.cmbDataLast.EditValue = "";
            this.chkWeightScaleUse.Checked = SysCfg.m_WeidhtScale_Use;
            this.cmbWeightScalePort.EditValue = SysCfg.m_WeidhtScale_Port;
            this.cmbWeightScaleBounds.EditValue = SysCfg.m_WeightScale_Bounds.ToString();
            this.cmbDataFirst.EditValue = SysCfg.m_WeightScale_DataFirst.ToString("X");
            this.cmbIndex1.EditValue = SysCfg.m_WeidhtScale_Index1.ToString();
            this.cmbIndex2.EditValue = SysCfg.m_WeidhtScale_Index2.ToString();
            this.cmbIndex3.EditValue = SysCfg.m_WeidhtScale_Index3.ToString();
            this.cmbIndex4.EditValue = SysCfg.m_WeidhtScale_Index4.ToString();
            this.cmbIndex5.EditValue = SysCfg.m_WeidhtScale_Index5.ToString();
            this.cmbIndex6.EditValue = SysCfg.m_WeidhtScale_Index6.ToString();
            this.cmbIndexLast.EditValue = SysCfg.m_WeidhtScale_IndexLast.ToString();
            this.cmbDataLast.EditValue = SysCfg.m_WeidhtScale_DataLast.ToString("X");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            // Snapshot of every scale setting that the try block overwrites; m_WeidhtScale_Use is
            // neither read nor changed by the test.
            string port = SysCfg.m_WeidhtScale_Port;
            int bounds = SysCfg.m_WeightScale_Bounds;
            int dataFirst = SysCfg.m_WeightScale_DataFirst;
            int index1 = SysCfg.m_WeidhtScale_Index1;
            int index2 = SysCfg.m_WeidhtScale_Index2;
            int index3 = SysCfg.m_WeidhtScale_Index3;
            int index4 = SysCfg.m_WeidhtScale_Index4;
            int index5 = SysCfg.m_WeidhtScale_Index5;
            int index6 = SysCfg.m_WeidhtScale_Index6;
            int indexLast = SysCfg.m_WeidhtScale_IndexLast;
            int dataLast = SysCfg.m_WeidhtScale_DataLast;
            // From here on SysCfg holds the entered values. If any parse below throws, the finally
            // block still restores the saved values.
            try
            {
                // An empty or non-numeric selection makes int.Parse throw a FormatException.
                // Fields assigned before the failing one stay changed only until the finally block
                // runs, and the exception then leaves this handler without the test dialog
                // opening.
                SysCfg.m_WeidhtScale_Port = (string) this.cmbWeightScalePort.EditValue;
                SysCfg.m_WeightScale_Bounds = int.Parse((string) this.cmbWeightScaleBounds.EditValue);
                // Hex text such as "1F" parses to 31, the reverse of the "X" format used when
                // loading.
                SysCfg.m_WeightScale_DataFirst = int.Parse((string) this.cmbDataFirst.EditValue, NumberStyles.HexNumber);
                SysCfg.m_WeidhtScale_Index1 = int.Parse(this.cmbIndex1.EditValue.ToString());
                SysCfg.m_WeidhtScale_Index2 = int.Parse((string) this.cmbIndex2.EditValue);
                SysCfg.m_WeidhtScale_Index3 = int.Parse((string) this.cmbIndex3.EditValue);
                SysCfg.m_WeidhtScale_Index4 = int.Parse((string) this.cmbIndex4.EditValue);
                SysCfg.m_WeidhtScale_Index5 = int.Parse((string) this.cmbIndex5.EditValue);
                SysCfg.m_WeidhtScale_Index6 = int.Parse((string) this.cmbIndex6.EditValue);
                SysCfg.m_WeidhtScale_IndexLast = int.Parse((string) this.cmbIndexLast.EditValue);
                SysCfg.m_WeidhtScale_DataLast = int.Parse((string) this.cmbDataLast.EditValue, NumberStyles.HexNumber);
                // ShowDialog blocks until the test dialog closes, so the restore below runs only
                // after the test has ended.
                new dlgWeightScaleTest().ShowDialog();
            }
            finally
            {
                SysCfg.m_WeidhtScale_Port = port;
                SysCfg.m_WeightScale_Bounds = bounds;
                SysCfg.m_WeightScale_DataFirst = dataFirst;
                SysCfg.m_WeidhtScale_Index1 = index1;
                SysCfg.m_WeidhtScale_Index2 = index2;
                SysCfg.m_WeidhtScale_Index3 = index3;
                SysCfg.m_WeidhtScale_Index4 = index4;
                SysCfg.m_WeidhtScale_Index5 = index5;
                SysCfg.m_WeidhtScale_Index6 = index6;
                SysCfg.m_WeidhtScale_IndexLast = indexLast;
                SysCfg.m_WeidhtScale_DataLast = dataLast;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CkUseWeightScale_CheckedChanged(object sender, EventArgs e)
        {
            // The test button follows the checkbox along with the settings editors, so the test
            // can only be started from here while the checkbox is ticked.
            bool enabled = this.chkWeightScaleUse.Checked;
            this.cmbWeightScalePort.Enabled = enabled;
            this.cmbWeightScaleBounds.Enabled = enabled;
            this.cmbDataFirst.Enabled = enabled;
            this.cmbIndex1.Enabled = enabled;
            this.cmbIndex2.Enabled = enabled;
            this.cmbIndex3.Enabled = enabled;
            this.cmbIndex4.Enabled = enabled;
            this.cmbIndex5.Enabled = enabled;
            this.cmbIndex6.Enabled = enabled;
            this.cmbIndexLast.Enabled = enabled;
            this.cmbDataLast.Enabled = enabled;
            this.btnScaleTest.Enabled = enabled;
        }

        /// <summary>
        /// components is disposed only when disposing is true, and base.Dispose always runs
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // base.Dispose releases the form itself and its child controls.
            base.Dispose(disposing);
        }
    }
}
