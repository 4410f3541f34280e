using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;

using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;


namespace eldaVex.Report {
    public partial class dlgReplenish : DevExpress.XtraEditors.XtraForm {
        void FilterRight(object sender, EventArgs e) {
            FilterRight();
        }
        void qtyNext(object sender, EventArgs e) {
            // A zero threshold is bumped to 1 rather than filtered on; assigning Value presumably
            // raises the change event again, which then filters.
            if (calcSourceLimit.Value == 0)
                calcSourceLimit.Value = 1;
            else
                Filter();
        }
        void Print(object sender, EventArgs e) {
            Print(true);
        }
        void Export(object sender, EventArgs e) {
            Export();
        }
        public void Print(bool bPreview) {
            eldaVex.Data.ThisPublic.Print(gcTarget, Text);
        }
        public void Export() {
            eldaVex.Data.ThisPublic.Export(gcTarget, Text);
        }
        /// <summary>
        /// Books each row with a non-zero amount (the quantity times the rate) into the warehouse,
        /// stopping at the first failed AddLib. Rows booked before a failure are not rolled back,
        /// so a failure leaves a partial restock.
        /// </summary>
        void execute(object sender, EventArgs e) {
            DataTable dt = gcTarget.DataSource as DataTable;
            int nNu = 0, nProId = 0;
            bool bRes = true;
            decimal nQty = 0, nPrice = 0;
            foreach (DataRow dr in dt.Rows) {
                // The casts assume the table columns are typed decimal, int and string; a DBNull
                // or other type throws here.
                nQty = (decimal)dr["amount"];
                if (nQty == 0)
                    continue;
                nProId = (int)dr["ProId"];
                nPrice = (decimal)dr["售价"];
                bRes = eldaVex.Data.DataCRUD.AddLib(m_nWarehouseID, nProId, (string)dr["序列号"], nQty, nPrice, "", Data.InOutType.补货, true);
                if (!bRes)
                    break;
                nNu++;
            }
            string msg;
            // The success message, the stock recalculation and disabling the button run only when
            // every row succeeded; nNu counts the rows booked, not the summed quantity.
            if (bRes){
                msg = string.Format("成功补货{0}件！", nNu);
                ZalneNex.Dev.PublicFunc.MsgInformation(msg);
                eldaVex.Data.DataCRUD.RecalcGoodsAccount(m_nWarehouseID);
                btnOk.Enabled = false;
            }
            else
            if (eldaVex.Devices.HH.Instance.UsedHH)
                ZalneNex.Dev.PublicFunc.MsgError("请检查补货数据是否与实际条码匹配且条码数量不超过现有库存可用数量!");
            else
                ZalneNex.Dev.PublicFunc.MsgInformation("补货失败");
            // Runs on success and failure alike.
            ClearData(sender, e); 
        }


        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
