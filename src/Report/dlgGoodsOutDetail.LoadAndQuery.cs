using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;

using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using ZalneNex.Interface;
using ZalneNex.Utility;

using eldaVex.Data;
using eldaVex.Basic;

namespace eldaVex.Report
{
    public partial class dlgGoodsOutDetail : XtraForm, IRefresh, IPrint, IExport
    {
        // 窗口加载完成（为 false 时过滤和刷新不执行）
        private bool P5ZWgslqXHR;
        // 数据源刚绑定（第一次刷新不再重新取数）
        private bool dNBWghvcDRl;
        // 查询类型及其参数（ShowDetail 传入）
        private DetailQueryType tnQWg6FA3U2;
        private Object[] e2QWgO3Tju7;
        // 勾选列的值，按数据源行号
        private System.Collections.Generic.Dictionary<int, bool> h4qWgPGAngg = new System.Collections.Generic.Dictionary<int, bool>();

        #region 成员方法
        public static void ShowDetail(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params Object[] args)
        {
            dlgGoodsOutDetail dlg = new dlgGoodsOutDetail();
            dlg.ShowInfo(dt1, dt2, dqtType, args);
            dlg_trans_main.Instance.ShowMdiChild(dlg);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public dlgGoodsOutDetail()
        {
            DevFunc.WaitDialogShow(this);
            InitializeComponent();
            InitDateControls();
        }

        /// <summary>
        /// 加载
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DevFunc.WaitDialogClose(this);
        }

