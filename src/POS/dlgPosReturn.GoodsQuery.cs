/*
 * Looks up goods for the return dialog and adds the chosen item, and also handles the spec combo
 * editor and the weighing scale. A typed code goes first to the weight-barcode path; otherwise it
 * filters the grid AWtzIidRjB, where no match shows an error, one match is added through
 * addReturnGoods, and several matches open y69z1kX4V3 for a choice. Enter, double-click and the
 * context menu all reach selectFocusedGoods, which adds the focused row the same way. Spec items
 * are loaded when the Speccol_5 editor opens, and picking one writes its values back into the
 * focused row. Scale readings arrive through receiveWeight into TRPYGEhsGK.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.Xpo.Metadata;
using ZalneNex.Dev;
using eldaVex.Data;
using eldaVex.Data.Model;
using ZalneNex;
using eldaVex.POS.Print;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace eldaVex.POS
{
    public partial class dlgPosReturn : XtraForm
    {
        /// <summary>
        /// 查询/显示库存信息
        /// </summary>
        /// <param name="sGoodsNo">条码/助记码/商品号</param>
        /// <returns>商品信息</returns>
        private DataRow queryAndShowGoodsInfo(string sGoodsNo)
        {
            // Weight barcodes skip the grid filter entirely: the code goes to
            // addWeightBarcodeGoods, the input is cleared and null is returned, so the caller gets
            // no row.
            if (PosPub.IsWeightBarcode(sGoodsNo))
            {
                addWeightBarcodeGoods(sGoodsNo);
                D6WYTImL7w.Text = "";
                return null;
            }
            // FilterGoods applies sGoodsNo as the grid filter and returns the match count, so when
            // it is 1 the only visible row is handle 0, which is read below.
            int nCount = UIBaseOperat.FilterGoods(AWtzIidRjB, sGoodsNo);
            if (nCount == 0)
            {
                D6WYTImL7w.ErrorText = string.Format("商品不存在：{0}", sGoodsNo);
                D6WYTImL7w.Text = "";
                return null;
            }
            // On several matches the typed text is kept and row 0 is focused, so the user can
            // confirm with Enter or pick another row.
            if (nCount > 1)
            {
                y69z1kX4V3.Visible = true;
                y69z1kX4V3.Focus();
                AWtzIidRjB.FocusedRowHandle = 0;
                return null;
            }
            GoodsInfo goods;
            // Grid rows are either XPO table objects or DataRowView depending on the data source;
            // both are turned into GoodsInfo.
            object row = AWtzIidRjB.GetRow(0);
            if (row is XPDataTableObject)
                goods = (row as XPDataTableObject).GetObject() as GoodsInfo;
            else goods = UIBaseOperat.GetGoodsInfo((row as DataRowView).Row) as GoodsInfo;
            return addReturnGoods(sGoodsNo, goods);
        }

        /// <summary>
        /// Only with immediate query enabled: each key press refilters the grid and shows the list
        /// when anything matches, while empty text hides it; nothing is added here.
        /// </summary>
        private void dlgPosReturn_KeyPress(object sender, EventArgs e)
        {
            string sGoodsInfo = D6WYTImL7w.Text;
            if (SysCfg.m_bPosQueryImediately)
            {
                if (sGoodsInfo != "")
                {
                    int nCount = UIBaseOperat.FilterGoods(AWtzIidRjB, sGoodsInfo);
                    y69z1kX4V3.Visible = (nCount > 0);
                }
                else
                    y69z1kX4V3.Visible = false;
            }
        }


        /// <summary>
        /// 加载各控件的事件
        /// </summary>
        private void InitForEvents()
        {
            this.Load += new EventHandler(dlgPosReturn_Load);
            y69z1kX4V3.Visible = false;
            // The list is half the width of xW6YgYZNVp; the same rule is applied again in
            // dlgPosReturn_Load.
            y69z1kX4V3.Width = (int)(xW6YgYZNVp.Width / 2);
            // An empty array is passed, so no columns are added.
            AWtzIidRjB.Columns.AddRange(new GridColumn[0]);
            AWtzIidRjB.DoubleClick += new EventHandler(gridViewGoods_DoubleClick);
            AWtzIidRjB.KeyDown += new KeyEventHandler(gridViewGoods_KeyDown);
            rm6zU7QoZt.Click += new EventHandler(menuSelectGoods_Click);
            // One permission value drives both boolean flags passed to AddToolStripMenuItem.
            bool bShowConfigColumn = GetPower(PowerType.Others_ConfigureColumn);
            UIBaseOperat.AddToolStripMenuItem(AWtzIidRjB, WRWzg15OUa, this.Text + GetTitle(PowerType.Pos_LabelListTitle), bShowConfigColumn, bShowConfigColumn);
            if (!SysCfg.m_bPosQueryAccurate)
            {
                y69z1kX4V3.Tag = SysCfg.m_nLoginLocationID;
            }
        }

        private void dlgPosReturn_Load(object sender, EventArgs e)
        {
            y69z1kX4V3.Width = (int)(xW6YgYZNVp.Width / 2);
        }

        private void gridViewGoods_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace leaves the list and puts the caret at the end of the input so typing
            // continues where it stopped.
            if (e.KeyData == Keys.Back)
            {
                y69z1kX4V3.Visible = false;
                D6WYTImL7w.Focus();
                D6WYTImL7w.Select(D6WYTImL7w.Text.Length, 0);
            }
            else if (e.KeyData == Keys.Return)
            {
                selectFocusedGoods();
            }
        }

        /// <summary>
        /// 选择当前行商品
        /// </summary>
        private void selectFocusedGoods()
        {
            GoodsInfo gInfo = null;
            GridView gridView = AWtzIidRjB;
            // With no valid focused row GetRow gives null and nothing is added.
            object row = gridView.GetRow(gridView.FocusedRowHandle);
            if (row == null)
                return;
            if (row is XPDataTableObject)
                gInfo = (row as XPDataTableObject).GetObject() as GoodsInfo;
            else gInfo = UIBaseOperat.GetGoodsInfo((row as DataRowView).Row) as GoodsInfo;
            // The goods number from the row is passed as the code, not the text the user typed.
            addReturnGoods(gInfo.GoodsNo, gInfo);
            y69z1kX4V3.Visible = false;
            D6WYTImL7w.Text = "";
            D6WYTImL7w.Focus();
        }

        private void gridViewGoods_DoubleClick(object sender, EventArgs e)
        {
            selectFocusedGoods();
        }

        private void menuSelectGoods_Click(object sender, EventArgs e)
        {
            selectFocusedGoods();
        }

        /// <summary>
        /// 初始化商品信息网格属性
        /// </summary>
        private void initGoodsInfoGridControl(GridView gridView)
        {
            C0tYtMVa9F = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            // The larger font applies only when the form title is exactly "退货".
            if (this.Text == "退货")
            {
                this.C0tYtMVa9F.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
                this.C0tYtMVa9F.Appearance.Options.UseFont = true;
            }
            C0tYtMVa9F.AutoHeight = false;
            C0tYtMVa9F.Name = "repositoryItemComboBox1";
            revzElokCl.ColumnEdit = C0tYtMVa9F;
            // Disabling the text editor limits the cell to picking from the list, which is filled
            // in gridViewSpec_ShownEditor.
            this.C0tYtMVa9F.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            mAAYUJ2gBv.ShownEditor += new EventHandler(gridViewSpec_ShownEditor);
            C0tYtMVa9F.SelectedIndexChanged += new EventHandler(repositoryItemComboBox1_SelectedIndexChanged);
        }

        private void repositoryItemComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit cb = sender as DevExpress.XtraEditors.ComboBoxEdit;
            SpecInfoItem info = cb.SelectedItem as SpecInfoItem;
            // The chosen SpecInfoItem's LastTime, Number and StartTime are written into the
            // focused row of mAAYUJ2gBv.
            mAAYUJ2gBv.SetRowCellValue(mAAYUJ2gBv.FocusedRowHandle, "LastTime", (object)info.LastTime);
            mAAYUJ2gBv.SetRowCellValue(mAAYUJ2gBv.FocusedRowHandle, "Number", (object)info.Number);
            mAAYUJ2gBv.SetRowCellValue(mAAYUJ2gBv.FocusedRowHandle, "StartTime", (object)info.StartTime);
        }

        private void gridViewSpec_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only the Speccol_5 column is handled. The class comes from SPECCOL_7, and null or
            // DBNull counts as 0, so such rows keep their current list.
            if (view.FocusedColumn.FieldName != "Speccol_5")
                return;
            object oInfoClass = view.GetRowCellValue(view.FocusedRowHandle, "SPECCOL_7");
            int nInfoClass = (oInfoClass == null || oInfoClass == DBNull.Value) ? 0 : (int)oInfoClass;
            // For example class 3 clears the list and reloads it from GetInfoListTable(3), while 0
            // to 2 leave it unchanged.
            if (nInfoClass > 2)
            {
                DevExpress.XtraEditors.ComboBoxEdit cb = (DevExpress.XtraEditors.ComboBoxEdit)view.ActiveEditor;
                cb.Properties.Items.Clear();
                DataTable dt = PosSpceUtil.GetInfoListTable(nInfoClass);
                // The list was already cleared, so an empty table leaves the editor with no items.
                if (dt.Rows.Count == 0)
                    return;
                foreach (DataRow r in dt.Rows)
                {
                    cb.Properties.Items.Add(new SpecInfoItem((DateTime)r["LastTime"], (int)r["Number"], (DateTime)r["StartTime"], (string)r["Speccol_5"]));
                }
            }
        }

        /// <summary>
        /// 设置读取电子称
        /// </summary>
        /// <param name="bRead">打开或关闭</param>
        private void setReadWeightScale(bool bRead)
        {
            // The scale object is created once and wired to receiveWeight; later calls reuse it.
            if (null == P3CYVPcb05)
            {
                P3CYVPcb05 = new SerialControlScale();
                P3CYVPcb05.DelReceiveWeight = new SerialControlScale.DelegateReceiveWeight(receiveWeight);
            }
            // When scale use is off in the config the port is closed regardless of bRead.
            if (SysCfg.m_WeidhtScale_Use)
            {
                if (bRead)
                {
                    // If opening the port fails the message is shown and LoadScale is not called.
                    if (!P3CYVPcb05.InitScaleCom())
                    {
                        XtraMessageBox.Show("电子秤打开失败：" + P3CYVPcb05.ErrorMsg);
                        return;
                    }
                    P3CYVPcb05.LoadScale(true);
                }
                else
                {
                    P3CYVPcb05.UninitScaleCom();
                }
            }
            else
            {
                P3CYVPcb05.UninitScaleCom();
            }
        }

        /// <summary>
        /// 获取天平的称重数据
        /// </summary>
        /// <param name="weight">称重数据</param>
        private void receiveWeight(decimal weight)
        {
            // Each reading overwrites the previous one; nothing else is done with it here.
            TRPYGEhsGK = weight;
        }

        protected override void Dispose(bool disposing)
        {
            // Only ICxYjnEodO is disposed here, and only on explicit disposal, before the base
            // form cleans up.
            if (disposing && ICxYjnEodO != null)
            {
                ICxYjnEodO.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
