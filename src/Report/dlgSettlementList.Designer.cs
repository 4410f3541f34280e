namespace eldaVex.Report
{
	public partial class dlgSettlementList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
	{
		
		private bool isLoaded;
		
		private System.ComponentModel.IContainer components = null;
		
		private DevExpress.XtraEditors.GroupControl groupControl1;
		
		private DevExpress.XtraEditors.ComboBoxEdit cmbType;
		
		private DevExpress.XtraEditors.DateEdit dedEndTime;
		
		private DevExpress.XtraEditors.DateEdit dedStartTime;
		
		private DevExpress.XtraEditors.LabelControl labelControl10;
		
		private DevExpress.XtraEditors.LabelControl labelControl9;
		
		private DevExpress.XtraEditors.TextEdit txtFilter;
		
		private DevExpress.XtraEditors.LabelControl labelControl7;
		
		private DevExpress.XtraEditors.SimpleButton btnRefresh;
		
		private DevExpress.XtraEditors.SimpleButton btnFilterUndo;
		
		private DevExpress.XtraEditors.SimpleButton btnClose;
		
		private DevExpress.XtraEditors.SimpleButton btnExport;
		
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		
		private DevExpress.XtraEditors.SimpleButton btnFilter;
		
		private DevExpress.XtraEditors.SimpleButton btnPrint;
		
		private System.Windows.Forms.ContextMenuStrip mnuLineSettlement;
		
		private System.Windows.Forms.ToolStripMenuItem toolSelectAll;
		
		private System.Windows.Forms.ToolStripMenuItem toolUnSelectAll;
		
		private System.Windows.Forms.ToolStripMenuItem toolReload;
		
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		
		private System.Windows.Forms.ToolStripMenuItem toolExport;
		
		private System.Windows.Forms.ToolStripMenuItem toolPrint;
		
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		
		private System.Windows.Forms.ToolStripMenuItem toolConfigure;
		
		private DevExpress.XtraEditors.SimpleButton btnConfigColumn;
		
		private System.Windows.Forms.ToolStripMenuItem toolMenuSelectTime;
		
		private DevExpress.XtraGrid.GridControl gridControl1;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_SerialNO;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_startTime;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_endTime;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_remark;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_saleNumber;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_saleAmount;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_returnNumber;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_returnAmount;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_tipAmount;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_discountAmount;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_netTotalAmount;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_costAmount;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_grossProfit;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_IncomeTax;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_cmbType;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
		
		private DevExpress.XtraEditors.ComboBoxEdit cmbCashier;
		
		private DevExpress.XtraEditors.LabelControl labelControl3;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_wareHouse;
		
		private System.Windows.Forms.ToolStripMenuItem toolBillDataMaintenance;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_settlementOperator;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_settlementTime;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_masterOrder;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_buyGivePoint;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_buyGiveScore;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_scoreExchangePoint;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_amountExchangePoint;
		
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
		
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn hh_TotalQty;
		
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
		
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
		
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
		
		public dlgSettlementList()
		{
			InitializeComponent();
			InitControls();
		}
		
		private void dlgSettlementList_Load(object sender, System.EventArgs e)
		{
			eldaVex.Data.ThisPublic.InitGridView(this.bandedGridView1, new DevExpress.XtraGrid.Columns.GridColumn[0]);
			this.bandedGridView1.OptionsSelection.MultiSelect = true;
			this.bandedGridView1.DoubleClick += new System.EventHandler(this.bandedGridView1_DoubleClick);
			DevExpress.XtraGrid.Columns.GridColumn[] countColumns = new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.hh_saleNumber,
				this.bandedGridColumn3,
				this.hh_returnAmount,
				this.hh_netTotalAmount,
				this.bandedGridColumn5
			};
			eldaVex.Data.ThisPublic.InitGridPower_Count(countColumns);
			eldaVex.Data.ThisPublic.InitOperatorComboInfo(this.cmbCashier);
			DevExpress.XtraEditors.BaseEdit[] edits = new DevExpress.XtraEditors.BaseEdit[]
			{
				this.txtFilter,
				this.cmbCashier
			};
			eldaVex.Data.ThisPublic.InitEnterKeyMove(edits);
			InitPopMenu();
			InitHelp();
			this.cmbCashier.Text = eldaVex.Data.DataUser.CurrentUser.Name;
			this.cmbCashier.Enabled = eldaVex.Data.DataUser.IsAdministrator;
			bool canConfigureColumn = eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn);
			ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.bandedGridView1, this.mnuLineSettlement, this.Name, canConfigureColumn, eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn));
			this.isLoaded = true;
			RefreshTheData(null, System.EventArgs.Empty);
		}
		
		private void InitHelp()
		{
			ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.交班统计);
			ZalneNex.Utility.HelpManager.Instance.AddClick(this.btnHelp, ZalneNex.Utility.HelpType.交班统计);
			ZalneNex.Utility.HelpManager.Instance.AddClick(this.toolConfigure, ZalneNex.Utility.HelpType.交班统计);
			eldaVex.Data.ThisPublic.InitComboBox(this.cmbType);
		}
		
		void ZalneNex.Interface.IRefresh.OnRefresh(object sender, System.EventArgs e) { RefreshTheData(sender, e); }

		public void RefreshTheData(object sender, System.EventArgs e)
		{
			if (!this.isLoaded)
			{
				return;
			}
			string sql = string.Format("SELECT *, ID AS i_ssno FROM TabSettlementInfo WHERE 1 = 1", new object[0]);
			if (SysCfg.m_nCurrLocationID > 0)
			{
				string wareHouseName = SysCfg.m_strCurrWarehouseName == null ? null : SysCfg.m_strCurrWarehouseName.Replace("'", "''");
				sql = sql + string.Format(" AND WarehouseName = '{0}'", wareHouseName);
			}
			if (this.cmbType.Text != "")
			{
				sql = sql + string.Format(" AND OperateDate BETWEEN {0}", ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(this.dedStartTime, this.dedEndTime));
			}
			sql = sql + " ORDER BY OperateDate";
			System.Data.DataTable table = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(sql);
			this.gridControl1.DataSource = table;
			Filter();
		}
		
		protected void Filter()
		{
			if (!this.isLoaded)
			{
				return;
			}
			string filter = "";
			if (this.cmbCashier.Text.Trim() != "")
			{
				filter = filter + string.Format(" AND Operator = '{0}'", this.cmbCashier.Text.Trim().Replace("'", "''"));
			}
			if (this.txtFilter.Text.Trim() != "")
			{
				filter = filter + string.Format(" AND (FlowNo LIKE '%{0}%' OR Memo LIKE '%{0}%')", this.txtFilter.Text.Trim().Replace("'", "''"));
			}
			if (filter.Length > 0)
			{
				filter = filter.Remove(0, " AND ".Length);
			}
			try
			{
				(this.gridControl1.DataSource as System.Data.DataTable).DefaultView.RowFilter = filter;
			}
			catch (System.Exception ex)
			{
				ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { filter });
			}
		}
		
		private void bandedGridView1_DoubleClick(object sender, System.EventArgs e)
		{
			ShowSettlementDetail();
		}
		
		private void InitControls()
		{
			this.dedStartTime.EditValue = System.DateTime.Now;
			this.dedEndTime.EditValue = System.DateTime.Now;
			this.dedStartTime.EditValueChanged += new System.EventHandler(this.RefreshTheData);
			this.dedEndTime.EditValueChanged += new System.EventHandler(this.RefreshTheData);
			this.cmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cmbType.Properties.Items.Add("Today");
			this.cmbType.Properties.Items.Add("ThisWeek");
			this.cmbType.Properties.Items.Add("ThisQuarter");
			this.cmbType.Properties.Items.Add("LastSevenDays");
			this.cmbType.Properties.Items.Add("Now");
			this.cmbType.Properties.Items.Add("Last30Days");
			this.cmbType.Properties.Items.Add("DateRange");
			this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
			this.cmbType.SelectedIndex = 1;
		}
		
		private void SetDateRange(System.DateTime startTime, System.DateTime endTime)
		{
			if (startTime == System.DateTime.MinValue)
			{
				this.cmbType.SelectedIndex = 6;
				return;
			}
			this.dedStartTime.EditValue = startTime;
			this.dedEndTime.EditValue = endTime;
		}
	}
	
}