        /// <summary>
        /// 事件初始化
        /// </summary>
        private void Init_Event(object sender, EventArgs e)
        {
            DevFunc.InitGrid(MrAWTY3BN8h, true, true, true, new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                sNDWpXYAfRR
            });
            eldaVex.Data.ThisPublic.InitGridPower_Count(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                GKPWTENAVHT
            });
            RefreshShowField();
            OpoWpWI7p05.Text = "";
            ThisPublic.InitComboSupplier(GAeWTzLlwIb, 0, "");
            ThisPublic.InitOperatorComboInfo(uH4Wp8wtuPy);
            GYIWpS9YatD.EditID = 0;
            foreach (InOutType type in (InOutType[])Enum.GetValues(typeof(InOutType)))
            {
                yQjWp4Cdcsg.Properties.Items.Add((int)type, type.ToString(), CheckState.Checked, true);
            }
            DevExpress.XtraEditors.BaseEdit[] mc = new DevExpress.XtraEditors.BaseEdit[8];
            mc[0] = l4bWpPPcEAS;
            mc[1] = OpoWpWI7p05;
            mc[2] = GAeWTzLlwIb;
            mc[3] = gcmWpnJyXxt;
            mc[4] = TcKWp6EXGnD;
            mc[5] = mvgWpOnXfen;
            mc[6] = uH4Wp8wtuPy;
            mc[7] = EY9WppgZBhj;
            foreach (DevExpress.XtraEditors.BaseEdit edit in mc) edit.EnterMoveNextControl = true;
            InitPopMenu();
            InitHelpType();
            DevColumnConfig.Instance.InitGridColumnConfig(MrAWTY3BN8h, kAxWpKb7UIH, Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            P5ZWgslqXHR = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void InitHelpType()
        {
            HelpManager.Instance.Add(this, HelpType.出库统计);
            HelpManager.Instance.AddClick(J76Wp0YmR8N, HelpType.出库统计);
            HelpManager.Instance.AddClick(o4gWpeGXfKn, HelpType.出库统计);
            PxFWpwQtSVr.Focus();
        }

        /// <summary>
        /// 初始化列
        /// </summary>
        private void RefreshShowField()
        {
            eldaVex.Basic.dlgCustomField.InitCustomFieldCols(MrAWTY3BN8h, new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                kacWp9ctltj, kBuWpi0WJ6S, ySWWpHeygrY, Ov5WpF4uaH4
            });

            ThisPublic.InitGridPower_Cost(MrAWTY3BN8h, new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                N4eWpYgf37x, OjxWTHt7TT9
            });
            ThisPublic.InitGridPower_Cost(MrAWTY3BN8h, new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                ejgWTiImOZ7, OjxWTHt7TT9
            });
        }

        /// <summary>
        /// 查询
        /// </summary>
        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!P5ZWgslqXHR)
                return;
            MrAWTY3BN8h.CloseEditor();

            DevExpress.Xpo.XPServerCollectionSource dgsCollect;
            if (this.PklWT3cG6No.DataSource == null)
            {
                this.MrAWTY3BN8h.SortInfo.Add(new GridColumnSortInfo(rn9WTxm2E0M, DevExpress.Data.ColumnSortOrder.Descending));
                DataXPO.Init();
                dgsCollect = DataXPO.GetDataSource("GoodsOutDetail");
                dgsCollect.AllowEdit = true;
                this.PklWT3cG6No.Visible = true;
                this.PklWT3cG6No.DataSource = dgsCollect;
                dNBWghvcDRl = true;
                InitUnboundColForChecked(MrAWTY3BN8h);
            }

            dgsCollect = this.PklWT3cG6No.DataSource as DevExpress.Xpo.XPServerCollectionSource;
            String sWhere = "";
            if (SysCfg.m_nCurrLocationID > 0)
                sWhere = "locationid=" + SysCfg.m_nCurrLocationID;

            if (PxFWpwQtSVr.Text != "")
                sWhere += (sWhere == "" ? "" : " and ") + String.Format("indate>={0} and indate<={1}",
                    string.Format("'{0:yyyy-MM-dd HH:mm:ss}'", this.dPwWpoRuIVc.DateTime), string.Format("'{0:yyyy-MM-dd HH:mm:ss}'", this.FZiWpu4Dovt.DateTime));

            DetailQueryType dqtType = this.tnQWg6FA3U2;
            if (dqtType == DetailQueryType.dqtGoodsID)
                sWhere += (sWhere == "" ? "" : " and ") + "goodsid=" + e2QWgO3Tju7[0];

            dgsCollect.FixedFilterString = sWhere;
            if (dNBWghvcDRl)
            {
                dNBWghvcDRl = false;
                return;
            }
            h4qWgPGAngg.Clear();
            dgsCollect.Session.DropIdentityMap();
            dgsCollect.Reload();
            ZalneNex.Dev.DevGrid.EndRefresh();
        }

        #region unboundCol
        /// <summary>
        /// 勾选列
        /// </summary>
        public void InitUnboundColForChecked(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            this.sNDWpXYAfRR.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            gridView.CustomUnboundColumnData += CustomGridView_CustomUnboundColumnDataInit;
        }

        /// <summary>
        /// 勾选列数据
        /// </summary>
        private void CustomGridView_CustomUnboundColumnDataInit(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                if (h4qWgPGAngg.ContainsKey(e.ListSourceRowIndex))
                    e.Value = h4qWgPGAngg[e.ListSourceRowIndex];
                else
                    e.Value = false;
                return;
            }
            if (h4qWgPGAngg.ContainsKey(e.ListSourceRowIndex))
                h4qWgPGAngg[e.ListSourceRowIndex] = (bool)e.Value;
            else
                h4qWgPGAngg.Add(e.ListSourceRowIndex, (bool)e.Value);
        }

        #endregion

        /// <summary>
        /// 日期初始化
        /// </summary>
        private void InitDateControls()
        {
            dPwWpoRuIVc.DateTime = DateTime.Now;
            FZiWpu4Dovt.DateTime = DateTime.Now;
            dPwWpoRuIVc.EditValueChanged += new EventHandler(RefreshTheData);
            FZiWpu4Dovt.EditValueChanged += new EventHandler(RefreshTheData);
            PxFWpwQtSVr.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            PxFWpwQtSVr.Properties.Items.Add("");
            PxFWpwQtSVr.Properties.Items.Add("");
            PxFWpwQtSVr.Properties.Items.Add("");
            PxFWpwQtSVr.Properties.Items.Add("");
            PxFWpwQtSVr.Properties.Items.Add("");
            PxFWpwQtSVr.Properties.Items.Add("");
            PxFWpwQtSVr.Properties.Items.Add("");
            PxFWpwQtSVr.SelectedIndexChanged += new EventHandler(FilterItem_SelectedIndexChanged);
            PxFWpwQtSVr.SelectedIndex = 1;
        }

        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <param name="dqtType"></param>
        /// <param name="args"></param>
        private void ShowInfo(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params Object[] args)
        {
            tnQWg6FA3U2 = dqtType;
            e2QWgO3Tju7 = args;
            if (dt1 == DateTime.MinValue)
            {
                PxFWpwQtSVr.SelectedIndex = 6;
                return;
            }
            PxFWpwQtSVr.SelectedIndex = 0;
            dPwWpoRuIVc.EditValue = dt1;
            FZiWpu4Dovt.EditValue = dt2;
        }
        #endregion
    }
}
