/*
 * Shows the goods rows matching one code in a read-only grid and returns the chosen goods number.
 * SelectBarcode queries by goods number, barcode or a tilde-delimited multi-code field, opens the
 * modal list and, on OK, reads the focused row. It also leaves that row's barcode in the static
 * m_strSelectedBarcode for the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data;

namespace eldaVex.POS
{
    /// <summary>
    /// 一个编码对上几个商品时（编号、条码或多码相同）列出来由用户选一个。
    /// </summary>
    public class dlgGoodsQuery : XtraForm
    {
        /// <summary>最近一次选中行的条码</summary>
        public static string m_strSelectedBarcode = "";

        private GridControl gridGoods = new GridControl();
        private GridView viewGoods = new GridView();

        private dlgGoodsQuery(DataTable dt)
        {
            gridGoods.MainView = viewGoods;
            gridGoods.DataSource = dt;
            gridGoods.Dock = DockStyle.Fill;
            viewGoods.OptionsBehavior.Editable = false;
            // Double-clicking a row accepts it like the OK button, so the focused row is what
            // SelectBarcode reads.
            viewGoods.DoubleClick += (sender, e) => { this.DialogResult = DialogResult.OK; };
            SimpleButton btnOK = new SimpleButton();
            btnOK.Text = "确定";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.DialogResult = DialogResult.OK;
            this.Controls.Add(gridGoods);
            this.Controls.Add(btnOK);
            this.Text = "选择商品";
            this.ClientSize = new Size(600, 360);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>列出编号、条码或多码为 strCode 的商品；返回选中商品的编号，取消时为 ""</summary>
        public static string SelectBarcode(string strCode)
        {
            // The multi-code pattern wraps the code in tildes so that, e.g., code 123 matches
            // ~123~ inside the stored string but not ~1234~.
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(
                "select GoodsNo, Barcode, Name, Spec, Unit, RetailPrice from GWarehouseGoods where GoodsNo=@Code or Barcode=@Code or MultiCodeStr like @Multi",
                new SqlParameter[] { new SqlParameter("@Code", strCode), new SqlParameter("@Multi", "%~" + strCode + "~%") });
            using (dlgGoodsQuery dlg = new dlgGoodsQuery(dt))
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return "";
                DataRow row = dlg.viewGoods.GetFocusedDataRow();
                // No focused row, such as an empty list confirmed with OK, returns "" like a
                // cancel and leaves the static barcode unchanged.
                if (row == null)
                    return "";
                m_strSelectedBarcode = row["Barcode"].ToString();
                return row["GoodsNo"].ToString();
            }
        }
    }
}
