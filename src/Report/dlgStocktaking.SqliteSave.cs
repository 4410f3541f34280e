/*
 * Runs the stocktaking dialog's workflow and writes its data to the store at
 * Host.CurrentHost.Store. Load fills the header fields on Tr6gKfByoC and snapshots the grid. Start
 * and Save build a StocktakingInfo through GetInfo and save it inside a store transaction. Finish
 * posts each non-zero counted quantity as a stock change in one transaction. The handlers share
 * m_status and ClAgIwECBy, and each one that changes m_status then calls UpdateControlState so the
 * controls match the new state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Text;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using eldaVex.Data;
using System.Data.SqlClient;
using eldaVex.Data.Model;
namespace eldaVex.Report
{
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// 保存盘点明细。
        /// </summary>
        private bool Save(DataTable dt)
        {
            string strsql = null;
            SqlCommand cmd = null;
            SqlParameter[] parameters = null;
            int n = 0;
            DataTable dtSave = null;
            int i = 0;

            // A parameterless statement runs first, before any row is written.
            strsql = FormText.GetString(86206);
            SQLiteComDB.DbFunc.ExecSql(Host.CurrentHost.Store, strsql, new SqlParameter[0]);
            cmd = Host.CurrentHost.Store.Connection.CreateCommand();
            // The command uses the store's current transaction, so each row written here commits
            // or rolls back with whatever transaction the store holds.
            cmd.Transaction = Host.CurrentHost.Store.Transaction;
            cmd.CommandText = string.Format(FormText.GetString(86272), new object[0]);
            // Two parameters are built once and reused for every row. The first starts at 0 and
            // the second at null; each row overwrites both values.
            ZalneNex.Db.DbFunc.SqlParameterInit();
            ZalneNex.Db.DbFunc.SqlParameterAdd(FormText.GetString(9980), (object)0);
            ZalneNex.Db.DbFunc.SqlParameterAdd(FormText.GetString(85104), null);
            parameters = ZalneNex.Db.DbFunc.SqlParameterArray();
            cmd.Parameters.AddRange(parameters);

            n = 0;
            // The rows are worked on a copy, so filling in missing dates does not change the
            // caller's table.
            dtSave = dt.Copy();
            foreach (DataRow dataRow in dtSave.Rows)
            {
                if (Convert.IsDBNull(dataRow[FormText.GetString(85104)]))
                    dataRow[FormText.GetString(85104)] = DateTime.Now;

                // The index order must match the SqlParameterAdd order above: column 60174 goes
                // into the first parameter and column 85104 into the second.
                i = 0;
                parameters[i++].Value = dataRow[FormText.GetString(60174)];
                parameters[i++].Value = dataRow[FormText.GetString(85104)];
                cmd.ExecuteNonQuery();
                n++;
            }
            // An empty table returns false, even though the first statement has already run.
            return n > 0;
        }

        private DataTable GetStockTable()
        {
            // The query text is built from the warehouse ID and start time that Load sets on
            // Tr6gKfByoC, with the time formatted by a FormText pattern.
            string sid = string.Format(FormText.GetString(86436), Tr6gKfByoC.WarehouseID, Tr6gKfByoC.StartTime.ToString(FormText.GetString(12018)));
            DataTable dt = SQLiteComDB.DbFunc.ExecSearch(Host.CurrentHost.Store, sid);
            return dt;
        }

        private DataTable GetProductTable()
        {
            // Uses the same warehouse and start-time filter as GetStockTable, with a different
            // query template.
            string sid = string.Format(FormText.GetString(88142), Tr6gKfByoC.WarehouseID, Tr6gKfByoC.StartTime.ToString(FormText.GetString(12018)));
            DataTable dt = SQLiteComDB.DbFunc.ExecSearch(Host.CurrentHost.Store, sid);
            return dt;
        }

        private void dlgStocktaking_Load(object sender, EventArgs e)
        {
            // Without a positive current location ID the dialog shows a message and leaves
            // m_status unchanged.
            if (SysCfg.m_nCurrLocationID <= 0)
            {
                FormMng.MessageBoxTS(FormText.GetString(89846));
                return;
            }
            DataTable dt = d72g7PZS6K.DataSource as DataTable;
            if (dt.DefaultView.Count == 0)
            {
                FormMng.MessageBoxTS(FormText.GetString(89872));
                return;
            }
            m_status = StocktakingStatus.开始盘点;
            Tr6gKfByoC.FlowNo = GeneratorController.GetFormatNo(FormText.GetString(89898));
            Tr6gKfByoC.Operator = Data.DataUser.CurrentUser.Name;
            Tr6gKfByoC.StartTime = DateTime.Now;
            Tr6gKfByoC.WarehouseID = SysCfg.m_nCurrLocationID;
            Tr6gKfByoC.WarehouseName = SysCfg.m_strCurrWarehouseName;
            InitGridColumns();
            // The data source is replaced by a copy of only the rows visible in the filtered view,
            // so every later step works on those rows.
            this.d72g7PZS6K.DataSource = dt.DefaultView.ToTable();
            UpdateControlState();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // When the count is paused, Start only resumes it and writes nothing.
            if (m_status == StocktakingStatus.暂停盘点)
            {
                m_status = StocktakingStatus.开始盘点;
                UpdateControlState();
                return;
            }
            Data.Model.StocktakingInfo model = GetInfo();
            // Type 1 marks this save. After the commit, m_status becomes 暂停盘点 and ClAgIwECBy keeps
            // the saved model's ID.
            model.Type = 1;
            SQLiteComDB.DbFunc.BeginTransaction(Host.CurrentHost.Store);
            if (!StocktakingController.Save(model))
            {
                SQLiteComDB.DbFunc.RollbackTransaction(Host.CurrentHost.Store);
                FormMng.MessageBoxTS(FormText.GetString(63658));
                return;
            }
            SQLiteComDB.DbFunc.CommitTransaction(Host.CurrentHost.Store);
            StocktakingController.ClearCache();
            m_status = StocktakingStatus.暂停盘点;
            ClAgIwECBy = model.ID;
            UpdateControlState();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!FormMng.MessageConfirm(FormText.GetString(89924)))
                return;

            Data.Model.StocktakingInfo model = GetInfo();
            model.Type = 0;
            // If any row has no value in column 85104, the user is asked once. Confirming saves
            // all rows; declining cancels the save.
            foreach (DataRow r in model.dtGrid.Rows)
            {
                if (Convert.IsDBNull(r[FormText.GetString(85104)]))
                {
                    if (FormMng.MessageConfirm(FormText.GetString(89972)))
                        break;
                    return;
                }
            }
            SQLiteComDB.DbFunc.BeginTransaction(Host.CurrentHost.Store);
            if (!StocktakingController.Save(model))
            {
                SQLiteComDB.DbFunc.RollbackTransaction(Host.CurrentHost.Store);
                FormMng.MessageBoxTS(FormText.GetString(63658));
                return;
            }
            SQLiteComDB.DbFunc.CommitTransaction(Host.CurrentHost.Store);
            StocktakingController.ClearCache();
            // After a Type 0 save, m_status becomes 查看盘点 and ClAgIwECBy is reset to 0.
            m_status = StocktakingStatus.查看盘点;
            ClAgIwECBy = 0;
            UpdateControlState();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            if (!FormMng.MessageConfirm(FormText.GetString(90002)))
                return;
            // When the host is offline, Finish returns without a message.
            if (!Host.IsOnline(Host.CurrentHost))
                return;

            DataTable dt = (this.d72g7PZS6K.DataSource as DataTable).DefaultView.ToTable();
            int n = 0;
            bool bRet = true;
            SQLiteComDB.DbFunc.BeginTransaction(Host.CurrentHost.Store);

            List<int> lst = new List<int>();
            foreach (DataRow dataRow in dt.Rows)
            {
                // Rows with a null or zero quantity are skipped. For quantities null, 0 and 5,
                // only the third row is posted and n ends at 1.
                if (Convert.IsDBNull(dataRow[FormText.GetString(82968)]))
                    continue;
                decimal qty = (decimal)dataRow[FormText.GetString(82968)];
                if (qty == 0)
                    continue;
                int pid = (int)dataRow[FormText.GetString(60174)];
                string remark = dataRow[FormText.GetString(27016)] as string;
                string note = string.Format(FormText.GetString(90104), Tr6gKfByoC.FlowNo);

                bRet = InOutData.ChangeStock(Tr6gKfByoC.WarehouseID, pid, remark, qty, note, eldaVex.Data.InOutType.盘点, false);
                // The first failed change stops the loop, and bRet stays false so the whole
                // transaction is rolled back.
                if (!bRet)
                    break;
                lst.Add(pid);
                n++;
            }
            // UpdateStock runs only when every change succeeded and at least one was posted.
            if (bRet && lst.Count > 0)
                bRet = InOutData.UpdateStock();
            if (!bRet)
            {
                SQLiteComDB.DbFunc.RollbackTransaction(Host.CurrentHost.Store);
                FormMng.MessageBoxTS(FormText.GetString(90140));
                return;
            }
            SQLiteComDB.DbFunc.CommitTransaction(Host.CurrentHost.Store);
            // The message reports n, the number of rows posted.
            FormMng.MessageBoxInfo(string.Format(FormText.GetString(90162), n));
        }

        protected override void Dispose(bool disposing)
        {
            // OYsgMbhuMl is released only on explicit disposal, not when finalized.
            if (disposing && OYsgMbhuMl != null)
            {
                OYsgMbhuMl.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
