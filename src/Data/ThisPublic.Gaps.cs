/*
 * Adds to ThisPublic the shared helpers that dialogs call. They cover setup of DevExpress grids,
 * combo boxes and edit boxes, small value and text helpers, a stock check and count prompt for the
 * front counter, and customer display messages. Most methods act only on their arguments or on
 * SysCfg settings and DataCRUD data. ReportState is the one piece of state kept here, and
 * DelegateState writes it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace eldaVex.Data
{
    /// <summary>
    /// 各对话框调用、ThisPublic 中没有定义的公用函数：多数就是已有函数的别名
    /// </summary>
    public partial class ThisPublic
    {
        /// <summary>税收方式的说明（下拉项）</summary>
        public static string[] ConstTaxDesc = Enum.GetNames(typeof(TaxType));

        /// <summary>金额的小数位数</summary>
        public static int MoneyRound { get { return (int)SysCfg.m_GoodsDecimalCount; } }

        /// <summary>
        /// Returns "" when nobody is logged in.
        /// </summary>
        public static string GetUserName() { return DataUser.CurrentUser == null ? "" : DataUser.CurrentUser.Name; }

        public static bool CheckIsTrue(bool bValue) { return bValue; }

        /// <summary>两个过滤条件以 and 连起来</summary>
        public static string AddCriteria(string strCriteria, string strAdd)
        {
            // Examples: ("", "A=1") gives "A=1", and null counts as empty too; ("A=1", "B=2")
            // gives "A=1 and B=2".
            return string.IsNullOrEmpty(strCriteria) ? strAdd : strCriteria + " and " + strAdd;
        }

        public static DateTime GetToday() { return DateTime.Today; }

        /// <summary>列表的外观：隔行颜色、分组栏、自动筛选行；colMoney 中的列按收银金额的小数位显示</summary>
        public static void InitGridView(GridView view, bool bEvenRow, bool bGroupPanel, bool bAutoFilter, params GridColumn[] colMoney)
        {
            view.OptionsView.EnableAppearanceEvenRow = bEvenRow;
            view.OptionsView.ShowGroupPanel = bGroupPanel;
            view.OptionsView.ShowAutoFilterRow = bAutoFilter;
            foreach (GridColumn col in colMoney)
            {
                // With m_PosDecimalCount 2, the cell format is "n2" and the summary format
                // "{0:n2}".
                col.DisplayFormat.FormatString = "n" + (int)SysCfg.m_PosDecimalCount;
                col.SummaryItem.DisplayFormat = "{0:n" + (int)SysCfg.m_PosDecimalCount + "}";
            }
        }

        /// <summary>
        /// Shorthand with alternate row colours on and the group panel and auto-filter row off.
        /// </summary>
        public static void InitGridView(GridView view, params GridColumn[] colMoney) { InitGridView(view, true, false, false, colMoney); }

        /// <summary>只能从列表中选择、不能输入的下拉框</summary>
        public static void InitComboBox(ComboBoxEdit combo) { combo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor; }

        /// <summary>表格里只有所给的列可以编辑</summary>
        public static void SetEditColumns(GridView view, params GridColumn[] cols)
        {
            foreach (GridColumn col in view.Columns)
                col.OptionsColumn.AllowEdit = Array.IndexOf(cols, col) >= 0;
        }

        /// <summary>明细表格刷新前：第一可见列固定在左边，横向滚动时不移走</summary>
        public static void InitFixCol(GridView view)
        {
            foreach (GridColumn col in view.Columns)
                if (col.Visible && col.VisibleIndex == 0)
                    col.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
        }

        /// <summary>在这些编辑框中按回车跳到下一个</summary>
        public static void InitEnterKeyMove(params BaseEdit[] edits)
        {
            foreach (BaseEdit edit in edits)
                edit.EnterMoveNextControl = true;
        }

        /// <summary>商品类别下拉：空项加全部类别名称</summary>
        public static void InitGoodsTypeCombo(ComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            // Clearing first keeps repeated calls from piling up items. The blank item comes
            // first, then one name per row of GetGoodsTypeInfo.
            combo.Properties.Items.Add("");
            foreach (System.Data.DataRow dr in DataCRUD.GetGoodsTypeInfo().Rows)
                combo.Properties.Items.Add(dr["Name"].ToString());
        }

        /// <summary>比较方式下拉：空项（不比较）和 =、>、>=、<、<=</summary>
        public static void InitCompareItems(ComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            combo.Properties.Items.AddRange(new string[] { "", "=", ">", ">=", "<", "<=" });
        }

        /// <summary>前台改数量：负库存不许卖时，数量不能超过本店库存</summary>
        public static bool CheckStock(System.Data.DataRow dr, decimal dcCount)
        {
            // When negative stock is allowed, every count passes.
            if (SysCfg.m_bCanSaleWhenNegative)
                return true;
            // 加行时记下的库存
            decimal dcStock = (decimal)ZalneNex.PublicFunc.IsNull(dr["StockQty"], dcCount);
            if (dcStock >= dcCount)
                return true;
            ZalneNex.Dev.PublicFunc.MsgError(string.Format("{0}: {1} < {2}", dr["Name"], dcStock, dcCount));
            return false;
        }

        /// <summary>改过数量的一行显示到顾客显示屏</summary>
        public static void UpdateGoodsCount(System.Data.DataRow dr, decimal dcCount)
        {
            // Sends the new count together with the row's Price, which must hold a decimal.
            eldaVex.POS.Print.DisplayHandler.SendData(eldaVex.POS.Print.DisplayHandler.DisplayCommand.dcPrice, dcCount, (decimal)dr["Price"]);
        }

        /// <summary>输入数量（取消时不变）</summary>
        public static decimal InputCount(decimal dcCount)
        {
            using (XtraForm frm = new XtraForm())
            {
                CalcEdit edt = new CalcEdit();
                edt.Value = dcCount;
                edt.Dock = DockStyle.Top;
                // Return sets OK, which closes the modal form; closing it any other way keeps the
                // old count.
                edt.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) frm.DialogResult = DialogResult.OK; };
                frm.Controls.Add(edt);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ClientSize = new System.Drawing.Size(200, 24);
                // The using block disposes the form, and the editor with it, after the value is
                // read.
                return frm.ShowDialog() == DialogResult.OK ? edt.Value : dcCount;
            }
        }

        /// <summary>报表窗体当前的状态（Search、Print 等），报表窗体读它决定按键的处理</summary>
        public static string ReportState { get; set; } = "";

        /// <summary>报表窗体进入 strState 状态</summary>
        public static void DelegateState(string strState) { ReportState = strState; }

        /// <summary>报表窗体的快捷键名：F1..F12，按住 Ctrl 时前加 "RControl+"</summary>
        public static string SetKeyMessage(KeyEventArgs e, Form form, bool bNoState) { return (e.Control ? "RControl+" : "") + e.KeyCode; }

        /// <summary>前台启动时的外设：顾客显示屏清屏</summary>
        public static void InitDevices() { eldaVex.POS.Print.DisplayHandler.SendData(eldaVex.POS.Print.DisplayHandler.DisplayCommand.dcCls, 0M, 0M); }
    }
}
