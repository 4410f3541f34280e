/*
 * Holds the totals and payment fields of the POS return dialog, and turns them into a saved record
 * when the confirm button is pressed. btnSure_Click runs Verify, which picks the pay type and
 * fills one payment field from m_dbReceivables. CreatePosInfo then copies the totals, payments,
 * member and grid rows into a PosInfo, which is inserted in one database transaction together with
 * the guide name. Toolbar buttons act on the focused grid row, and the member search reads the
 * card number box, looks the member up and refreshes the member label. The last flow number and
 * record ID sit in static fields, so every instance of the dialog shares them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

using eldaVex;
using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.POS
{
    public partial class dlgPosReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// CreatePosInfo copies these into PosInfo fields with other names: m_dbBuyMoney becomes
        /// RetailCount, m_dbEmpower becomes RetailMoney, m_dbEarn becomes DetailDiscount,
        /// m_dbTaxEarn becomes DetailMoney and m_dbCost becomes DetailCost.
        /// </summary>
        private decimal m_dbCost;
        private decimal m_dbBuyMoney;
        private decimal m_dbEmpower;
        private decimal m_dbEarn;
        /// <summary>
        /// Saved as DetailProfit, and RetailProfit is derived from it by subtracting Preferential.
        /// </summary>
        private decimal m_dbProfit;
        private decimal m_dbTaxEarn;
        private decimal m_dbTax;
        private decimal m_dbWithTax;
        /// <summary>
        /// Amount due. Verify moves it whole into m_dbCash or m_dbStore, and CreatePosInfo stores
        /// it as Receivables and also as ReceivedMoney, or as Signing for the signing pay type.
        /// </summary>
        private decimal m_dbReceivables;
        /// <summary>
        /// 累计积分
        /// </summary>
        public decimal m_dbTotalPoint;
        /// <summary>
        /// 找零
        /// </summary>
        public decimal m_dbReturn;
        /// <summary>
        /// 最后生成的单号
        /// </summary>
        private static string m_strLastFlowNo;
        /// <summary>
        /// 最后生成的单据ID
        /// </summary>
        private static int m_nLastPosID;
        /// <summary>
        /// Copied unchanged into the record's Memo.
        /// </summary>
        private string m_strMemo;

        #region 界面变量
        /// <summary>
        /// 抹零金额
        /// </summary>
        public decimal m_dbRound;
        /// <summary>
        /// 积分
        /// </summary>
        public decimal m_dbMaLing;
        /// <summary>
        /// 现金
        /// </summary>
        public decimal m_dbCash;
        /// <summary>
        /// 刷卡
        /// </summary>
        public decimal m_dbStore;
        /// <summary>
        /// 转账
        /// </summary>
        public decimal m_dbBank;
        /// <summary>
        /// 代金券
        /// </summary>
        public decimal m_dbVoucher;
        /// <summary>
        /// 结算类型
        /// </summary>
        public PayType m_ptType;
        /// <summary>
        /// POS上查找到的会员信息
        /// </summary>
        private MemberInfo m_pmiPosMember = null;
        #endregion

        #region Windows 窗体设计器生成的代码
        private DevExpress.XtraEditors.ButtonEdit btnfixPrice;
        private DevExpress.XtraEditors.ButtonEdit buttonEditcheckJiaoCode;
        /// <summary>
        /// Its DataSource is read as a DataTable: Verify counts its rows, and CreatePosInfo
        /// attaches it as the record's detail rows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gclục;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarCheckItem chkBtnFullWindow;
        private DevExpress.XtraEditors.PanelControl panMam_mang;
        /// <summary>
        /// Its value is subtracted from the member's points in the member label.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit speEnterMoney;
        private DevExpress.XtraEditors.ButtonEdit buttonEditTextbox1;
        /// <summary>
        /// Decides in Verify whether the receivable is paid as cash or as card money.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkboxBonuspointsInquiry;
        private DevExpress.XtraEditors.CheckEdit checkboxInquiryMode;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        /// <summary>
        /// Its trimmed text is saved as the guide, both on the record and through Global.SaveGuide.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lueMemberType;

        #endregion

        /// <summary>
        /// POS上返回的信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnSure_Click(object sender, EventArgs e)
        {
            // Verify also sets the pay type and a payment field, so it has to run before
            // CreatePosInfo reads them.
            if (!Verify())
            {
                return;
            }

            PosInfo pi = CreatePosInfo();

            // The cash box opens only when the record has cash or change, and it opens before the
            // insert, so a failed save still opens it.
            if (pi.Cash != 0 || pi.Change != 0)
            {
                Global.OpenCashBox(false);
            }

            // The insert and the guide save share one transaction and are committed only after
            // both calls have run.
            Global.Db.BeginTransaction();
            // A result of zero or less counts as failure: the insert is rolled back, a message is
            // shown, focus returns to the code box and the dialog stays open.
            if (PosInfoDal.Insert(pi) <= 0)
            {
                Global.Db.Rollback();
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169290));
                buttonEditcheckJiaoCode.Focus();
                return;
            }

            Global.SaveGuide(lueMemberType.Text.Trim());
            Global.Db.Commit();

            // Kept only after the commit succeeds, so a failed save leaves the previous values in
            // place.
            m_strLastFlowNo = pi.FlowNo;
            m_nLastPosID = pi.ID;
            // The record is printed by its ID unless manual printing is configured.
            if (!SysCfg.m_bManualPrint)
            {
                Global.PrintPos(m_nLastPosID);
            }

            Global.Notice.Note(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169276));
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        private bool Verify()
        {
            DataTable dataPosDetail = gclục.DataSource as DataTable;
            // An empty detail grid blocks saving; the error text appears on the code box and no
            // payment field is touched.
            if (dataPosDetail.Rows.Count == 0)
            {
                buttonEditcheckJiaoCode.ErrorText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169314);
                return false;
            }

            // Checked takes the whole receivable as cash, unchecked as card money; the pay type
            // follows the amount field.
            if (checkboxBonuspointsInquiry.Checked)
            {
                // For example, with a receivable of 50, checked gives m_dbCash = 50 and unchecked
                // gives m_dbStore = 50; the other field keeps its earlier value.
                m_ptType = PayType.Cash;
                m_dbCash = m_dbReceivables;
            }
            else
            {
                m_ptType = PayType.Card;
                m_dbStore = m_dbReceivables;
            }

            return true;
        }

        private PosInfo CreatePosInfo()
        {
            PosInfo piRtn = new PosInfo();

            piRtn.TermNo = SysCfg.m_strTerminalNo;
            piRtn.WarehouseID = SysCfg.m_nLoginLocationID;
            // A new flow number is requested each time a record is built, before the transaction
            // starts.
            piRtn.FlowNo = PosInfoDal.GetNextPosFlowNo();
            piRtn.Operator = DataUser.CurrentUser.Name;

            piRtn.RetailCount = m_dbBuyMoney;  //零售数量

            piRtn.RetailMoney = m_dbEmpower;  //零售额

            piRtn.DetailDiscount = m_dbEarn;
            piRtn.DetailMoney = m_dbTaxEarn;
            piRtn.DetailCost = m_dbCost;

            piRtn.Tax = m_dbTax; //税率
            piRtn.WithTax = m_dbWithTax; //含税

            // Both discount fields are added together, e.g. 0.30 + 5 gives a Preferential of 5.30.
            piRtn.Preferential = m_dbMaLing + m_dbRound;  //优惠 抹零和积分抵扣
            piRtn.Receivables = m_dbReceivables;
            piRtn.PayTypeID = (int)m_ptType;
            // For the signing pay type, the whole receivable goes into Signing and the payment
            // fields stay unset.
            if (m_ptType != PayType.Signing)
            {
                piRtn.CardMoney = m_dbStore;
                piRtn.Bank = m_dbBank;
                piRtn.Voucher = m_dbVoucher; //代金券
                // Cash is what remains of the receivable after card, bank and voucher: receivable
                // 100, card 30, bank 0 and voucher 20 give Cash 50. ReceiveMoney instead adds the
                // tendered cash, so with m_dbCash at 60 it becomes 110.
                piRtn.Cash = m_dbReceivables - (m_dbStore + m_dbBank + m_dbVoucher);//应收中的现金
                piRtn.ReceiveMoney = m_dbCash + m_dbStore + m_dbBank + m_dbVoucher; //实收金额
                piRtn.Change = m_dbReturn;
                piRtn.ReceivedMoney = piRtn.Receivables;
            }
            else
            {
                piRtn.Signing = m_dbReceivables;
            }

            piRtn.DetailProfit = m_dbProfit;
            // A DetailProfit of 40 with a Preferential of 5 gives a RetailProfit of 35.
            piRtn.RetailProfit = piRtn.DetailProfit - piRtn.Preferential;
            piRtn.Guide = lueMemberType.Text.Trim();
            piRtn.Memo = m_strMemo;
            // Member ID and points are set only when a member was found; otherwise they stay at
            // their defaults.
            if (m_pmiPosMember != null)
            {
                piRtn.MemberID = m_pmiPosMember.ID;
                piRtn.Point = m_dbTotalPoint;
            }

            piRtn.DataPosDetail = gclục.DataSource as DataTable;
            // Calculate runs last, after every field and the detail table have been set.
            PosInfoDal.Calculate(piRtn);

            return piRtn;
        }

        /// <summary>
        /// 全屏
        /// </summary>
        void chkBtnFullWindow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            SetFormFullScreen(chkBtnFullWindow.Checked);
            // The caption switches between two language texts according to the new checked state.
            chkBtnFullWindow.Caption = chkBtnFullWindow.Checked ? Global.GetLanguageInfo(500010889) : Global.GetLanguageInfo(500010877);
        }

        private void SetFormFullScreen(bool bFullScreen)
        {
            if (bFullScreen)
            {
                // TopMost is cleared while the border and window state change, then set again, so
                // the maximized borderless form ends up above other windows.
                this.TopMost = false;
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                this.TopMost = true;
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void dlgPosReturn_Activated(object sender, EventArgs e)
        {
            // Each time the form gains focus, focus goes back to the code box.
            buttonEditcheckJiaoCode.Focus();
        }

        private void dlgPosReturn_Load(object sender, EventArgs e)
        {
            btnfixPrice.Focus();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // GetDataRow returns null when no row is focused, so the buttons do nothing in that
            // case.
            DataRow currrentDataRow = gridView2.GetDataRow(gridView2.FocusedRowHandle);
            if (currrentDataRow == null)
            {
                return;
            }
            // Passes a step of 1; the next button passes -1 to the same method.
            UpdateBackCost(currrentDataRow, 1);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            DataRow currrentDataRow = gridView2.GetDataRow(gridView2.FocusedRowHandle);
            if (currrentDataRow == null)
            {
                return;
            }
            UpdateBackCost(currrentDataRow,- 1);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            DataRow currrentDataRow = gridView2.GetDataRow(gridView2.FocusedRowHandle);
            if (currrentDataRow != null)
            {
                DeleteDetailRow(currrentDataRow);
            }
            
        }

        /// <summary>
        /// 会员面板
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Passes true to PosMemberInfo.
            PosMemberInfo(true);
        }

        /// <summary>
        /// 部分控件按钮按照权限限制,若不能操作则屏蔽
        /// </summary>
        private void RdSetLimitAuth(object sender, EventArgs e)
        {
            //权限列表中查找POS状态下显示会员的权限
            if (SysCfg.HasRight(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169364)))
            {
                // With the right, nothing changes. Without it, member use in POS is switched off
                // and saved to the configuration, so the change lasts beyond this dialog.
                return;
            }
            SysCfg.m_bUseMemberInPos = false;
            SysCfg.SaveConfig();
            CloseMemberPanel();
        }

        /// <summary>
        /// 会员面板
        /// </summary>
        public void CloseMemberPanel()
        {
            panMam_mang.Visible = false;
        }

        private void buttonEditcheckJiaoCode_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Enter starts the search.
            if (e.KeyData == Keys.Enter)
            {
                btnSearch_Click();
            }
        }

        private void btnfixPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btnSearch_Click();
        }

        private void btnSearch_Click()
        {
            // Both search triggers read buttonEditTextbox1, not the control that raised the event.
            string strCardNo = buttonEditTextbox1.Text.Trim();
            FindMemberByCode(strCardNo);
        }

        private void FindMemberByCode(string strCardNo)
        {
            MemberInfo mi = null;
            DataTable dtLocal = MemberInfoDal.QueryMembers(strCardNo, SysCfg.m_bPosQueryAccurate);

            // Exactly one match is taken directly. Zero or several matches go to SelectMember with
            // the results, and a null choice passes on as null, which clears the member.
            if (dtLocal.Rows.Count == 1)
            {
                mi = MemberInfoDal.MemberInfoFromDataRow(dtLocal.Rows[0]);
            }

            if (mi == null)
            {
                DataRow dr = MemberInfoDal.SelectMember(strCardNo, dtLocal);
                if (dr != null)
                {
                    mi = MemberInfoDal.MemberInfoFromDataRow(dr);
                }
            }

            FindMemberById(mi);
        }

        private void FindMemberById(MemberInfo mi)
        {
            // A member with Status 0 is refused with a message, and the current member stays as it
            // was.
            if (mi != null && mi.Status == 0)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169504));
                return;
            }

            SetMemberInfo(mi);
            if (mi != null)
            {
                // The prompt sound plays only when a member was actually set.
                Global.PlayPrompt();
            }
        }


        private void ResetMember(object sender, EventArgs e)
        {
            SetMemberInfo(null);
        }

        private void SetMemberLabelInfo()
        {
            string strInfo;

            if (m_pmiPosMember != null)
            {
                strInfo = Global.GetLanguageInfo(500000164) + m_pmiPosMember.Name;
                strInfo = strInfo + Global.GetLanguageInfo(500011326) + m_pmiPosMember.Point.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43780));
                // The remaining points are the member's points minus the entered value, e.g. 200 -
                // 50 shows 150.
                strInfo = strInfo + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169680) + (m_pmiPosMember.Point - speEnterMoney.Value).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43780));
                strInfo = strInfo + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169756) + m_pmiPosMember.Balance.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5346));
            }
            else
            {
                strInfo = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169530);
            }
            // The check box mirrors whether a member is currently set.
            checkboxInquiryMode.Checked = (m_pmiPosMember != null);

            lblInfo.Text = strInfo;
            // The card box shows the member's card number, or is emptied when there is no member.
            buttonEditTextbox1.Text = m_pmiPosMember != null ? m_pmiPosMember.CardNo : "";
        }
    }
}
