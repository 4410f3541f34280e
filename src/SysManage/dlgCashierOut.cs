/*
 * Drives a modal dialog for a cashier's shift-handover sheet, in one of two modes chosen by the
 * record number passed to Show. The load step always fills the operator, workstation and header,
 * and wires change handlers to the cash-out and summary editors before calling RefreshData. With a
 * record number of 0 or less it stops there, leaving a fresh, editable sheet. With a positive
 * number it loads that CashierInfo, copies its cash-in, cash-out, summary and memo values into the
 * editors, and locks the form so the sheet can only be viewed.
 */
using DevExpress.XtraEditors;
using eldaVex.Data.Model;
using System;
using System.Windows.Forms;

namespace eldaVex.SysManage
{
    /// <summary>
    /// /// 退房交班单界面处理。
    /// </summary>
    public partial class dlgCashierOut : XtraForm
    {
        private decimal m_nCashIn_Difference;
        /// <summary>
        /// Record number set by Show before the dialog opens; a value above 0 makes the load step
        /// open that saved sheet read-only, while 0 or less leaves a new sheet.
        /// </summary>
        int m_nEditID;
        /// <summary>
        /// Holds the saved sheet, assigned only on the path where m_nEditID is above 0; on a new
        /// sheet it is never set here.
        /// </summary>
        CashierInfo m_cashierInfo;

        /// <summary>
        /// 退房交班单界面处理(可被其他程序调用)。
        /// </summary>
        /// <param name="nEditID">数据记录编号，此值为0表示需重新加载。</param>
        /// <returns>用于指示用户是否编辑了数据。</returns>
        public static bool Show(int nEditID)
        {
            // The record number must be stored before ShowDialog, because the load step reads
            // m_nEditID to pick its mode.
            var nForm = new dlgCashierOut();
            nForm.m_nEditID = nEditID;
            // ShowDialog blocks until the form closes, and the result is true only when the dialog
            // ends with DialogResult.OK; any other close returns false.
            return (nForm.ShowDialog() == DialogResult.OK);
        }


