namespace eldaVex.POS
{
    using DevExpress.XtraEditors;
    using System;
    using System.Globalization;
    using System.Runtime.CompilerServices;

    public partial class dlgPosSetup : XtraForm
    {
        /// <summary>
        /// Fills every list, clears the edit values, then loads the current SysCfg values into the
        /// editors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadConfig()
        {
            int num;
            // The first list gets 1 to 20. The seven index lists get 2 to 20, because 1 is skipped
            // for them.
            for (num = 1; num <= 20; num++)
            {
                this.CLLxJoluFh.Properties.Items.Add("" + num.ToString());
                if (num != 1)
                {
                    this.UJsx5j1WgU.Properties.Items.Add(num.ToString());
                    this.Y8tx2Z5At6.Properties.Items.Add(num.ToString());
                    this.MtmxmjvBhm.Properties.Items.Add(num.ToString());
                    this.RE4x7Vu88Y.Properties.Items.Add(num.ToString());
                    this.w1hxlWmOR0.Properties.Items.Add(num.ToString());
                    this.uk4xBkqIVy.Properties.Items.Add(num.ToString());
                    this.Rj5xwk6W2M.Properties.Items.Add(num.ToString());
                }
            }
            this.XFUxZfepwP.Properties.Items.AddRange(new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "" });
            // Both marker lists get the 256 byte values 0 to FF, written in hex with no leading
            // zero. They must match the "X" format used below, or the saved value will not line up
            // with a list entry.
            for (num = 0; num <= 0xff; num++)
            {
                this.Y6xxNwuNQr.Properties.Items.Add(num.ToString("X"));
                this.CVixSNic8A.Properties.Items.Add(num.ToString("X"));
            }
            // Every editor is cleared before the SysCfg values are written in.
            this.CLLxJoluFh.EditValue = "";
            this.UJsx5j1WgU.EditValue = "";
            this.Y8tx2Z5At6.EditValue = "";
            this.MtmxmjvBhm.EditValue = "";
            this.RE4x7Vu88Y.EditValue = "";
            this.w1hxlWmOR0.EditValue = "";
            this.uk4xBkqIVy.EditValue = "";
            this.Rj5xwk6W2M.EditValue = "";
            this.XFUxZfepwP.EditValue = "";
            this.Y6xxNwuNQr.EditValue = "";
            this.CVixSNic8A.EditValue = "";
            this.xLZxjFTfWt.Checked = SysCfg.m_WeidhtScale_Use;
            this.CLLxJoluFh.EditValue = SysCfg.m_WeidhtScale_Port;
            this.XFUxZfepwP.EditValue = SysCfg.m_WeightScale_Bounds.ToString();
            this.Y6xxNwuNQr.EditValue = SysCfg.m_WeightScale_DataFirst.ToString("X");
            this.UJsx5j1WgU.EditValue = SysCfg.m_WeidhtScale_Index1.ToString();
            this.Y8tx2Z5At6.EditValue = SysCfg.m_WeidhtScale_Index2.ToString();
            this.MtmxmjvBhm.EditValue = SysCfg.m_WeidhtScale_Index3.ToString();
            this.RE4x7Vu88Y.EditValue = SysCfg.m_WeidhtScale_Index4.ToString();
            this.w1hxlWmOR0.EditValue = SysCfg.m_WeidhtScale_Index5.ToString();
            this.uk4xBkqIVy.EditValue = SysCfg.m_WeidhtScale_Index6.ToString();
            this.Rj5xwk6W2M.EditValue = SysCfg.m_WeidhtScale_IndexLast.ToString();
            this.CVixSNic8A.EditValue = SysCfg.m_WeidhtScale_DataLast.ToString("X");
        }

        /// <summary>
        /// Test handler: copies the saved scale settings aside, puts the entered values into SysCfg
        /// so the test dialog reads them, then restores the saved values. The entered values are
        /// not kept after the test.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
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
            // From here on SysCfg holds the entered values. If any parse below throws, the restore
            // at the end never runs and SysCfg keeps whatever was already overwritten.
            SysCfg.m_WeidhtScale_Port = (string) this.CLLxJoluFh.EditValue;
            SysCfg.m_WeightScale_Bounds = int.Parse((string) this.XFUxZfepwP.EditValue);
            // The marker boxes list hex text, so they are parsed as hex; with "0D" this gives 13.
            // The index boxes are parsed as decimal.
            SysCfg.m_WeightScale_DataFirst = int.Parse((string) this.Y6xxNwuNQr.EditValue, NumberStyles.HexNumber);
            SysCfg.m_WeidhtScale_Index1 = int.Parse(this.UJsx5j1WgU.EditValue.ToString());
            SysCfg.m_WeidhtScale_Index2 = int.Parse((string) this.Y8tx2Z5At6.EditValue);
            SysCfg.m_WeidhtScale_Index3 = int.Parse((string) this.MtmxmjvBhm.EditValue);
            SysCfg.m_WeidhtScale_Index4 = int.Parse((string) this.RE4x7Vu88Y.EditValue);
            SysCfg.m_WeidhtScale_Index5 = int.Parse((string) this.w1hxlWmOR0.EditValue);
            SysCfg.m_WeidhtScale_Index6 = int.Parse((string) this.uk4xBkqIVy.EditValue);
            SysCfg.m_WeidhtScale_IndexLast = int.Parse((string) this.Rj5xwk6W2M.EditValue);
            SysCfg.m_WeidhtScale_DataLast = int.Parse((string) this.CVixSNic8A.EditValue, NumberStyles.HexNumber);
            // ShowDialog is modal, so the restore below runs only after the test dialog closes.
            new dlgWeightScaleTest().ShowDialog();
            // Restore in full, so a test run never changes the configuration that is used later.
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

        /// <summary>
        /// One switch turns every scale field on or off, and the test button with them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CkUseWeightScale_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = this.xLZxjFTfWt.Checked;
            this.CLLxJoluFh.Enabled = enabled;
            this.XFUxZfepwP.Enabled = enabled;
            this.Y6xxNwuNQr.Enabled = enabled;
            this.UJsx5j1WgU.Enabled = enabled;
            this.Y8tx2Z5At6.Enabled = enabled;
            this.MtmxmjvBhm.Enabled = enabled;
            this.RE4x7Vu88Y.Enabled = enabled;
            this.w1hxlWmOR0.Enabled = enabled;
            this.uk4xBkqIVy.Enabled = enabled;
            this.Rj5xwk6W2M.Enabled = enabled;
            this.CVixSNic8A.Enabled = enabled;
            this.FFHxFLhQXp.Enabled = enabled;
        }

        /// <summary>
        /// kd4xdU3jei is disposed only when disposing is true, and base.Dispose always runs
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.kd4xdU3jei != null))
            {
                this.kd4xdU3jei.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
