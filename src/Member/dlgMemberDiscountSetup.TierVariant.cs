/*
 * Keeps the member discount tiers in the grids in step and writes them to the database as a single
 * transaction. Editing FROM_SPEND or DISC_RATE on a tier copies the new value into the member
 * group detail rows. On confirm, tier spends must run 0, 1, 2 and so on in row order. The existing
 * MEMBER_DISCOUNT rows are then deleted, and insert SQL is built for the newly added tiers and
 * their group detail rows. The transaction commits only if those inserts report affected rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex.Dev;
using ZalneNex.Db;
using ZalneNex.Utility;

using FormBase;
using mTouchPos.Dev;
using mTouchPos.Member;
using mTouchPos.Report;

namespace eldaVex.Member
{
    public partial class dlgMemberDiscountSetup : DevExpress.XtraEditors.XtraForm
    {
      
        private void EvtCellVcEditMemberDiscount(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // With no selected tier row there is nothing to copy, so the handler exits before
            // building any views.
            if (gdvMemberDiscount.GetSelectedRows().Length <= 0)
                return;

            DataRow dr1 = gdvMemberDiscount.GetDataRow(gdvMemberDiscount.GetSelectedRows()[0]);
            // These are new DataViews with no row filter, so each pass visits every current row of
            // the group and detail tables.
            DataView dtvGroup = new DataView((DataTable)gcMemberGroup.DataSource), dtvGroupD = new DataView((DataTable)gcMemberGroupDetail.DataSource);
            IEnumerator enuG, enuGD;
            DataRowView dr2 = null;

            if (e.Column.FieldName == "FROM_SPEND")
            {
                if (dtvGroup.GetEnumerator() == null || dtvGroupD.GetEnumerator() == null)
                    return;

                if (dtvGroup.Count <= 0 || dtvGroupD.Count <= 0)
                    return;

                enuG = (IEnumerator)dtvGroup.GetEnumerator();
                enuGD = (IEnumerator)dtvGroupD.GetEnumerator();

                while (enuG.MoveNext())
                {
                    // The detail enumerator is rewound for each group row, so the detail rows are
                    // rewritten once per group row.
                    enuGD.Reset();
                    while (enuGD.MoveNext())
                    {
                        dr2 = (DataRowView)enuGD.Current;

                        // A cleared cell (null or DBNull) is stored as DBNull rather than as a
                        // value.
                        if ((e.Value) == DBNull.Value || (e.Value) == null)
                            dr2["FROM_SPEND"] = DBNull.Value;
                        else
                            dr2["FROM_SPEND"] = e.Value;
                    }
                }
            }
            else if (e.Column.FieldName == "DISC_RATE")
            {
                // MoveNext returning false means the view is empty, so nothing is copied.
                if (dtvGroup.GetEnumerator().MoveNext() == false || dtvGroupD.GetEnumerator().MoveNext() == false)
                    return;

                if (dtvGroup.Count <= 0 || dtvGroupD.Count <= 0)
                    return;

                enuG = (IEnumerator)dtvGroup.GetEnumerator();
                enuGD = (IEnumerator)dtvGroupD.GetEnumerator();

                while (enuG.MoveNext())
                {
                    enuGD.Reset();
                    while (enuGD.MoveNext())
                    {
                        dr2 = (DataRowView)enuGD.Current;

                        if ((e.Value) == DBNull.Value || (e.Value) == null)
                            dr2["DISC_RATE"] = DBNull.Value;
                        else
                            dr2["DISC_RATE"] = DlMath.Round(Convert.ToDouble(e.Value));
                    }
                }
            }

            // Both grids commit the pending edit of their focused row, so the values are in the
            // tables before saving.
            gdvMemberDiscount.UpdateCurrentRow();
            gdvMemberGroupDetail.UpdateCurrentRow();
        }

        /// <summary>
        /// Returns true only if the FROM_SPEND values, in table row order, are exactly 0, 1, 2 and
        /// so on. For example, 0,1,2 passes and 0,2 fails at the second row. An empty table returns
        /// true.
        /// </summary>
        private bool CheckMemberDiscountPoint()
        {
            IEnumerator enu;
            DataRow dr;
            Decimal iFromSpend, iCount = 0;

            enu = (IEnumerator)((DataTable)gcMemberDiscount.DataSource).Rows.GetEnumerator();

            while (enu.MoveNext())
            {
                dr = (DataRow)enu.Current;

                // A DBNull FROM_SPEND makes Convert.ToDecimal throw InvalidCastException, which
                // the caller does not catch.
                iFromSpend = Convert.ToDecimal(dr["FROM_SPEND"]);

                if (iFromSpend != iCount)
                    return false;

                iCount = iCount + 1;
            }

            return true;
        }
        /// <summary>
        /// Appends one insert statement per line to sSql for the MEMBER_DISCOUNT rows in Added
        /// state, plus their MEMBER_DISCOUNT_GROUP detail rows. Rows in any other state add
        /// nothing.
        /// </summary>
        private void SaveMemberDiscount(StringBuilder sSql)
        {
            DataTable dt, dtDetail;
            DataRow dr;

            Int32 i, j, n;
            Hashtable hsInfo;
            List<Int32> listID;

            dt = (DataTable)gcMemberDiscount.DataSource;
            dtDetail = (DataTable)gcMemberGroupDetail.DataSource;
            
            for (i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];

                hsInfo = new Hashtable();
                switch (dr.RowState)
                {
                    case DataRowState.Added:
                        hsInfo.Clear();
                        hsInfo.Add("EXT_ID", dr["EXT_ID"]);
                        hsInfo.Add("FROM_SPEND",dr["FROM_SPEND"]);

                        // A missing rate is saved as 0.
                        if(dr["DISC_RATE"] ==DBNull.Value)
                            hsInfo.Add("DISC_RATE", 0);
                        else
                            hsInfo.Add("DISC_RATE", dr["DISC_RATE"]);


                        // OWNER_ID goes into the insert only when it is neither DBNull nor an
                        // empty string. Otherwise the column is left out of the statement.
                        if ( (dr["OWNER_ID"] == DBNull.Value || dr["OWNER_ID"].ToString() == "") == false)
                            hsInfo.Add("OWNER_ID", dr["OWNER_ID"]);

                        hsInfo.Add("OWNED_DATE", dr["OWNED_DATE"]);

                        sSql.Append(DbFunc.GetInsertSql("MEMBER_DISCOUNT", hsInfo));
                        sSql.Append("\r\n");

                        //Member Discount Group
                        listID = new List<Int32>();
                        // n takes the integer returned for the MEMBER_DISCOUNT_GROUP global-ID
                        // query, and the next five consecutive values from n become this tier's
                        // detail IDs.
                        n = DbFunc.GetIntValue(DbFunc.GetGLobalID("MEMBER_DISCOUNT_GROUP") + "," + (DbFunc.GetGlobalIDCount() * 5).ToString());
                        for (j = 0; j < 5; j++)
                            listID.Add(n++);

                        // n is reused here as the index into listID.
                        n = 0;
                        for (j = 0; j < dtDetail.Rows.Count; j++)
                        {
                            // Detail rows belong to this tier when their FROM_SPEND matches as
                            // Int32. For example, tier 2 collects every detail row whose
                            // FROM_SPEND is 2.
                            if (Convert.ToInt32(dr["FROM_SPEND"]) == Convert.ToInt32(dtDetail.Rows[j]["FROM_SPEND"]))
                            {
                                hsInfo.Clear();
                                hsInfo.Add("MEMBERSHIP_TYPE",dtDetail.Rows[j]["ID"]);
                                hsInfo.Add("FROM_SPEND",dtDetail.Rows[j]["FROM_SPEND"]);

                                if (dtDetail.Rows[j]["DISC_RATE"] == DBNull.Value)
                                    hsInfo.Add("DISC_RATE", 0);
                                else
                                    hsInfo.Add("DISC_RATE", dtDetail.Rows[j]["DISC_RATE"]);

                                hsInfo.Add("EXT_ID", dr["EXT_ID"]);
                                // listID holds five IDs, so each tier can take at most five
                                // matching detail rows.
                                hsInfo.Add("ID", listID[n++]);

                                sSql.Append(DbFunc.GetInsertSql("MEMBER_DISCOUNT_GROUP", hsInfo));
                                sSql.Append("\r\n");
                            }
                        }

                        // Advances NEXT_GEN_NUM by the same amount used in the ID query. This runs
                        // immediately through GetIntValue rather than being appended to sSql.
                        DbFunc.GetIntValue("UPDATE GLOBAL_ID SET NEXT_GEN_NUM=NEXT_GEN_NUM+" + (DbFunc.GetGlobalIDCount() * 5).ToString() +
                            " WHERE TABLE_NAME='MEMBER_DISCOUNT_GROUP'");
                        break;
                }
            }
        }
        private void EvtBtnConfirmClick(object sender, EventArgs e)
        {
            DataTable dt;
            StringBuilder sSql;
            DataView dtvGroup;

            // When the focused group is the default, the user must answer Yes to go on. The
            // default button is No.
            if (Convert.ToBoolean(gdvMemberGroup.GetFocusedDataRow()["IS_DEFAULT"]))
            {
                if (XPMessageBox.Show(" คุณต้องการแก้ไขรายการนี้ในสมาชิกทุกคนใช่หรือไม่ ?", 
                    PublicFunc.AppName, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                    DialogResult.No)
                    return;
            }


            // Saving stops with a warning if the tier spends are not contiguous from 0.
            if (CheckMemberDiscountPoint() == false)
            {
                XPMessageBox.Show(" ยอดต่างๆ ไม่ต่อเนื่องกันกรุณาแก้ไขในช่อง แต้มสะสม ", 
                    PublicFunc.AppName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            dt = (DataTable)gcMemberGroup.DataSource;
            // An empty group view ends the save before any transaction starts.
            if (dt.DefaultView.Count <= 0)
                return;

            dtvGroup = new DataView((DataTable)gcMemberGroup.DataSource);

            SqlConn MyConn = new SqlConn();
            MyConn.BeginTrans();

            try
            {
                sSql = new StringBuilder();

                // The focused group row decides the scope. For the default group every
                // MEMBER_DISCOUNT row is deleted, otherwise only rows with that EXT_ID.
                if (Convert.ToBoolean(gdvMemberGroup.GetFocusedDataRow()["IS_DEFAULT"]) == true)
                    sSql.Append(DbFunc.GetDeleteSql("MEMBER_DISCOUNT"));
                else
                    //delete สำหรับ ที่มี ext_id ตรงกัน
                    sSql.Append(DbFunc.GetDeleteSql("MEMBER_DISCOUNT", "EXT_ID", gdvMemberGroup.GetFocusedDataRow()["EXT_ID"]));

                // The delete runs first inside the transaction, so the inserts built next replace
                // the removed rows.
                MyConn.ExecuteNonQuery(sSql.ToString(), null);

                sSql = new StringBuilder();
                SaveMemberDiscount(sSql);

                // If the inserts report no affected rows, the transaction is rolled back, which
                // also undoes the delete.
                if (MyConn.ExecuteNonQuery(sSql.ToString(), null) > 0)
                {
                    MyConn.Commit();
                    PublicFunc.MsgSuccess(PublicFunc.ST.Save);

                }
                else
                    MyConn.Rollback();
            }
            catch (Exception err)
            {
                // Any exception undoes the whole transaction and shows its message.
                MyConn.Rollback();
                XPMessageBox.Show(err.Message, PublicFunc.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void EvtCheckDefaultGroupChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit checkEdit;
            checkEdit = (DevExpress.XtraEditors.CheckEdit)sender;

            // Checking the default-group box disables the discount group combo, and unchecking it
            // enables the combo again.
            gccbbDiscountGroup.Enabled = !checkEdit.Checked;
         
        }

    }
}
