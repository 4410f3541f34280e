/*
 * Lists member recharge records in a grid and lets the user open, print, export or copy them. The
 * constructor wires the controls and runs a first query. There are three query paths, by member
 * code, by name and by identity number. Each builds a stored-procedure call from the date range,
 * combo values and total boxes, binds the returned table to the grid, then narrows it with a
 * payment-prefix RowFilter. The name and identity paths clear the other search boxes with their
 * handlers detached, so a reset does not start another query. The grid button and the edit button
 * open one record and re-query when the dialog reports a change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZalneNex.Interface;
using ZalneNex.Utility;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using eldaVex.POS.Print;

namespace eldaVex.Member
{
    public partial class dlgMemberRechargeList : DevExpress.XtraEditors.XtraForm,
        IRefresh,IPrint,IExport
    {
        public dlgMemberRechargeList()
        {
            // Designer controls must exist before the MDI registration and the handler wiring
            // below use them.
            InitializeComponent();

            dlg_trans_main.Instance.ShowMdiChild(this);

            // Event wiring comes before the date defaults and the first query, so the query reads
            // the initialised combos and today's dates.
            InitDev();
            CmInit();
            InitInputMemberQueryInfo();

            DefaultEditDate();
            // Goes through the same validation as the Query button: with an empty member code it
            // only clears the name and identity boxes and runs no query.
            mbtQuery_Click(null, null);
        }

        #region Form Shown Function

        /// <summary>
        /// Begin and end both default to today, so the first query covers one day.
        /// </summary>
        private void DefaultEditDate()
        {
            this.mdteDateB.DateTime = DateTime.Now;
            this.mdteDateE.DateTime = DateTime.Now;
        }

        private void InitDev()
        {
            // Fills the member-type and operator combos; both query paths append their selected
            // values unquoted into the SQL text.
            ThisPublic.InitMemberTypeInfo(this.mcomQueryMemberType);
            ThisPublic.InitOperatorComboInfo(this.mcomQueryOperator);

            // Editor for the grid's recharge column, which shows only a button.
            RepositoryItemButtonEdit btnRecharge = new RepositoryItemButtonEdit();
            // With the text editor disabled, a click in the cell can only act as the button and
            // cannot edit the cell value.
            btnRecharge.TextEditStyle = TextEditStyles.DisableTextEditor;

            EditorButton btnSelect = new EditorButton(Data.ClientLang.GetString(ClientLang.Query));
            btnSelect.Width = 80;
            btnSelect.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
            btnRecharge.Buttons.Add(btnSelect);

            this.scolNRecharge.ColumnEdit = btnRecharge;


            DevFunc.InitGrid(gvRechargeList, new GridColumn[] { scolID });

            // A click on this button opens the recharge record of the focused row.
            btnRecharge.ButtonClick += new ButtonPressedEventHandler(btnRecharge_ButtonClick);

            // Changing the member type clears the member code.
            this.mcomQueryMemberType.SelectedIndexChanged += new EventHandler(mcomMemberType_SelectedIndexChanged);
            
        }

        private void CmInit()
        {
            DevColumnConfig cnfg = DevColumnConfig.Instance;
            // Applies the saved column layout to the grid and hooks the cmsList context menu into
            // it.
            cnfg.InitGridColumnConfig(this.gvRechargeList, cmsList, this.Name, true, false);
            // The print and export headers are set up after the column config, so they use the
            // configured columns.
            InitPrintHeader();
            InitExportHeader();
        }

        private void InitInputMemberQueryInfo()
        {
            // The lookup button on the member-code box is attached only for users with FoodQuery
            // power; the value-change handlers below are attached for everyone.
            if (DataUser.HasPower(PowerType.FoodQuery))
            {
                ttxtMemberCode.ButtonClick += BaseEditQueryEvent.MemberQueryEvent;
            }

            IniInputMemberQueryEvent();
        }

        private void IniInputMemberQueryEvent()
        {
            // Every change of the member code runs a code query, and every change of the selected
            // name runs a name query.
            ttxtMemberCode.EditValueChanged += new EventHandler(InputMemberQuery_EditValueChanged);
            tcmbMemberName.KeyEdit.SelectedValueChanged += new System.EventHandler(InputMemberNameQuery_EditValueChanged);
        }

        #endregion

        #region Add Help Info

        private void FrmHelpInit()
        {
            HelpManager.Instance.Add(this.mbtQuery, HelpType.ShortCut);
        }

        private void ControlHelpInit()
        {
            // Controls that get tooltip help, one SetTipInfo call each.
            BaseControl[] bes ={ 
                this.mdteDateB,
                this.mdteDateE,
                this.mcomQueryMemberType,
                this.ttxtMemberCode,
                this.tcmbMemberName,
                this.mtxtIdentityNo,
                this.mcomQueryOperator,
                this.mbtQuery
            };

            foreach (BaseControl be in bes)
            {
                TipManager.SetTipInfo(be);
            }

            //tipinfo
            HelpManager.Instance.AddClick(this.mtxtTotalCashQuery, HelpType.CN_GetNumByKeyBoard);
            // Like the box above, the amount and pound total boxes get keyboard number-entry help
            // on click.
            HelpManager.Instance.AddClick(this.mtxtTotalAmountQuery, HelpType.CN_GetNumByKeyBoard);
            HelpManager.Instance.AddClick(this.mtxtTotalPoundQuery, HelpType.CN_GetNumByKeyBoard);
        }

        private void GridHelpInit()
        {
            // Help text is built from localized words plus the grid name and the recharge column's
            // field name, separated by spaces.
            string strText =
                ClientLang.GetString(ClientLang.Query) + "/" + gvRechargeList.Name + " "
                    + ClientLang.GetString(ClientLang.DBClick) + " "
                    + scolNRecharge.FieldName + " "
                    + ClientLang.GetString(ClientLang.Edit);
            HelpManager.Instance.Add(gvRechargeList, HelpType.CN_REFERAL_RESERVE_DETAIL, strText);

            HelpManager.Instance.AddClick(gvRechargeList, HelpType.ShortCut);
        }

        #endregion

        #region Publilc Function

        public bool CanUse()
        {
            // The form is always usable; no permission is checked here.
            return true;
        }

        #endregion

        #region Event Function

        private void mbtQuery_Click(object sender, EventArgs e)
        {
            // ValidMemberQuery returns false for an empty member code, so this button runs no
            // query until a code is entered.
            if (!ValidMemberQuery())
                return;

            QueryMemberRecharge();
        }


        private void mcomMemberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes that leave no item or an item without a value; otherwise the old
            // member code is dropped for the new type.
            SelectedItemValueItem item = this.mcomQueryMemberType.SelectedItem as SelectedItemValueItem;
            if (item == null || item.Value == null)
                return;

            this.ttxtMemberCode.Text = "";
        }

        private void InputMemberQuery_EditValueChanged(object sender, EventArgs e)
        {
            // Same check-then-query path as the Query button.
            if (!ValidMemberQuery())
                return;

            QueryMemberRecharge();
        }

        #region 姓名查询

        private void InputMemberNameQuery_EditValueChanged(object sender, System.EventArgs e)
        {
            QueryMemberRechargeByMemberName();
        }

        private void SetMemberCodeToDefault()
        {
            // Removing a new delegate instance works because delegate equality compares target and
            // method. Detaching first lets the box be cleared without starting a code query; the
            // handler is then attached again.
            this.ttxtMemberCode.EditValueChanged -= new EventHandler(this.InputMemberQuery_EditValueChanged);
            this.ttxtMemberCode.Text = "";
            this.ttxtMemberCode.EditValueChanged += new EventHandler(this.InputMemberQuery_EditValueChanged);
        }

        private void SetMemberNameToDefault()
        {
            // Same detach, clear, reattach pattern for the name box, so clearing it does not start
            // a name query.
            this.tcmbMemberName.KeyEdit.SelectedValueChanged -= new System.EventHandler(this.InputMemberNameQuery_EditValueChanged);
            this.tcmbMemberName.KeyEdit.Text = "";
            this.tcmbMemberName.KeyEdit.SelectedValueChanged += new System.EventHandler(this.InputMemberNameQuery_EditValueChanged);
        }
        #endregion


        #region 证件号查询

        private void InputIdentityQuery_EditValueChanged(object sender, System.EventArgs e)
        {
            QueryMemberRechargeByIdentity();
        }

        private void SetMemberIDToDefault()
        {
            // Same pattern for the identity box, so clearing it does not start an identity query.
            this.mtxtIdentityNo.EditValueChanged -= new System.EventHandler(this.InputIdentityQuery_EditValueChanged);
            this.mtxtIdentityNo.Text = "";
            this.mtxtIdentityNo.EditValueChanged += new System.EventHandler(this.InputIdentityQuery_EditValueChanged);
        }

        #endregion

        private void btnRecharge_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Nothing happens when no row has focus. The ID and MemberID columns must hold integer
            // text, because ShowMemberRecharge parses them.
            DataRow drSel = gvRechargeList.GetFocusedDataRow();
            if (drSel == null)
                return;
            ShowMemberRecharge(drSel["ID"].ToString(), drSel["MemberID"].ToString());
        }

        /// <summary>
        /// Sums Amount and Pound over the selected rows into the total boxes. Example: two selected
        /// rows with Amount 100 and 50 show 150. A DBNull value becomes an empty string, which
        /// decimal.Parse rejects with a FormatException.
        /// </summary>
        private void CellValueChanged(object sender)
        {
            GridView gv = (GridView)sender;
            decimal dTotalAmount = 0;
            decimal dTotalPound = 0;

            int[] nRows = gv.GetSelectedRows();
            for (int i = 0; i < nRows.Length; i++)
            {
                DataRow dr = gv.GetDataRow(nRows[i]);
                dTotalAmount += decimal.Parse(dr["Amount"].ToString());
                dTotalPound += decimal.Parse(dr["Pound"].ToString());
            }
            mtxtTotalAmountQuery.Text = dTotalAmount.ToString();
            mtxtTotalPoundQuery.Text = dTotalPound.ToString();
        }

        #endregion

        #region Common Function

        private bool ValidMemberQueryNotMemberCode()
        {
            // Passes when either ValidType check succeeds, with the 正确 or the 过期 result; both use
            // ShowForm and ValidTime.Add.
            if (!ValidType(ValidResult.ShowForm, ValidTime.Add, EnumInfo.ValidResult.正确)
                && !ValidType(ValidResult.ShowForm, ValidTime.Add, EnumInfo.ValidResult.过期))
            {
                return false;
            }

            return true;
        }

        private bool ValidMemberQuery()
        {
            // Same ValidType gate as ValidMemberQueryNotMemberCode, followed by the member-code
            // check.
            if (!ValidType(ValidResult.ShowForm, ValidTime.Add, EnumInfo.ValidResult.正确)
                && !ValidType(ValidResult.ShowForm, ValidTime.Add, EnumInfo.ValidResult.过期))
            {
                return false;
            }

            // Business Valid
            string strMemberCode = ttxtMemberCode.Text;
            // An empty code resets the name and identity boxes, with their handlers detached, and
            // stops the code query.
            if (strMemberCode.Length == 0)
            {
                SetMemberNameToDefault();
                SetMemberIDToDefault(); 
                
                return false;
            }

            return true;
        }

        private static string SqlText(string strValue)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, for
            // example O'Neil becomes O''Neil; null becomes an empty string.
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        #endregion

        #region 姓名查询

        private void QueryMemberRechargeByMemberName()
        {
            if (!ValidMemberQueryNotMemberCode())
                return;
            string memberName = this.tcmbMemberName.KeyEdit.Text;
            // An empty name only resets the code and identity boxes and runs no query.
            if (memberName.Length == 0)
            {
                SetMemberCodeToDefault();
                SetMemberIDToDefault(); 

                return;
            }

            string strFilter;
            string strDateB = ToStr(this.mdteDateB);
            string strDateE = ToStr(this.mdteDateE);
            string strTotalCash = this.mtxtTotalCashQuery.Text;
            string strTotalAmount = this.mtxtTotalAmountQuery.Text;
            string strTotalPound = this.mtxtTotalPoundQuery.Text;
            // The flag is inverted: a checked box sends false and an unchecked box sends true. It
            // goes into the call unquoted as the last argument.
            string strNoBackCard = this.chkNoBackCardAmount.Checked ? "false" : "true";

            // The argument order is begin date, end date, name, member type, cash, amount, pound,
            // operator, flag. Text values are quoted and escaped; combo values and the flag are
            // not.
            string strSql = "sp_member_recharge_list2 '" +
                 strDateB + "'" + "," +
                 "'" + strDateE + "'" + "," +
                 "'" + SqlText(memberName) + "'" + ", " +
                 this.mcomQueryMemberType.GetSelectedItemValue() + "," +
                 "'" + SqlText(strTotalCash) + "'" + "," +
                 "'" + SqlText(strTotalAmount) + "'" + "," +
                 "'" + SqlText(strTotalPound) + "'" + "," +
                 this.mcomQueryOperator.GetSelectedItemValue() + "," +
                 strNoBackCard;

            DataTable objRet = DataMgrSql.Instance.ExecuteForTable(strSql);
            // After a name search the code and identity boxes are cleared without firing their
            // queries, so the grid reflects only the name.
            this.SetMemberCodeToDefault();
            this.SetMemberIDToDefault();

            this.grRechargeList.DataSource = objRet;

            // The filter is set on DefaultView after binding the table, and the grid shows that
            // filtered view.
            DataView dv = objRet.DefaultView;
            strFilter = "";
            string strCashRecharge = this.mtxtCashRechargeQuery.Text;
            // Each payment box whose text is not exactly "0" adds a prefix match on its column. An
            // empty box is not "0", so it adds a bare '%' pattern.
            if (strCashRecharge != "0")
                strFilter += "paycash like '" + SqlText(strCashRecharge) + "%'" + " and ";
            string strCardRecharge = this.mtxtCreditCardRechargeQuery.Text;
            if (strCardRecharge != "0")
                strFilter += "paycard like '" + SqlText(strCardRecharge) + "%'" + " and ";
            string strChequeRecharge = this.mtxtChequeRechargeQuery.Text;
            if (strChequeRecharge != "0")
                strFilter += "paycheck like '" + SqlText(strChequeRecharge) + "%'" + " and ";
            string strPosRecharge = this.mtxtPosRechargeQuery.Text;
            if (strPosRecharge != "0")
                strFilter += "paypos like '" + SqlText(strPosRecharge) + "%'" + " and ";
            string strPrimaryRecharge = this.mtxtPrimaryRechargeQuery.Text;
            if (strPrimaryRecharge != "0")
                strFilter += "paypri like '" + SqlText(strPrimaryRecharge) + "%'" + " and ";

            // Removes the trailing " and " (5 characters). Example: cash "12" with all other boxes
            // "0" gives "paycash like '12%' and ", trimmed to "paycash like '12%'". With no terms
            // the filter stays empty and shows all rows.
            if (strFilter.Length > 0)
                strFilter = strFilter.Remove(strFilter.Length - 5, 5);
            dv.RowFilter = strFilter;



            decimal dTotalAmount = 0;
            decimal dTotalPound = 0;

            // Sums Amount and Pound over the selected grid rows.
            int[] nRows = this.gvRechargeList.GetSelectedRows();
            for (int i = 0; i < nRows.Length; i++)
            {
                DataRow dr = this.gvRechargeList.GetDataRow(nRows[i]);
                dTotalAmount += decimal.Parse(dr["Amount"].ToString());
                dTotalPound += decimal.Parse(dr["Pound"].ToString());
            }

            return;
        }
        #endregion
        
        private void QueryMemberRecharge()
        {
            // Rejects member codes containing characters outside ASCII before any SQL is built.
            if (!this.ValidateEncoding())
                return;

            string strFilter;
            string strDateB = ToStr(this.mdteDateB);
            string strDateE = ToStr(this.mdteDateE);
            string strTotalCash = this.mtxtTotalCashQuery.Text;
            string strTotalAmount = this.mtxtTotalAmountQuery.Text;
            string strTotalPound = this.mtxtTotalPoundQuery.Text;
            string strNoBackCard = this.chkNoBackCardAmount.Checked ? "false" : "true";

            // Unlike the name call, member type comes before the quoted member code, and the
            // procedure is sp_member_recharge_list.
            string strSql = "sp_member_recharge_list '" +
                 strDateB + "'" + "," +
                 "'" + strDateE + "'" + "," +
                 this.mcomQueryMemberType.GetSelectedItemValue() + "," +
                 "'" + SqlText(this.ttxtMemberCode.Text) + "'" + "," +
                 "'" + SqlText(strTotalCash) + "'" + "," +
                 "'" + SqlText(strTotalAmount) + "'" + "," +
                 "'" + SqlText(strTotalPound) + "'" + "," +
                 this.mcomQueryOperator.GetSelectedItemValue() + "," +
                 strNoBackCard;

            DataTable objRet = DataMgrSql.Instance.ExecuteForTable(strSql);

            this.grRechargeList.DataSource = objRet;

            // Same payment-prefix filter as the name query, applied to the bound table's
            // DefaultView.
            DataView dv = objRet.DefaultView;
            strFilter = "";
            string strCashRecharge = this.mtxtCashRechargeQuery.Text;
            if (strCashRecharge != "0")
                strFilter += "paycash like '" + SqlText(strCashRecharge) + "%'" + " and ";
            string strCardRecharge = this.mtxtCreditCardRechargeQuery.Text;
            if (strCardRecharge != "0")
                strFilter += "paycard like '" + SqlText(strCardRecharge) + "%'" + " and ";
            string strChequeRecharge = this.mtxtChequeRechargeQuery.Text;
            if (strChequeRecharge != "0")
                strFilter += "paycheck like '" + SqlText(strChequeRecharge) + "%'" + " and ";
            string strPosRecharge = this.mtxtPosRechargeQuery.Text;
            if (strPosRecharge != "0")
                strFilter += "paypos like '" + SqlText(strPosRecharge) + "%'" + " and ";
            string strPrimaryRecharge = this.mtxtPrimaryRechargeQuery.Text;
            if (strPrimaryRecharge != "0")
                strFilter += "paypri like '" + SqlText(strPrimaryRecharge) + "%'" + " and ";

            // Removes the trailing " and " (5 characters), as in the name query.
            if (strFilter.Length > 0)
                strFilter = strFilter.Remove(strFilter.Length - 5, 5);
            dv.RowFilter = strFilter;


            decimal dTotalAmount = 0;
            decimal dTotalPound = 0;

            // Sums Amount and Pound over the selected grid rows.
            int[] nRows = this.gvRechargeList.GetSelectedRows();
            for (int i = 0; i < nRows.Length; i++)
            {
                DataRow dr = this.gvRechargeList.GetDataRow(nRows[i]);
                dTotalAmount += decimal.Parse(dr["Amount"].ToString());
                dTotalPound += decimal.Parse(dr["Pound"].ToString());
            }
            
            // A blank mtxtMemberCodeQuery resets the code box with its handler detached.
            if (mtxtMemberCodeQuery.Text.Trim() == "")
                SetMemberCodeToDefault();
        }

        private void QueryMemberRechargeByIdentity()
        {
            if (!ValidMemberQueryNotMemberCode())
                return;
            string identityNo = this.mtxtIdentityNo.Text;
            // An empty identity number only resets the code and name boxes and runs no query.
            if (identityNo.Length == 0)
            {
                SetMemberCodeToDefault();
                SetMemberNameToDefault();

                return;
            }

            string strFilter;
            string strDateB = ToStr(this.mdteDateB);
            string strDateE = ToStr(this.mdteDateE);
            string strTotalCash = this.mtxtTotalCashQuery.Text;
            string strTotalAmount = this.mtxtTotalAmountQuery.Text;
            string strTotalPound = this.mtxtTotalPoundQuery.Text;
            string strNoBackCard = this.chkNoBackCardAmount.Checked ? "false" : "true";

            // Uses the same procedure and argument order as the name query, with the identity
            // number where the name goes.
            string strSql = "sp_member_recharge_list2 '" +
                 strDateB + "'" + "," +
                 "'" + strDateE + "'" + "," +
                 "'" + SqlText(identityNo) + "'" + ", " +
                 this.mcomQueryMemberType.GetSelectedItemValue() + "," +
                 "'" + SqlText(strTotalCash) + "'" + "," +
                 "'" + SqlText(strTotalAmount) + "'" + "," +
                 "'" + SqlText(strTotalPound) + "'" + "," +
                 this.mcomQueryOperator.GetSelectedItemValue() + "," +
                 strNoBackCard;

            DataTable objRet = DataMgrSql.Instance.ExecuteForTable(strSql);
            // After an identity search the code and name boxes are cleared without firing their
            // queries.
            this.SetMemberCodeToDefault();
            this.SetMemberNameToDefault(); 
            this.grRechargeList.DataSource = objRet;

            // Same payment-prefix filter as the other two query paths.
            DataView dv = objRet.DefaultView;
            strFilter = "";
            string strCashRecharge = this.mtxtCashRechargeQuery.Text;
            if (strCashRecharge != "0")
                strFilter += "paycash like '" + SqlText(strCashRecharge) + "%'" + " and ";
            string strCardRecharge = this.mtxtCreditCardRechargeQuery.Text;
            if (strCardRecharge != "0")
                strFilter += "paycard like '" + SqlText(strCardRecharge) + "%'" + " and ";
            string strChequeRecharge = this.mtxtChequeRechargeQuery.Text;
            if (strChequeRecharge != "0")
                strFilter += "paycheck like '" + SqlText(strChequeRecharge) + "%'" + " and ";
            string strPosRecharge = this.mtxtPosRechargeQuery.Text;
            if (strPosRecharge != "0")
                strFilter += "paypos like '" + SqlText(strPosRecharge) + "%'" + " and ";
            string strPrimaryRecharge = this.mtxtPrimaryRechargeQuery.Text;
            if (strPrimaryRecharge != "0")
                strFilter += "paypri like '" + SqlText(strPrimaryRecharge) + "%'" + " and ";

            // Removes the trailing " and " (5 characters), as in the other two query paths.
            if (strFilter.Length > 0)
                strFilter = strFilter.Remove(strFilter.Length - 5, 5);
            dv.RowFilter = strFilter;



            decimal dTotalAmount = 0;
            decimal dTotalPound = 0;

            // Sums Amount and Pound over the selected grid rows.
            int[] nRows = this.gvRechargeList.GetSelectedRows();
            for (int i = 0; i < nRows.Length; i++)
            {
                DataRow dr = this.gvRechargeList.GetDataRow(nRows[i]);
                dTotalAmount += decimal.Parse(dr["Amount"].ToString());
                dTotalPound += decimal.Parse(dr["Pound"].ToString());
            }

            // A blank mtxtMemberCodeQuery resets the code box with its handler detached.
            if (mtxtMemberCodeQuery.Text.Trim() == "")
                SetMemberCodeToDefault();
        }

        /// <summary>
        /// 检验编码合法性
        /// </summary>
        private bool ValidateEncoding()
        {
            bool blRet = true;
            // After trimming, every character must have a code below 127. "A12" passes; a single
            // non-ASCII character clears the box and shows an error.
            if (!(ttxtMemberCode.Text.Trim().All(c => c < 127)))
            {
                ttxtMemberCode.Text = string.Empty;
                PublicFunc.MsgError(ClientLang.GetString(ClientLang.InputEncodeError));
                blRet = false;
            }
            return blRet;
        }

        private void mbtViewEdit_Click(object sender, EventArgs e)
        {
            object m = gvRechargeList.GetSelectedRows();
            // Stops when the grid has no rows; otherwise the focused row's ID and MemberID are
            // used.
            int h = gvRechargeList.RowCount;
            if (m == null || h == 0)
                return;
            DataRow dr = gvRechargeList.GetFocusedDataRow();
            string id = dr["ID"].ToString();
            string Memberid = dr["MemberID"].ToString();

            ShowMemberRecharge(id, Memberid);
        }

        private bool ShowMemberRecharge(string id,string Memberid)
        {
            // Both values are parsed with int.Parse. The grid re-queries only when the dialog
            // returns true, and the method itself always returns true.
            if (dlgMemberRecharge.Show(int.Parse(id), int.Parse(Memberid)))
                RefreshGrid();
            return true;
        }

        private void mbtExportExcel_Click(object sender, EventArgs e)
        {
            // The export drop-down opens only when the grid has rows.
            if (gvRechargeList.RowCount <= 0)
                return;
            this.mbtnExport.ShowDropDown();
        }

        private void mbtnPrint_Click(object sender, EventArgs e)
        {
            this.mbtnPrint.ShowDropDown();
        }
        
        private void RefreshGrid()
        {
            // Re-runs the query first; afterwards the bound table's DefaultView is bound again
            // only when that table has rows.
            mbtQuery_Click(null, null);
            object drRet = gkRechargeList.DataSource;
            DataTable dtRet = drRet is DataView ? ((DataView)drRet).Table : drRet as DataTable;
            if (dtRet == null || dtRet.Rows.Count == 0)
                return;

            drRet = dtRet.DefaultView;

            gkRechargeList.DataSource = drRet;
        }

        private int[] GetSelectRow()
        {
            // Shows an error and returns null when no row is selected; callers must check for
            // null.
            if (this.gvRechargeList.SelectedRowsCount == 0)
            {
                PublicFunc.MsgError(ClientLang.GetString(ClientLang.sMustSelectRecord));
                return null;
            }

            return gvRechargeList.GetSelectedRows();
        }

        private void PrintList()
        {
            // Nothing is printed unless the user confirms.
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(ClientLang.GetString(ClientLang.ConfirmPrint)))
                return;

            int[] aSel = GetSelectRow();

            if (aSel == null) return;

            System.Collections.Generic.List<int> lstSel = new System.Collections.Generic.List<int>();

            for (int i = 0; i < aSel.Length; i++)
            {
                DataRow dr = gvRechargeList.GetDataRow(aSel[i]);
                // The ID column is cast directly to int, so it must hold an int value.
                lstSel.Add((int)dr["ID"]);
            }

            // The grid's data updates are batched while each selected record is printed.
            gvRechargeList.BeginDataUpdate();

            for (int i = 0; i < lstSel.ToArray().Length; i++)
            {
                DataRow dr = gvRechargeList.GetDataRow(aSel[i]);
                // Reads the row again through the same selected-row index and prints that record
                // by ID.
                int item_id = (int)dr["ID"];

                PrinterHandler.DoPrintRecharge(item_id);
            }
            gvRechargeList.EndDataUpdate();
        }

        #region Print

        public void Print()
        {
            // Prints the grid with the form caption as its title.
            ThisPublic.Print(this.gkRechargeList, this.Text);
        }

        private void InitPrintHeader()
        {
            // The button column is hidden only while the report layout is set up, then shown again
            // for the form.
            scolNRecharge.Visible = false;
            ThisPublic.Report("Print Member Recharge Info", gkRechargeList, true, DevExpress.XtraPrinting.Landscape.True);
            scolNRecharge.Visible = true;
        }

        #endregion


        #region Export

        /// <summary>
        /// 导出
        /// </summary>
        public void Export()
        {
            // Exports the grid with the form caption as its title.
            ThisPublic.Export(this.gkRechargeList, this.Text);
        }


        private void InitExportHeader()
        {
            // As in InitPrintHeader, the button column is hidden only during the export setup.
            this.scolNRecharge.Visible = false;
            ThisPublic.Report("Export Member Recharge Info", gkRechargeList, false, DevExpress.XtraPrinting.Landscape.True);
            this.scolNRecharge.Visible = true;
        }

        #endregion //Export

        #region Context Menu

        private void mtmrefresh_Click(object sender, EventArgs e)
        {
            // Uses the same validated path as the Query button.
            mbtQuery_Click(null, null);
        }

        private void mtmCopy_Click(object sender, EventArgs e)
        {
            // Copies from the grid view through the shared ThisPublic helper.
            ThisPublic.Copy(this.gvRechargeList);
        }
        #endregion

    }
}
