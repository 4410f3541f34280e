/*
 * Reloads the goods grid for the refresh interface, wrapping the reload in a sort batch on the
 * grid view; the print and go-first members have empty bodies.
 */
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using ZalneNex.Interface ;
using eldaVex ;
using eldaVex.Data ;

namespace eldaVex.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region RefreshData

        public void RefreshData()
        {
            // Sorting is deferred until EndSort, so rows loaded by the refresh are re-sorted once
            // rather than on each change.
            gridView.BeginSort();
            try
            {
                DataXPO.RefreshGoodsView(gridControl);
            }
            finally
            {
                // Runs even if the reload throws, so the view never stays in the deferred-sort
                // state.
                gridView.EndSort();
            }
        }

        #endregion
        
        #region IPrint 成员

        public void DoPrint()
        {
        }

        #endregion

        #region GoFirst

        public void GoFirst()
        {
        }

        #endregion
    }
}
