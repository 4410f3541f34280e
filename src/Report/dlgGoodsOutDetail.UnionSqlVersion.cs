/*
 * Handles the menus, buttons and interface members of the outbound goods detail form. Most actions
 * hand off to dlg_trans_main for dialogs, deletion and refreshing all forms. Deletions run on the
 * shared DataMgrSql connection inside one transaction: commit, then refresh and report success, or
 * roll back and show the exception message. The search button turns its key to full-width before
 * filtering. The print buttons build a ticket for the focused master row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev;
using eldaVex.Data;

namespace eldaVex.Report
{
	/// <summary>
	/// 商品出库单明细
	/// </summary>
	public partial class dlgGoodsOutDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
	{
		#region 弹出菜单

		private void menu商品出库_Click(object sender, EventArgs e)
		{
			dlg_trans_main.商品出库(ControlCommon.LoginNID);
		}

		private void menu修改出库_Click(object sender, EventArgs e)
		{
			// Editing is refused unless at least one master row is selected.
			var a = gridViewMaster.GetSelectedRows();
			if ( a.Length == 0 )
			{
				PublicFunc.MsgError(LangManage.Instance.FindValue(27358));	// 请选择一条记录
				return;
			}

			dlg_trans_main.修改出库(ControlCommon.LoginNID);
		}

		private void menu单据_Click(object sender, EventArgs e)
		{
			dlg_trans_main.收银台();
		}

		#endregion
		
		private void btn删除_Click(object sender, EventArgs e)
		{
			if ( gridViewMaster.SelectedRowsCount == 0 )
			{
				PublicFunc.MsgError(LangManage.Instance.FindValue(27358));	// 请选择一条记录
				return;
			}

			var yn = PublicFunc.MsgQuestion(LangManage.Instance.FindValue(3382));		// 确实要删除记录？
			if ( !yn )
				return;

			var a = gridViewMaster.GetSelectedRows();
			// Only the first selected row is deleted, even when several are selected.
			var nID = Convert.ToInt32(gridViewMaster.GetRowCellValue(a[0], "nID"));

			var conn = DataMgrSql.Instance;
			// Delete and commit share one transaction, so the refresh and success message run only
			// after a successful commit.
			conn.BeginTrans();

			try
			{
				dlg_trans_main.PutOutDelete(conn,nID);
				conn.Commit();

				dlg_trans_main.RefreshAllForm();
				PublicFunc.MsgSuccess(LangManage.Instance.FindValue(3470));		// 删除成功
			}
			catch(Exception ex)
			{
				conn.Rollback();
				PublicFunc.MsgError(ex.Message);
			}
		}

		private void btn删除DetailAll_Click(object sender, EventArgs e)
		{
			var yn = PublicFunc.MsgQuestion(LangManage.Instance.FindValue(3382));		// 确实要删除记录？
			if ( !yn )
				return;

			var lstID = new List<int>();
			// Collects the nID of every outbound record from the earliest DateTime up to
			// TicketPB.DateNow. The counter is the number of rows read, and zero means there is
			// nothing to delete.
			var counter = DataMgrSql.Instance.ExecuteQuery(dlg_trans_main.UNION_SQL(dlg_trans_main.putOut_sql, new DateTime(1, 1, 1), TicketPB.DateNow), po => lstID.Add(Convert.ToInt32(po["nID"])));

			if ( 0 == counter )
			{
				PublicFunc.MsgError(LangManage.Instance.FindValue(27358));	// 请选择一条记录
				return;
			}

			var conn = DataMgrSql.Instance;
			conn.BeginTrans();

			try
			{
				// All records are removed inside one transaction, so a failure on any ID rolls
				// back the ones already deleted.
				foreach ( var item in lstID.ToArray() )
				{
					dlg_trans_main.PutOutDelete(conn, item);
				}
				conn.Commit();

				dlg_trans_main.RefreshAllForm();
				PublicFunc.MsgSuccess(LangManage.Instance.FindValue(3470));		// 删除成功
			}
			catch(Exception ex)
			{
				conn.Rollback();
				PublicFunc.MsgError(ex.Message);
			}
		}

		#region IRefresh 成员

		/// <summary>
		/// 刷新窗口,供外部调用
		/// </summary>
		/// <returns></returns>
		public void RefreshForm()
		{
			// Passes whether panelA is undocked (Dock is None) to the reload.
			dlg_trans_main.商品出库单(panelA.Dock == DockStyle.None);
		}

		#endregion

		#region IPrint 成员

		/// <summary>
		/// 打印
		/// </summary>
		public void Print()
		{
			ThisPublic.Print(gridControlA, this.Text);
		}

		#endregion

		#region 复制

		private void menuCopy_Click(object sender, EventArgs e)
		{
			// Copying happens only when the focused view is a GridView.
			var gv = gridControlA.FocusedView as GridView;

			if ( gv != null )
			{
				ThisPublic.Copy(gv);
			}
		}

		#endregion

		#region IExport 成员

		/// <summary>
		/// 导出Excel
		/// </summary>
		public void Export()
		{
			ThisPublic.Export(gridControlA, this.Text);
		}

		#endregion

		private void dlgGoodsOutDetail_DoubleClick(object sender, EventArgs e)
		{
			// Returns early when either CanUse check is true. Otherwise an empty master grid opens
			// the outbound creation dialog.
			if (dlg_trans_main.CanUse<dlgGoodsOutDetail>())
				return;

			if (dlg_trans_main.CanUse<dlg发货修改>())
				return;

			if (gridViewMaster.RowCount == 0)
			{
				menu商品出库_Click(null, null);
				return;
			}
		}

		private void btnLike_Click(object sender, EventArgs e)
		{
			var sKey = PublicFunc.EditLike();
			if ( string.IsNullOrEmpty(sKey) )
				return;

			#region 设置成全角

			// Converts the key to full-width form, walking from the last character to the first. A
			// space becomes U+3000, and each character from '!' to '~' is shifted by 65248, so 'A'
			// (0x41) becomes 0xFF21. Other characters stay unchanged.
			var chars = sKey.ToCharArray();
			var iLength = chars.Length;
			while(0 < iLength)
			{
				var c = chars[iLength-1];
				if ( c == ' ' )
					chars[iLength-1] = '\u3000';
				else if ( c > ' ' && c < '\u007f' )
					chars[iLength-1] = (char)(c + 65248);
				--iLength;
			}
			sKey = new string(chars);

			#endregion

			DevGrid.SetFilterInfo(gridViewMaster, teEditType, sKey, new[] {"sGoodsNO", "sGoodsName", "ClientName", "sGoodsType", "LocalName", "sMemo", "UserName", "Spec"});
		}

		#region CP条码打印

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// Reads nID from the focused master row; zero stops the print.
			var nID = Convert.ToInt32(gridViewMaster.GetRowCellValue(gridViewMaster.FocusedRowHandle, "nID"));
			if ( nID == 0 )
				return;

			// Uses TicketBuilderPOS11 when IsYilian80 reports true, otherwise the base builder
			// sized to TicketPB.PaperWidth.
			var cmd = eldaVex.POS.Print.TicketBuilderPOS.IsYilian80()? new POS.Print.TicketBuilderPOS11():new POS.Print.TicketBuilderPOS(TicketPB.PaperWidth);
			var ticket = cmd.DoPrint(2, 23, nID.ToString());
			POS.Print.PrinterHandler.DoPrintOut(ticket);
		}

		private void btnCPBarcodePrint_Click(object sender, EventArgs e)
		{
			var cp = tlGoodType.FocusedNode.GetValue("colControlGoodsType") as ZalneNex.Dev.Temp.ControlGoodsType;
			if ( null == cp )
				return;

			var lstGoodsID = cp.GetChildIDs();
			if ( 0 == lstGoodsID.Count )
				return;

			// Runs only after the focused type node is shown to have child goods. It prints
			// through btnPrint, which uses the focused master row's nID rather than those child
			// IDs.
			btnPrint.PerformClick();
		}

		#endregion

		private void dlgGoodsOutDetail_Move(object sender, EventArgs e)
		{
			// When maximized, the form is reattached as an MDI child of the main window if that
			// window exists.
			if ( WindowState == FormWindowState.Maximized )
			{
				if ( FrmMain.Instance != null )
					MdiParent = FrmMain.Instance;
			}
		}
	}
}
