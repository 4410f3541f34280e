using System;
using System.Data;
using System.Windows.Forms;

namespace eldaVex.Register
{
    public partial class dlgStockMovement : eldaVex.Temp.dlgBaseAddEdit
    {
        private void btnExpand_Click(object sender, EventArgs e)
        {
            ksTn1W0HMXoMuHUB4Ulx(pi9C1pEoqBn);
        }

        private void btnCollapse_Click(object sender, EventArgs e)
        {
            YaM85s0HwfgJt8Y5i8oN(pi9C1pEoqBn);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            var row = hdxUoq0H65qIb6DN54yj(pi9C1pEoqBn) as DataRow;
            RemoveRow(row);
        }

        private void RemoveRow(DataRow row)
        {
            // The `as` cast gives null when the value is not a DataRow, and then nothing is
            // removed.
            if (row == null)
                return;
            var table = jSuWEQ0HogJvvZa3yR46(YAWC1T6Kxtx) as DataTable;
            jGgGVo0HO04IjMTPdZEG(doZvjQ0HRLd84SCswTYQ(table), row);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed members are released only on an explicit Dispose, not from the finalizer;
            // base.Dispose runs in both cases.
            if (disposing && (XhgC1vftGnT != null))
            {
                XhgC1vftGnT.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
