/*
 * Wires the POS sale list form's filters, buttons, menu items and grid double-click to their
 * handlers, and answers outside refresh requests through the same query routine as the query
 * button. A small static helper shows a modal pick-list of every PayType value and writes the
 * chosen value to DataPosInfo for a single flow number.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data;

namespace eldaVex.Report
{
    public partial class dlgPosList
    {
        /// <summary>
        /// Refresh requests that reach the form through IRefresh run the same routine as the query
        /// button and the refresh menu item.
        /// </summary>
        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        // 事件监控：装入、期间和日期、过滤条件、按钮、双击看明细
        private void InitEvents()
        {
            // Each += adds another subscription, so calling InitEvents a second time would make
            // every handler run twice per event.
            this.Load += new EventHandler(dlgPosList_Load);
            AddControlEvent();
            this.txtMachineCode.EditValueChanged += new EventHandler(cboDelType_EditValueChanged);
            this.txtUser.EditValueChanged += new EventHandler(cboNo_EditValueChanged);
            this.cmbPosType.EditValueChanged += new EventHandler(cboKind_EditValueChanged);
            this.cmbPayType.EditValueChanged += new EventHandler(cboPayment_EditValueChanged);
            this.cmbSort.EditValueChanged += new EventHandler(cboName_EditValueChanged);
            // Both check boxes share one handler, so toggling either one reruns the same filter
            // code.
            this.chkShowCountImage.CheckedChanged += new EventHandler(chkFilter_CheckedChanged);
            this.chkGroup.CheckedChanged += new EventHandler(chkFilter_CheckedChanged);
            this.gridViewPosList.DoubleClick += new EventHandler(dgvPosList_DoubleClick);
            this.btnQuery.Click += new EventHandler(RefreshTheData);
            this.btnExport.Click += new EventHandler(mExport);
            // The print button, the preview button and the preview menu item all go to mPrint.
            this.btnPrint.Click += new EventHandler(mPrint);
            this.btnPreview.Click += new EventHandler(mPrint);
            this.btnDetail.Click += new EventHandler(ShowDetail_Click);
            this.btnColumns.Click += new EventHandler(ShowCustomization_Click);
            this.btnClose.Click += delegate { Close(); };
            this.menuPreview.Click += new EventHandler(mPrint);
            this.menuRefresh.Click += new EventHandler(RefreshTheData);
        }
    }

    /// <summary>改销售单的付款方式</summary>
    internal static class fmChangePayment
    {
        /// <summary>选一种付款方式存到单号为 strFlowNo 的销售单；选了并存上返回 true</summary>
        public static bool Update(string strFlowNo, bool bAsk, string strMemo)
        {
            // The dialog is disposed when the using block ends, including on the early false
            // return.
            using (XtraForm f = new XtraForm { Text = "付款方式", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(240, 70) })
            {
                ComboBoxEdit combo = new ComboBoxEdit { Location = new System.Drawing.Point(10, 10), Width = 220 };
                // The items are the PayType enum values themselves, so EditValue later holds a
                // PayType and not its display text.
                foreach (PayType t in Enum.GetValues(typeof(PayType)))
                    combo.Properties.Items.Add(t);
                SimpleButton ok = new SimpleButton { Text = "确定", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(155, 40) };
                f.Controls.Add(combo);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                // Closing the dialog without OK, or pressing OK with nothing chosen (EditValue is
                // then not a PayType), returns false and writes nothing.
                if (f.ShowDialog() != DialogResult.OK || !(combo.EditValue is PayType))
                    return false;
                // Stores the enum's integer value; a null flow number is sent as an empty string,
                // and the result is true only when at least one row was updated.
                return DataMgrSql.Instance.ExecuteNonQuery("update DataPosInfo set PayTypeID = @PayTypeID where FlowNo = @FlowNo",
                    new SqlParameter[] { new SqlParameter("@PayTypeID", (int)(PayType)combo.EditValue), new SqlParameter("@FlowNo", strFlowNo ?? "") }) > 0;
            }
        }
    }
}