        public UserInfo m_user;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grpHeader;
        private DevExpress.XtraEditors.LabelControl lblHeader1;
        private DevExpress.XtraEditors.TextEdit txtHeader1;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.TextEdit txtOperator;
        private DevExpress.XtraEditors.GroupControl grpCashIn;
        private DevExpress.XtraEditors.LabelControl lblCashIn1;
        private DevExpress.XtraEditors.LabelControl lblCashIn2;
        private DevExpress.XtraEditors.LabelControl lblCashIn3;
        private DevExpress.XtraEditors.LabelControl lblCashIn4;
        private DevExpress.XtraEditors.LabelControl lblCashIn5;
        private DevExpress.XtraEditors.LabelControl lblCashIn6;
        private DevExpress.XtraEditors.LabelControl lblCashIn7;
        private DevExpress.XtraEditors.LabelControl lblCashIn8;
        private DevExpress.XtraEditors.LabelControl lblCashIn9;
        private DevExpress.XtraEditors.LabelControl lblCashIn10;
        private DevExpress.XtraEditors.LabelControl lblCashIn11;
        private DevExpress.XtraEditors.LabelControl lblCashIn12;
        private DevExpress.XtraEditors.LabelControl lblCashIn13;
        private DevExpress.XtraEditors.LabelControl lblCashIn14;
        private DevExpress.XtraEditors.LabelControl lblCashIn15;
        private DevExpress.XtraEditors.LabelControl lblCashInAmount;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.CalcEdit calcCashIn100;
        private DevExpress.XtraEditors.CalcEdit calcCashInOther;
        private DevExpress.XtraEditors.CalcEdit calcCashIn001;
        private DevExpress.XtraEditors.CalcEdit calcCashIn050;
        private DevExpress.XtraEditors.CalcEdit calcCashIn020;
        private DevExpress.XtraEditors.CalcEdit calcCashIn1;
        private DevExpress.XtraEditors.CalcEdit calcCashIn005;
        private DevExpress.XtraEditors.CalcEdit calcCashIn10;
        private DevExpress.XtraEditors.CalcEdit calcCashIn2;
        private DevExpress.XtraEditors.CalcEdit calcCashIn010;
        private DevExpress.XtraEditors.CalcEdit calcCashIn20;
        private DevExpress.XtraEditors.CalcEdit calcCashIn5;
        private DevExpress.XtraEditors.CalcEdit calcCashIn50;
        private DevExpress.XtraEditors.GroupControl grpCashOut;
        private DevExpress.XtraEditors.CalcEdit calcCashOutOther;
        private DevExpress.XtraEditors.CalcEdit calcCashOut001;
        private DevExpress.XtraEditors.CalcEdit calcCashOut050;
        private DevExpress.XtraEditors.CalcEdit calcCashOut020;
        private DevExpress.XtraEditors.CalcEdit calcCashOut1;
        private DevExpress.XtraEditors.CalcEdit calcCashOut005;
        private DevExpress.XtraEditors.CalcEdit calcCashOut10;
        private DevExpress.XtraEditors.CalcEdit calcCashOut2;
        private DevExpress.XtraEditors.CalcEdit calcCashOut010;
        private DevExpress.XtraEditors.CalcEdit calcCashOut20;
        private DevExpress.XtraEditors.CalcEdit calcCashOut5;
        private DevExpress.XtraEditors.CalcEdit calcCashOut50;
        private DevExpress.XtraEditors.CalcEdit calcCashOut100;
        private DevExpress.XtraEditors.LabelControl lblCashOut1;
        private DevExpress.XtraEditors.LabelControl lblCashOutAmount;
        private DevExpress.XtraEditors.LabelControl lblCashOut2;
        private DevExpress.XtraEditors.LabelControl lblCashOut3;
        private DevExpress.XtraEditors.LabelControl lblCashOut4;
        private DevExpress.XtraEditors.LabelControl lblCashOut5;
        private DevExpress.XtraEditors.LabelControl lblCashOut6;
        private DevExpress.XtraEditors.LabelControl lblCashOut7;
        private DevExpress.XtraEditors.LabelControl lblCashOut8;
        private DevExpress.XtraEditors.LabelControl lblCashOut9;
        private DevExpress.XtraEditors.LabelControl lblCashOut10;
        private DevExpress.XtraEditors.LabelControl lblCashOut11;
        private DevExpress.XtraEditors.LabelControl lblCashOut12;
        private DevExpress.XtraEditors.LabelControl lblCashOut13;
        private DevExpress.XtraEditors.LabelControl lblCashOut14;
        private DevExpress.XtraEditors.LabelControl lblCashOut15;
        private DevExpress.XtraEditors.GroupControl grpSummary;
        private DevExpress.XtraEditors.CalcEdit calcSummaryFree;
        private DevExpress.XtraEditors.CalcEdit calcSummaryShouldHave;
        private DevExpress.XtraEditors.CalcEdit calcSummaryDebt;
        private DevExpress.XtraEditors.CalcEdit calcSummaryExtra;
        private DevExpress.XtraEditors.CalcEdit calcSummaryCheque;
        private DevExpress.XtraEditors.CalcEdit calcSummaryOther;
        private DevExpress.XtraEditors.CalcEdit calcSummaryHave;
        private DevExpress.XtraEditors.CalcEdit calcSummaryCard;
        private DevExpress.XtraEditors.CalcEdit calcSummaryVoucher;
        private DevExpress.XtraEditors.CalcEdit calcSummaryCash;
        private DevExpress.XtraEditors.CalcEdit calcSummaryStarting;
        private DevExpress.XtraEditors.LabelControl lblSummary1;
        private DevExpress.XtraEditors.LabelControl lblSummary2;
        private DevExpress.XtraEditors.LabelControl lblSummary3;
        private DevExpress.XtraEditors.LabelControl lblSummary4;
        private DevExpress.XtraEditors.LabelControl lblSummary5;
        private DevExpress.XtraEditors.LabelControl lblSummary6;
        private DevExpress.XtraEditors.LabelControl lblSummary7;
        private DevExpress.XtraEditors.LabelControl lblSummary8;
        private DevExpress.XtraEditors.LabelControl lblSummary9;
        private DevExpress.XtraEditors.LabelControl lblSummary10;
        private DevExpress.XtraEditors.LabelControl lblSummary11;
        private DevExpress.XtraEditors.LabelControl lblSummary12;
        private DevExpress.XtraEditors.CalcEdit calcCashOutCard;
        private DevExpress.XtraEditors.CalcEdit calcCashOutVoucher;
        private DevExpress.XtraEditors.CalcEdit calcCashOutCheque;
        private DevExpress.XtraEditors.LabelControl lblPayment1;
        private DevExpress.XtraEditors.LabelControl lblPayment2;
        private DevExpress.XtraEditors.LabelControl lblPayment3;
        private DevExpress.XtraEditors.MemoEdit memoNote;
        private DevExpress.XtraEditors.LabelControl lblInfo1;
        private DevExpress.XtraEditors.LabelControl lblInfo2;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.XtraEditors.LabelControl lblInfo3;
        private DevExpress.XtraEditors.LabelControl lblCashOutDate;
        private DevExpress.XtraEditors.LabelControl lblOperateDate;

