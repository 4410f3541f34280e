/*
 * Looks up goods for the POS dialog from text typed into uu8CCqpWDO6. Weigh barcodes go to
 * queryWeigh. Other text goes to GoodsProvider.QueryGoods, which fills DPNC6XmHL4n, and the match
 * count decides the next step: no match clears the input, several show u3BC6Z9GvyI for picking,
 * and one is passed straight to the two-argument query. Picks made with Enter, a double click or
 * mCHC6fPBfPF go through AddFocusedGoods into that same overload. InitQueryGrid wires these
 * handlers, so it has to run before any of them can fire.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using eldaVex.Data;
using eldaVex.POS.Print;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using eldaVex.Data.Model;

namespace eldaVex.POS
{
    public partial class dlgPos
    {
        /// <summary>
        /// Returns null on every path except the single-match one, whose result comes from
        /// query(sContent, xpGoods).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Data.DataRow query(string sContent)
        {
            int nCount;
            string sBarCode;
            eldaVex.Data.Model.GoodsInfo xpGoods = null;
            object objRow;

            // A weigh barcode never touches the grid, and the input is cleared so the next scan
            // starts empty.
            if (GoodsProvider.IsWeighBarCode(sContent))
            {
                queryWeigh(sContent);
                uu8CCqpWDO6.EditValue = "";
                return null;
            }

            FormLib.ShowWaitCursor();
            nCount = GoodsProvider.QueryGoods(DPNC6XmHL4n, sContent);
            FormLib.HideWaitCursor();

            // With no match the message goes into the input's tooltip rather than a dialog, and
            // sBarCode is reused to hold it.
            if (nCount == 0)
            {
                sBarCode = string.Format("No goods found: {0}", sContent);
                uu8CCqpWDO6.ToolTip = sBarCode;
                uu8CCqpWDO6.EditValue = "";
                return null;
            }
            // With several matches the input text is kept and focus moves to the list. The first
            // row is focused, so a single Enter adds it through gridQuery_KeyDown.
            if (nCount > 1)
            {
                u3BC6Z9GvyI.Visible = true;
                u3BC6Z9GvyI.Focus();
                DPNC6XmHL4n.FocusedRowHandle = 0;
                return null;
            }

            // The grid may hold XPO data-table objects or DataRowViews, depending on its binding,
            // and both are cast to GoodsInfo.
            objRow = DPNC6XmHL4n.GetRow(0);
            if (objRow is DevExpress.Xpo.Metadata.XPDataTableObject)
            {
                xpGoods = (eldaVex.Data.Model.GoodsInfo)(objRow as DevExpress.Xpo.Metadata.XPDataTableObject);
            }
            else
            {
                xpGoods = (eldaVex.Data.Model.GoodsInfo)((objRow as DataRowView).Row);
            }
            return query(sContent, xpGoods);
        }

        /// <summary>
        /// The live search runs only when SysCfg.m_bPosQueryImediately is set. It never adds goods
        /// and never checks for weigh barcodes; it only shows the list when at least one row
        /// matched, even when there is just one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void popCodeEdit_EditValueChanged(object sender, EventArgs e)
        {
            string txt;
            int nCount;
            if (!SysCfg.m_bPosQueryImediately)
            {
                return;
            }
            txt = uu8CCqpWDO6.Text.Trim();
            if (txt == "")
            {
                u3BC6Z9GvyI.Visible = false;
                return;
            }
            nCount = GoodsProvider.QueryGoods(DPNC6XmHL4n, txt);
            u3BC6Z9GvyI.Visible = nCount > 0;
        }

        /// <summary>
        /// Every call subscribes the handlers again, so repeated calls would make one Enter or
        /// double click add the goods more than once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitQueryGrid()
        {
            bool bConfigColumn;
            this.Resize += new EventHandler(dlgPos_Resize);
            u3BC6Z9GvyI.Visible = false;
            u3BC6Z9GvyI.Width = IvbCCG401GM.Width / 2;
            GridProvider.InitGridView(DPNC6XmHL4n, new GridColumn[0]);
            DPNC6XmHL4n.DoubleClick += new EventHandler(gridView1_DoubleClick);
            DPNC6XmHL4n.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridQuery_KeyDown);
            mCHC6fPBfPF.Click += new EventHandler(toolSet_Click);
            bConfigColumn = FormLib.HasPowerID(PowerType.Others_ConfigureColumn);//弹出列配置
            // The same permission flag fills both layout arguments.
            GridProvider.Instance.InitColumnLayout(DPNC6XmHL4n, VbDC6nnVP3D, this.Name + "_Query", bConfigColumn, bConfigColumn);
            // In accurate-query mode the goods cache is never loaded and u3BC6Z9GvyI is never
            // bound.
            if (SysCfg.m_bPosQueryAccurate)
            {
                return;
            }
            GoodsProvider.LoadGoodsCache();
            GoodsProvider.BindGoods(u3BC6Z9GvyI, SysCfg.m_nLoginLocationID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolSet_Click(object sender, EventArgs e)
        {
            AddFocusedGoods();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridQuery_KeyDown(object sender, KeyEventArgs e)
        {   
            // Backspace only hides the list and puts the caret at the end of the input; the
            // deleting is left to later keystrokes.
            Keys kc = e.KeyCode;
            if (kc == System.Windows.Forms.Keys.Back)
            {//按退格查询
                u3BC6Z9GvyI.Visible = false;
                uu8CCqpWDO6.Focus();
                uu8CCqpWDO6.Select(uu8CCqpWDO6.Text.Length, 0);
            }
            else if (kc == System.Windows.Forms.Keys.Return)
            {
                 AddFocusedGoods();
            }
        }

        /// <summary>
        /// 只能回车选
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddFocusedGoods()
        {
            eldaVex.Data.Model.GoodsInfo xpGoods = null;
            object objRow;
            // Enter, a double click and the tool button all add the focused row; with no row
            // focused GetRow gives nothing and nothing is added.
            objRow = DPNC6XmHL4n.GetRow(DPNC6XmHL4n.FocusedRowHandle);
            if (objRow == null)
            {
                return;
            }

            if (objRow is DevExpress.Xpo.Metadata.XPDataTableObject)
            {
                xpGoods = (eldaVex.Data.Model.GoodsInfo)(objRow as DevExpress.Xpo.Metadata.XPDataTableObject);
            }
            else
            {
                xpGoods = (eldaVex.Data.Model.GoodsInfo)(((objRow as System.Data.DataRowView).Row));
            }
            // GoodsNo of the picked row serves as the search text. Afterwards the list is hidden
            // and the input cleared and refocused, ready for the next scan.
            this.query(xpGoods.GoodsNo, xpGoods);
            u3BC6Z9GvyI.Visible = false;
            uu8CCqpWDO6.EditValue = "";
            uu8CCqpWDO6.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            AddFocusedGoods();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dlgPos_Resize(object sender, EventArgs e)
        {
            // Keeps the list at half the width of IvbCCG401GM, the same ratio InitQueryGrid sets.
            // For example, a width of 801 gives 400.
            u3BC6Z9GvyI.Width = IvbCCG401GM.Width / 2;
        }
    }
}
