/*
 * A member card list form that loads rows from t_trans_member into gridView1 and lets the user
 * change card status, resync book values from recharge records, or open member, recharge and
 * detail dialogs. Every reload goes through the RefreshFun setter, which rebuilds the SQL in
 * GetDataSources and rebinds the grid whatever value is assigned. The cbo_REUSE selection picks
 * both the status filter and how status text is shown. m_bUseHotKey and m_strFastInput carry the
 * quick search between the query button and later reloads. Status actions write the database
 * first, patch the grid cell, reload, then ask the main transaction window to refresh its other
 * forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Config;
using ZalneNex.Dev.Help;
using ZalneNex.Interface;
using ZalneNex.Utility;
using eldaVex.Data;
using PublicFunc = ZalneNex.Dev.PublicFunc;

namespace eldaVex.Member
{
    public partial class dlgMemberList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region 构造函数

        /// <summary>
        /// Sets up the grid and combos only; no data is loaded here, the first load happens in
        /// dlgMemberList_Shown.
        /// </summary>
        public dlgMemberList()
        {
            InitializeComponent();

            DevFunc.InitGrid(gridView1, new GridColumn[]
            {
                gridView1.Columns[会员列表.ID.ToString()],
                gridView1.Columns[会员列表.卡因.ToString()],
                gridView1.Columns[会员列表.姓名.ToString()],
                gridView1.Columns[会员列表.卡类.ToString()],
                gridView1.Columns[会员列表.开卡日期.ToString()]
            });
            gridView1.OptionsView.ShowAutoFilterRow = true;
            // The auto filter row turned on above has a negative row handle, which
            // gridView1_CustomDrawCell skips before reading a data row.
            gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);

            //爱心卡
            ThisPublic.InitMemberTypeInfo(this.cbo_REUSE);

            // cbo_平台商 must already hold at least one item, or setting index 0 throws.
            this.cbo_平台商.SelectedIndex = 0;
        }

        #endregion

        #region 常量

        #region ColumnConfig

        #region 会员列表
        /// <summary>
        /// Member names become column names through ToString, so every member the code looks up
        /// (ID, 状态, 批次ID and the five passed to InitGrid) must match an alias produced by
        /// GetDataSources; renaming one breaks those lookups.
        /// </summary>
        enum 会员列表
        {
            ID,
            卡因,
            姓名,
            卡类,
            开卡日期,
            状态,
            有效期,
            账面余额,
            实际余额,
            折扣率,
            类型,
            会员生日,
            积分,
            累计积分,
            手机,
            证件类型,
            证件号,
            邮箱,
            QQ,
            MSN,
            国籍,
            省,
            市,
            宿舍楼,
            座机,
            邮政编码,
            年龄段,
            爱好,
            职业,
            地址,
            会员来源,
            操作人,
            操作时间,
            备注,
            纪念日,
            消费状态,
            发卡金额,
            免费积分,
            发卡声音,
            系统卡,
            级别名称,
            电子卡,
            发卡原因,
            密码,
            来往分店ID,
            批次ID
        }
        #endregion

        #region 储值总账

        enum 储值总账
        {
            总账ID,
            储值流水ID,
            会员ID,
            类型,
            时间,
            账面余额,
            还原账面余额,
            实际余额,
            使用优惠,
            还原实际余额,
            说明,
            卡因,
            姓名,
            经办人,
            操作员,
            备注
        }

        #endregion

        #region 消费浏览

        enum 消费浏览
        {
            卡因,
            姓名,
            单号,
            时间,
            会员ID,
            单位,
            金额,
            积分,
            付款方式1,
            付款方式1金额,
            付款方式2,
            付款方式2金额,
            付款方式3,
            付款方式3金额,
            付款方式4,
            付款方式4金额,
            付款方式5,
            付款方式5金额
        }

        #endregion

        #region 更新流水

        enum 更新流水
        {
            会员ID,
            卡因,
            姓名,
            有效期,
            账面余额,
            实际余额,
            密码,
            状态,
            批次ID,
            折扣率
        }

        #endregion

        #region 积分流水

        enum 积分流水
        {
            积分ID,
            操作员,
            时间,
            卡因,
            姓名,
            原积分,
            转换积分,
            兑换积分,
            余额积分,
            说明
        }

        #endregion

        #region UI/Db

        enum ParamsOrder
        {
            是否统计明细
        }


        /// <summary>
        /// Db参数
        /// </summary>
        public enum DbParamsOrder
        {
            /// <summary>
            /// Each attribute names the control whose value GetDbFromUI reads for that member; the
            /// member values 0, 1, 2 fix the position of that value in the comma list.
            /// </summary>
            [DbColumn("chk_StatItems")]
            参数1_是否统计明细,
            [DbColumn("txt_fastInput")]
            参数2_快捷查询,
            [DbColumn("cbo_REUSE")]
            参数4_爱心卡
        }

        #endregion

        #endregion

        #endregion

        #region 变量

        /// <summary>
        /// Starts false, so the first load on Shown has no quick search clause; SelectData and
        /// btnQuery_Click set it true.
        /// </summary>
        bool m_bUseHotKey = false;
        /// <summary>
        /// Written only in btnQuery_Click, as trimmed text; SelectData reloads with whatever text
        /// was saved last.
        /// </summary>
        string m_strFastInput = string.Empty;

        #endregion

        #region 对外接口

        #region IRefresh 成员

        public void Refresh()
        {
            btnConsumeDetail_Click(null, null);
        }

        #endregion

        #region IPrint 成员

        /// <summary>
        /// Print and Export pass the form Name, the same key Init passes for the grid's column
        /// config.
        /// </summary>
        public void Print()
        {
            ThisPublic.Print(gridControl1, this.Name);
        }

        #endregion

        #region IExport 成员

        public void Export()
        {
            ThisPublic.Export(gridControl1, this.Name);
        }

        #endregion

        #endregion

        #region 方法

        #region 初始化

        private void Init()
        {
            // The last argument is whether the current user holds the 会员流水浏览 power.
            DevColumnConfig.Instance.InitGridColumnConfig(gridView1, contextMenuStrip1, this.Name, true, DataUser.HasPower(PowerType.会员流水浏览));
        }

        private void dlgMemberList_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so column config and help are in place before the first data
            // load.
            Init();
            Init_MOP();
            HelpInit();
        }

        private void HelpInit()
        {
            HelpManager.Instance.Add(tabPage1, HelpType.ListHelp);
            HelpManager.Instance.AddClick(bbtClose, HelpType.ListHelp);
            TipManager.SetTipInfo(btnConsumeDetail);
            TipManager.SetTipInfo(bbtClose);
        }

        #endregion

        #region UI/Db

        /// <summary>
        /// 取所有界面控件的值放至Db参数
        /// </summary>
        /// <returns></returns>
        public string GetDbFromUI()
        {
            string strParams = string.Empty;
            string strTemp = string.Empty;

            #region Db参数
            // Enum.GetValues yields members in ascending value order, so the list always reads
            // checkbox, quick search text, combo index.
            foreach (int i in Enum.GetValues(DbParamsOrder.参数1_是否统计明细.GetType()))
            {
                switch (i)
                {
                    case (int)DbParamsOrder.参数1_是否统计明细:
                        strTemp = chk_StatItems.Checked ? "1" : "0";
                        break;
                    case (int)DbParamsOrder.参数2_快捷查询:
                        strTemp = txt_fastInput.Text;
                        break;
                    case (int)DbParamsOrder.参数4_爱心卡:
                        strTemp = cbo_REUSE.SelectedIndex.ToString();
                        break;
                    default:
                        break;
                }

                // Example: checked box, text 张三, combo index 2 gives "1,张三,2," before the trailing
                // comma is cut; empty text gives "1,,2". Commas inside the text are not escaped,
                // so they add fields.
                strParams += strTemp + ",";
            }
            #endregion

            if (strParams.Length > 0)
            {
                strParams = strParams.Remove(strParams.Length - 1, 1);
            }

            return strParams;
        }

        #endregion

        #region 刷新数据

        public int RefreshDataFun
        {
            get
            {
                return 0;
            }
            set
            {
                // The assigned value is ignored; any assignment reruns the query and rebinds
                // gridControl1 between BeginRefresh and EndRefresh.
                DevGrid.BeginRefresh(gridView1);
                gridControl1.DataSource = GetDataSources();
                DevGrid.EndRefresh();
            }
        }

        /// <summary>
        /// Callers assign 0 or 1111 to trigger a reload; both act the same because the setter
        /// discards the value.
        /// </summary>
        protected int RefreshFun
        {
            get { return RefreshDataFun; }
            set { RefreshDataFun = value; }
        }

        /// <summary>
        /// 客户CRM 刷新数据源
        /// </summary>
        /// <returns></returns>
        public virtual DataTable GetDataSources()
        {
            // The member SELECT is wrapped in a derived table TB so an outer WHERE can filter on
            // the Chinese aliases 卡因 and 姓名.
            string strSql = "SELECT * FROM " +
                                 " (" +
                                 "  SELECT " +
                                 "  mem.ID," +
                                 "  mem.Number 卡因," +
                                 "  mem.Name 姓名," +
                                 "  (SELECT number FROM t_sp_membertype WHERE ID = mem.membertypeid) 卡类," +
                                 "  mem.OpenCardDate 开卡日期,";
            // cbo_REUSE index sets both the status text and the WHERE at the end: 0 keeps only
            // Statu '开通', shown as 创建; 1 keeps only '注销', shown as 空闲; any other index keeps all
            // rows and maps 开通 to 创建, 注销 to 空闲 and every other status to 注销.
            if (cbo_REUSE.SelectedIndex == 0)
            {
                strSql += " case mem.Statu when '开通' then '创建' end 状态,";
            }
            else
            {
                strSql += " case mem.Statu when '开通' then '创建' when '注销' then '空闲' else '注销' end 状态,";
            }
            // 类型 shows PsrepayDiscount when SysCardType is '0' and Discount otherwise; 级别名称 is set
            // only for SysCardType '1', from the type's DiscountMode 0, 1 or 2, and is NULL in
            // every other case. 发卡声音 is 是 for ListenVoice '1' or 'Y'. The t_trans_memberitem
            // scalar subqueries need at most one row per member, or the query fails.
            strSql +=  "   mem.Validity 有效期, " +
                                 "  mem.BookValue 账面余额," +
                                 "  mem.Balance 实际余额," +
                                 "  mem.Discount 折扣率," +
                                 "  (CASE WHEN mem.SysCardType = '0' THEN convert(varchar, mem.PsrepayDiscount) else convert(varchar, mem.Discount) END) 类型," +
                                 "  mem.Birthday 会员生日," +
                                 "  mem.MemberScore 积分," +
                                 "  mem.TotalIntegral 累计积分," +
                                 "  mem.TelePhone 手机," +
                                 "  mem.CertType 证件类型," +
                                 "  mem.IDCard 证件号," +
                                 "  mem.EMail 邮箱," +
                                 "  mem.QQ MSN," +
                                 "  mem.Nationality 国籍," +
                                 "  mem.Province 省," +
                                 "  mem.City 市," +
                                 "  mem.Quarters 宿舍楼," +
                                 "  mem.Telephones 座机," +
                                 "  mem.Zip 邮政编码," +
                                 "  mem.Age 年龄段," +
                                 "  mem.Love 爱好," +
                                 "  mem.Job 职业," +
                                 "  mem.Address 地址," +
                                 "  mem.Source 会员来源," +
                                 "  mem.Operator 操作人," +
                                 "  mem.OperationTime 操作时间," +
                                 "  mem.Remark 备注," +
                                 "  mem.AnniversaryDate 纪念日," +
                                 "  (select [State] from t_trans_memberitem where userid = mem.id) 消费状态," +
                                 "  (select Balance from t_trans_memberitem where userid = mem.id) 发卡金额," +
                                 "  mem.Integral 免费积分," +
                                 "  case mem.ListenVoice when '1' then '是' when 'Y' then '是' else '否' end 发卡声音," +
                                 "  case mem.SysCardType when '1' then '是' else '否' end 系统卡," +
                                 "  (case when (select DiscountMode from t_sp_membertype where id = mem.membertypeid) = '0' and mem.SysCardType = '1' then '充值卡' "
                                                  + " when (select DiscountMode from t_sp_membertype where id = mem.membertypeid) = '1' and mem.SysCardType = '1' then '折扣卡' "
                                                  + " when (select DiscountMode from t_sp_membertype where id = mem.membertypeid) = '2' and mem.SysCardType = '1' then '金额卡' end) 级别名称,"
                                 + "case DefaultMemCardType when '1' then '是' else '否' end 电子卡,"
                                 + "EventReason 发卡原因,"
                                 + "Password 密码,"
                                 + "OperationOrgID 来往分店ID,"
                                 + "BatchItemID 批次ID "
                                 + "FROM t_trans_member mem  "
                                 + "WHERE "
                                 + (cbo_REUSE.SelectedIndex == 0 ? "Statu = '开通'" : (cbo_REUSE.SelectedIndex == 1 ? "Statu= '注销'" : "1=1"));
            // Closes the derived table; anything appended after this filters the aliased result,
            // not t_trans_member.
            strSql += ")TB ";
            // The quick search only applies once m_bUseHotKey is true. SelectData and the query
            // button set it, and nothing here sets it back.
            if (m_bUseHotKey)
            {
                // Single quotes are doubled inside the SQL literal, e.g. O'Li becomes O''Li; a
                // null saved text is treated as empty.
                string strInput = (m_strFastInput ?? string.Empty).Replace("'", "''");
                // Empty text gives WHERE 1=1, which returns every row of TB; otherwise a row
                // matches when either card number or name contains the text.
                strSql += (string.IsNullOrEmpty(strInput) ? " WHERE 1=1" : (" WHERE 卡因 LIKE '%" + strInput + "%' OR 姓名 LIKE '%" + strInput + "%'"));
            }

            return DataMgrSql.Instance.ExecuteForTable(strSql);
        }

        /// <summary>
        /// 取选中会员的ID
        /// </summary>
        private int[] GetSelectedIDs()
        {
            // Collects IDs from every selected row handle, not only the focused one.
            List<int> lstID = new List<int>();
            foreach (int nHandle in gridView1.GetSelectedRows())
            {
                DataRow row = gridView1.GetDataRow(nHandle);
                // Handles with no data row, such as group rows, are skipped, so the array can be
                // shorter than SelectedRowsCount.
                if (row != null)
                {
                    lstID.Add(Convert.ToInt32(row[会员列表.ID.ToString()]));
                }
            }
            return lstID.ToArray();
        }

        /// <summary>
        /// 修改会员卡状态
        /// </summary>
        private bool ChangeMemberStatu(int[] arrID, string strStatu)
        {
            // An empty array returns false without touching the database; the status handlers then
            // treat it as a failure.
            if (arrID.Length <= 0)
            {
                return false;
            }
            // Example: IDs {3, 7} with 挂失 give UPDATE t_trans_member SET Statu = '挂失' WHERE ID IN
            // (3,7).
            string strSql = "UPDATE t_trans_member SET Statu = '" + strStatu + "' WHERE ID IN (" + string.Join(",", arrID) + ")";
            return DataMgrSql.Instance.Execute(strSql);
        }

        #endregion

        #endregion

        #region 事件处理

        #region 工具栏
        /// <summary>
        /// 退出
        /// </summary>
        private void bbtClose_Click(object sender, EventArgs e)
        {
            // Inside this class Close() binds to the private Close below, which disposes the form.
            Close();
        }

        #endregion

        #region 客户CRM
        /// <summary>
        /// 查询
        /// </summary>
        private void SelectData()
        {
            DevFunc.EndEdit(gridView1);

            // Turns the quick search on but keeps the saved text from the last query button press.
            m_bUseHotKey = true;
            this.RefreshFun = 1111;
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void Close()
        {
            this.Dispose();
        }

        /// <summary>
        /// 首次加载
        /// </summary>
        private void dlgMemberList_Shown(object sender, EventArgs e)
        {
            // First load: m_bUseHotKey is still false, so all rows allowed by cbo_REUSE are shown.
            RefreshFun = 0;
        }

        /// <summary>
        /// 充值
        /// </summary>
        private void btnCharge_Click(object sender, EventArgs e)
        {
            // Recharge and add-member actions open only when the main transaction window reports
            // it can be used.
            if (dlg_trans_main.Instance.CanUse())
            {
                dlg_trans_main.Instance.会员充值();
            }
        }

        /// <summary>
        /// 新增会员
        /// </summary>
        private void btnAddMem_Click(object sender, EventArgs e)
        {
            if (dlg_trans_main.Instance.CanUse())
            {
                dlg_trans_main.Instance.增加会员();
            }
        }

        /// <summary>
        /// 查看详细
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            // Uses the focused row only; other selected rows are ignored.
            DataRow row = gridView1.GetFocusedDataRow();
            if (row != null)
            {
                dlgMemberBalanceSheet.ShowDetail(Convert.ToInt32(row[会员列表.ID.ToString()]));
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            mnuRefreshCard_Click(null, null);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Saves the trimmed box text so later reloads (including SelectData) keep filtering on
            // it until the button is pressed again.
            m_strFastInput = txt_fastInput.Text.Trim();
            m_bUseHotKey = true;
            this.RefreshFun = 1111;
        }

        #endregion

        #region 卡状态菜单

        /// <summary>
        /// 挂失
        /// </summary>
        private void mnuLost_Click(object sender, EventArgs e)
        {
            // The same pattern repeats in the other status handlers: check selection, confirm with
            // the count, write the database, patch the grid, reload, then refresh the main
            // window's forms.
            if (gridView1.SelectedRowsCount <= 0)
            {
                PublicFunc.MsgError("未选择任何数据!");
                return;
            }
            int[] arrID = GetSelectedIDs();
            // The count shown comes from GetSelectedIDs, so group rows in the selection are not
            // counted.
            if (!PublicFunc.MsgQuestion("确定要【挂失，停止使用】这" + arrID.Length + "张卡吗？"))
            {
                return;
            }
            PublicFunc.ShowBusy(this);
            if (ChangeMemberStatu(arrID, "挂失"))
            {
                // Patches the 状态 cell of matching rows; the reload below then replaces it with the
                // query's mapped status.
                DevFunc.SetValueToGrid(gridView1, 会员列表.ID, 会员列表.状态, "挂失");
                // With cbo_REUSE at index 0 the reload keeps only 开通 rows, so cards just set to 挂失
                // drop out of the list.
                RefreshFun = 0;
                dlg_trans_main.Instance.RefreshAllForm();
                PublicFunc.HideBusy(this);
            }
            else
            {
                // HideBusy runs in both branches so a failed update does not leave the busy
                // indicator showing.
                PublicFunc.HideBusy(this);
            }
        }

        /// <summary>
        /// 作废
        /// </summary>
        private void mnuUnActive_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount <= 0)
            {
                PublicFunc.MsgError("未选择任何数据!");
                return;
            }
            int[] arrID = GetSelectedIDs();
            if (!PublicFunc.MsgQuestion("确定要作废【" + arrID.Length + "】个会员吗"))
            {
                return;
            }
            PublicFunc.ShowBusy(this);
            // Stored as 注销 while the cell is patched to 作废; after the reload, indexes other than 0
            // show these cards as 空闲 and index 0 drops them.
            if (ChangeMemberStatu(arrID, "注销"))
            {
                DevFunc.SetValueToGrid(gridView1, 会员列表.ID, 会员列表.状态, "作废");
                RefreshFun = 0;
                dlg_trans_main.Instance.RefreshAllForm();
                PublicFunc.HideBusy(this);
            }
            else
            {
                PublicFunc.HideBusy(this);
            }
        }

        /// <summary>
        /// 启用
        /// </summary>
        private void mnuActive_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount <= 0)
            {
                PublicFunc.MsgError("未选择任何数据!");
                return;
            }
            int[] arrID = GetSelectedIDs();
            if (!PublicFunc.MsgQuestion("确定要启用【" + arrID.Length + "】张卡吗"))
            {
                return;
            }


            PublicFunc.ShowBusy(this);
            // Stored as 开通, which the query shows as 创建, so the patched cell matches what the
            // reload displays.
            if (ChangeMemberStatu(arrID, "开通"))
            {
                DevFunc.SetValueToGrid(gridView1, 会员列表.ID, 会员列表.状态, "创建");
                RefreshFun = 0;
                dlg_trans_main.Instance.RefreshAllForm();
                PublicFunc.HideBusy(this);
            }
            else
            {
                PublicFunc.HideBusy(this);
            }
        }

        /// <summary>
        /// 更新金额
        /// </summary>
        private void mnuFresh_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount <= 0)
            {
                PublicFunc.MsgError("未选择任何数据!");
                return;
            }
            int[] arrID = GetSelectedIDs();
            if (!PublicFunc.MsgQuestion("确定要更新选中【" + arrID.Length + "】张卡吗?"))
            {
                return;
            }
            PublicFunc.ShowBusy(this);
            //放在循环外面
            SqlConn conn = DataMgrSql.Instance;
            // All balance lookups and updates share this one transaction on the shared connection.
            conn.BeginTrans();

            string[] strMem = new string[arrID.Length];
            for (int i = 0; i < arrID.Length; i++)
            {
                int iMemID = arrID[i];

                // Reads the member's 批次ID from the grid row whose ID matches, so the grid must
                // hold that row.
                int id = Convert.ToInt32(DevFunc.GetValueFromGrid(gridView1, 会员列表.批次ID, 会员列表.ID, iMemID));

                // The book value comes from the '充值' row in t_trans_dbitem whose DBTradeID equals
                // that batch ID.
                string strSql = "select Balance from t_trans_dbitem where DBTradeID = " + id + " and Type = '充值'";
                object objBookValue = conn.ExecuteForSingle(strSql);
                // A database NULL turns into an empty string through ToString, so it is caught by
                // the same check as no row.
                if (objBookValue == null || string.IsNullOrEmpty(objBookValue.ToString()))
                {
                    // The updates are only queued in strMem, so rolling back here leaves no card
                    // changed, even for members checked earlier in the loop.
                    conn.Rollback();
                    PublicFunc.MsgError("会员不存在会员资金流水记录");
                    PublicFunc.HideBusy(this);
                    return;
                }

                // The update is keyed by BatchItemID, so every member row sharing that batch gets
                // the value; two selected cards from batch 12 yield two identical statements.
                strMem[i] = "update t_trans_member set BookValue=" + objBookValue.ToString() + " where BatchItemID = " + id;
            }
            // All queued updates run in one call, then the transaction is committed before
            // reloading.
            conn.Execute(strMem);
            conn.Commit();
            RefreshFun = 0;
            dlg_trans_main.Instance.RefreshAllForm();
            PublicFunc.MsgSuccess("更新成功");
            PublicFunc.HideBusy(this);
        }

        #endregion

        #region 会员探索

        /// <summary>
        /// 爱心卡查询
        /// </summary>
        private void chk_REUSE_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the selection reruns the query with the current cbo_REUSE index and saved
            // quick search text.
            PublicFunc.ShowBusy(this);
            SelectData();
            PublicFunc.HideBusy(this);

        }

        #endregion

        #region 查询类型
        /// <summary>
        /// 是否按消费区间查询
        /// </summary>
        private void chk_daterange2_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 列表菜单
        /// <summary>
        /// 弹出充值界面
        /// </summary>
        private void mnuCharge_Click(object sender, EventArgs e)
        {
            if (dlg_trans_main.Instance.CanUse())
            {
                dlg_trans_main.Instance.会员充值();
            }
        }

        /// <summary>
        /// 弹出修改界面
        /// </summary>
        private void mnuUpdate_Click(object sender, EventArgs e)
        {
            if (dlg_trans_main.Instance.CanUse())
            {
                DataRow row = gridView1.GetFocusedDataRow();
                if (row != null)
                {
                    // Opens the member edit dialog for the focused row's ID, only when the main
                    // transaction window can be used.
                    dlgMember.Show(Convert.ToInt32(row[会员列表.ID.ToString()]));
                }
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void mnuRefreshCard_Click(object sender, EventArgs e)
        {
            // Reloads with the current filter and search state; btnRefresh_Click comes here too.
            RefreshFun = 0;
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void mnuCopy_Click(object sender, EventArgs e)
        {
            // Copies from gridView1, the same view the status menu reads selections from.
            ThisPublic.Copy(gridView1);
        }

        /// <summary>
        /// 功能【详细】
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Detail button and the Enter, Space and double-click paths all end in btnView_Click.
            btnView_Click(null, null);
        }

        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Export();
        }
        #endregion

        #region gridView
        /// <summary>
        /// 按 enter键 弹出明细,按 delete 作废卡
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Space open the focused member's balance sheet; Delete voids cards.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    btnView_Click(null, null);
                    break;
                case Keys.Space:
                    btnView_Click(null, null);
                    break;
                case Keys.Delete:
                    {
                        // PerformClick routes Delete through mnuUnActive_Click, so the
                        // empty-selection check and the confirmation still apply.
                        mnuUnActive.PerformClick();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 双击弹出会员信息详细界面
        /// </summary>
        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The busy indicator covers opening the detail window.
            PublicFunc.ShowBusy(this);
            btnView_Click(null, null);
            PublicFunc.HideBusy(this);
        }

        /// <summary>
        /// 重新定义会员列表视图列
        /// </summary>
        void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int nRowhandle = e.RowHandle;
            // Negative handles, such as the auto filter row, have no data row and are skipped.
            if (0 <= nRowhandle)
            {
                DataRow row = ((GridView)sender).GetDataRow(nRowhandle);
                // The type check guards against DBNull or a non-string column; only a cell text of
                // exactly 欠费 grays the whole row's text.
                if (row != null && row["有效期"] is string && (string)row["有效期"] == "欠费")
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            }

        }
        #endregion
    }
}