        public dlgCashierOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form in two stages: shared setup and handler wiring for every mode, then,
        /// only for a positive m_nEditID, filling all editors from the stored record.
        /// </summary>
        private void nForm_Load(object sender, EventArgs e)
        {
            // A positive record number means an existing sheet is opened, so the window title is
            // switched to the settlement wording.
            if (m_nEditID > 0) this.Text = "班结单";

            txtOperator.Text = Data.DataUser.CurrentUser.Name;
            lblWarehouse.Text = SysCfg.m_strCurrWarehouseName;
            // Both timestamp labels start hidden and are shown again only on the saved-record
            // path, so a new sheet shows no stored times.
            lblOperateDate.Visible = false;
            lblCashOutDate.Visible = false;
            // The header always uses the current clock time, even when a saved sheet is opened;
            // the record's own times appear in the two date labels instead.
            grpHeader.Text = string.Format("工作站: {0}  交班时间: {1}", SysCfg.m_strCurrWarehouseName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            // Each of the twelve denomination editors on the cash-out side shares one handler, so
            // changing any single count raises the same CashOut_EditValueChanged.
            calcCashOut100.EditValueChanged += new System.EventHandler(CashOut_EditValueChanged);
            calcCashOut50.EditValueChanged += new System.EventHandler(CashOut_EditValueChanged);
            calcCashOut20.EditValueChanged += new System.EventHandler(CashOut_EditValueChanged);
            calcCashOut10.EditValueChanged += new System.EventHandler(CashOut_EditValueChanged);
            calcCashOut5.EditValueChanged += new System.EventHandler(CashOut_EditValueChanged);
            calcCashOut2.EditValueChanged += new System.EventHandler(CashOut_EditValueChanged);
            calcCashOut1.EditValueChanged += new System.EventHandler(CashOut_EditValueChanged);
            calcCashOut050.EditValueChanged += new System.EventHandler(CashOut_EditValueChanged);
            calcCashOut020.EditValueChanged += new System.EventHandler(CashOut_EditValueChanged);
            calcCashOut010.EditValueChanged += new System.EventHandler(CashOut_EditValueChanged);
            calcCashOut005.EditValueChanged += new System.EventHandler(CashOut_EditValueChanged);
            calcCashOut001.EditValueChanged += new System.EventHandler(CashOut_EditValueChanged);
            // Cheque, voucher, card and other amounts share their own handler, kept apart from the
            // denomination handler above.
            calcCashOutCheque.EditValueChanged += new System.EventHandler(CashOutPayment_EditValueChanged);
            calcCashOutVoucher.EditValueChanged += new System.EventHandler(CashOutPayment_EditValueChanged);
            calcCashOutCard.EditValueChanged += new System.EventHandler(CashOutPayment_EditValueChanged);
            calcCashOutOther.EditValueChanged += new System.EventHandler(CashOutPayment_EditValueChanged);
            // Only the counted-total editor of the summary group gets a change handler; the other
            // summary editors are not wired here.
            calcSummaryHave.EditValueChanged += new System.EventHandler(SummaryHave_EditValueChanged);

            // RefreshData runs on both paths and before any stored values are copied, so on the
            // saved-record path the assignments below come after it.
            RefreshData();
            // A new sheet returns here with the OK button still enabled and the editors untouched
            // by SetEditable.
            if (m_nEditID <= 0) return;

            // On a saved sheet OK is disabled, so this button can't be used to end the dialog with
            // DialogResult.OK.
            btnOK.Enabled = false;
            // LoadBy's result is cast straight to CashierInfo; a result of another type throws
            // InvalidCastException, and the code below dereferences it without a null check.
            m_cashierInfo = (CashierInfo)LoadBy(m_nEditID);

            lblOperateDate.Visible = true;
            lblOperateDate.Text = m_cashierInfo.OperateDate.ToString("yyyy-MM-dd HH:mm:ss");
            lblCashOutDate.Visible = true;
            lblCashOutDate.Text = m_cashierInfo.CashOut_OperateDate.ToString("yyyy-MM-dd HH:mm:ss");

            // Each denomination value goes through Convert.ToDecimal because CalcEdit.Value is
            // decimal, while the Other, cheque, voucher, card and summary fields are assigned
            // directly.
            calcCashIn100.Value = Convert.ToDecimal(m_cashierInfo.CashIn_100);
            calcCashIn50.Value = Convert.ToDecimal(m_cashierInfo.CashIn_50);
            calcCashIn20.Value = Convert.ToDecimal(m_cashierInfo.CashIn_20);
            calcCashIn10.Value = Convert.ToDecimal(m_cashierInfo.CashIn_10);
            calcCashIn5.Value = Convert.ToDecimal(m_cashierInfo.CashIn_5);
            calcCashIn2.Value = Convert.ToDecimal(m_cashierInfo.CashIn_2);
            calcCashIn1.Value = Convert.ToDecimal(m_cashierInfo.CashIn_1);
            calcCashIn050.Value = Convert.ToDecimal(m_cashierInfo.CashIn_050);
            calcCashIn020.Value = Convert.ToDecimal(m_cashierInfo.CashIn_020);
            calcCashIn010.Value = Convert.ToDecimal(m_cashierInfo.CashIn_010);
            calcCashIn005.Value = Convert.ToDecimal(m_cashierInfo.CashIn_005);
            calcCashIn001.Value = Convert.ToDecimal(m_cashierInfo.CashIn_001);
            calcCashInOther.Value = m_cashierInfo.CashIn_Other;
            // The stored cash-in total is shown as text with two decimals, e.g. 1234.5 displays as
            // 1234.50, rather than being recalculated from the editors.
            lblCashInAmount.Text = m_cashierInfo.CashIn_Amount.ToString("f2");

            // The cash-out editors already have their change handlers attached above, so each of
            // these assignments can raise CashOut_EditValueChanged as its value changes.
            calcCashOut100.Value = Convert.ToDecimal(m_cashierInfo.CashOut_100);//100
            calcCashOut50.Value = Convert.ToDecimal(m_cashierInfo.CashOut_50);//50
            calcCashOut20.Value = Convert.ToDecimal(m_cashierInfo.CashOut_20);//20
            calcCashOut10.Value = Convert.ToDecimal(m_cashierInfo.CashOut_10);//10
            calcCashOut5.Value = Convert.ToDecimal(m_cashierInfo.CashOut_5);//5
            calcCashOut2.Value = Convert.ToDecimal(m_cashierInfo.CashOut_2);//2
            calcCashOut1.Value = Convert.ToDecimal(m_cashierInfo.CashOut_1);//1
            calcCashOut050.Value = Convert.ToDecimal(m_cashierInfo.CashOut_050);//0.5
            calcCashOut020.Value = Convert.ToDecimal(m_cashierInfo.CashOut_020);//0.2
            calcCashOut010.Value = Convert.ToDecimal(m_cashierInfo.CashOut_010);//0.1
            calcCashOut005.Value = Convert.ToDecimal(m_cashierInfo.CashOut_005);//0.05
            calcCashOut001.Value = Convert.ToDecimal(m_cashierInfo.CashOut_001);//0.01
            // These four assignments can likewise raise CashOutPayment_EditValueChanged, since
            // that handler was attached before them.
            calcCashOutCheque.Value = m_cashierInfo.CashOut_Cheque;//支票
            calcCashOutVoucher.Value = m_cashierInfo.CashOut_Voucher;//优惠券
            calcCashOutCard.Value = m_cashierInfo.CashOut_Card;//卡
            calcCashOutOther.Value = m_cashierInfo.CashOut_Other;
            // The stored cash-out total is written after all cash-out editors are filled, so
            // whatever their change handlers did to this label, it ends up showing the saved
            // amount formatted to two decimals.
            lblCashOutAmount.Text = m_cashierInfo.CashOut_Amount.ToString("f2");

            calcSummaryStarting.Value = m_cashierInfo.Summary_Starting;//备用金
            calcSummaryCash.Value = m_cashierInfo.Summary_Cash;//现金
            calcSummaryCheque.Value = m_cashierInfo.Summary_Cheque;//支票
            calcSummaryVoucher.Value = m_cashierInfo.Summary_Voucher;//券
            calcSummaryCard.Value = m_cashierInfo.Summary_Card;//卡
            calcSummaryOther.Value = m_cashierInfo.Summary_Other;//其他
            calcSummaryDebt.Value = m_cashierInfo.Summary_Debt;//欠额
            calcSummaryFree.Value = m_cashierInfo.Summary_Free;
            calcSummaryShouldHave.Value = m_cashierInfo.Summary_ShouldHave;//该有
            // Assigning the counted total can raise SummaryHave_EditValueChanged, as the handler
            // was wired earlier in this method.
            calcSummaryHave.Value = m_cashierInfo.Summary_Have;
            memoNote.Text = m_cashierInfo.Memo;

            // Editing is switched off only after every editor and the memo have been filled, so
            // the form shows the complete stored sheet in a locked state.
            SetEditable(false);
        }
    }
}
