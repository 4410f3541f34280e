/*
 * A list form for payment records that builds a SQL query from its filter controls and shows the
 * resulting rows in a DevExpress grid. Callers open it through ShowDetail, which stores a detail
 * filter and a date range before the form loads. The Load handler sets up the controls and grid,
 * arms the IS_INITFORM flag, and runs the first query. Later refreshes come from the date editor
 * helper, the IRefresh interface and the Clear button. Two grid events draw a direction icon for
 * each payment and colour outgoing quantities red.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Utility;

using eldaVex.Data;

namespace eldaVex.Register
{
    public partial class dlgPaymentList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Gate for RefreshTheData: while false, any refresh request returns without querying, so
        /// control changes made during setup or clearing do not run the query.
        /// </summary>
        bool IS_INITFORM;
        bool IS_REFRESH;
        DetailQueryType m_dtqType;
        /// <summary>
        /// Arguments that go with m_dtqType; only the first element is read, as the value for the
        /// chosen detail filter.
        /// </summary>
        object[] m_objArgs;
        /// <summary>
        /// Links the two date pickers and the zone combo, and calls RefreshTheData when they change
        /// once AutoRefresh is on.
        /// </summary>
        DevDateEdit m_dateEdit;

        private IContainer components;
        private ComboBoxEdit cmbZone;
        private ComboBoxEdit cmbPaymentType;
        private LabelControl labelControl1;
        private DateEdit dtpEDate;
        private DateEdit dtpIDate;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private SimpleButton btnSearch;
        private ContextMenuStrip cmsMain;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem6;
        private GridView gvMain;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridControl gcMain;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator3;
        private TextEdit txtVendor;
        private LabelControl labelControl5;
        private GridColumn gridColumn5;
        private GridColumn gc_payment_image;
        private ToolStripMenuItem toolStripMenuItem8;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroup navBarGroup2;
        private NavBarItem navBarItem1;
        private NavBarItem navBarItem2;
        private NavBarItem navBarItem3;
        private SimpleButton btnClear;
        private NavBarItem navBarItem4;
        private NavBarItem navBarItem5;
        private NavBarItem navBarItem6;
        private NavBarItem navBarItem7;
        private ToolStripSeparator toolStripSeparator4;
        private CheckedComboBoxEdit cmbItem;
        private GridColumn gridColumn8;

        /// <summary>
        /// Sets the detail filter before the form is shown, so the first refresh in the Load
        /// handler already uses it.
        /// </summary>
        public static void ShowDetail( DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args )
        {
            dlgPaymentList obj = new dlgPaymentList();
            obj.SetQueryValue( dt1, dt2, dqtType, args );
            dlg_trans_main.Instance.ShowMdiChild( obj );
        }

        public dlgPaymentList()
        {
            XtraWinFun.InitForm( this );
            InitializeComponent();
            // AutoRefresh stays off until Load has finished setting up, so early date or zone
            // changes do not trigger a query.
            m_dateEdit = new DevDateEdit( dtpIDate, dtpEDate, cmbZone, new EventHandler( RefreshTheData ) );
            m_dateEdit.AutoRefresh = false;
        }

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
        }

        private void dlgPaymentList_Load( object sender, EventArgs e )
        {
            InitPopMenu();
            ThisPublic.InitComboPayType( cmbPaymentType );
            foreach ( BaseEdit edit in new BaseEdit[] { cmbPaymentType, txtVendor } )
                edit.Enabled = false;
            InitNavBar();
            ThisPublic.InitGridView( gvMain, true, true, true );
            gvMain.CustomDrawCell += new RowCellCustomDrawEventHandler( gvMain_CustomDrawCell );
            SetReposPictureEdit();
            // The same permission is passed for both column-configuration arguments.
            DevColumnConfig.Instance.InitGridColumnConfig( gvMain, cmsMain, Name,
                                     DataUser.HasPower( PowerType.Others_ConfigureColumn ),
                                     DataUser.HasPower( PowerType.Others_ConfigureColumn ) );
            // Turned on only after all setup so that the explicit refresh below is the first query
            // the form runs.
            m_dateEdit.AutoRefresh = true;
            IS_INITFORM = true;
            RefreshTheData( null, EventArgs.Empty );
            Localize();
        }

        private void Localize()
        {
            HelpManager.Instance.SetHelp( this, HelpType.PaymentList );
        }

        void IRefresh.OnRefresh( object sender, EventArgs e ) { RefreshTheData( sender, e ); }

        /// <summary>
        /// Builds the query by appending AND clauses to a base that always matches, orders the rows
        /// by payment date, and binds the result table to the grid. For example, dqtPosID with
        /// argument P1 and location 3 appends basket_posid = 'P1' and basket_locationid = '3'.
        /// </summary>
        public void RefreshTheData( object sender, EventArgs e )
        {
            string sCommand;
            DataTable dtData;

            // Returns before any query until IS_INITFORM is set, which happens only after Load or
            // within btnClear_Click.
            if ( !IS_INITFORM )
                return;

            gvMain.ClearSelection();

            sCommand = "SELECT * FROM payment_list_view WHERE 1 = 1";

            // Each detail case reads m_objArgs[0], so these types expect at least one argument;
            // any other type adds no filter.
            switch ( m_dtqType )
            {
                case DetailQueryType.dqtGoodsID:
                    sCommand += string.Format( " AND basket_goodsid = '{0}'", ToSqlText( m_objArgs[ 0 ] ) );
                    break;
                case DetailQueryType.dqtGoodsType:
                    sCommand += string.Format( " AND basket_goodsid IN ( SELECT goods_goodsid FROM goods_list_view WHERE goods_goodstypeid = '{0}' ) ", ToSqlText( m_objArgs[ 0 ] ) );
                    break;
                case DetailQueryType.dqtPosID:
                    sCommand += string.Format( " AND basket_posid = '{0}'", ToSqlText( m_objArgs[ 0 ] ) );
                    break;

                default:
                    break;
            }

            // A location ID of zero or less means no location filter.
            if ( SysCfg.m_nCurrLocationID > 0 )
                sCommand += string.Format( " AND basket_locationid = '{0}'", SysCfg.m_nCurrLocationID );

            // When the last zone item is selected, no date range is applied and all dates are
            // listed.
            if ( cmbZone.SelectedIndex != cmbZone.Properties.Items.Count - 1 )
                sCommand += string.Format( " AND ( payment_ddate BETWEEN {0} ) ", DevDateEdit.FormatBetweenDateTime( dtpIDate, dtpEDate ) );

            sCommand += " ORDER BY payment_ddate";

            dtData = DataMgrSql.Instance.ExecuteForTable( sCommand );
            gcMain.DataSource = dtData;
            GC.Collect();
        }

        /// <summary>
        /// Wraps the value for use inside single quotes by doubling each quote, so O'Neil becomes
        /// O''Neil; null becomes an empty string.
        /// </summary>
        static string ToSqlText( object objValue )
        {
            if ( objValue == null )
                return "";

            return objValue.ToString().Replace( "'", "''" );
        }

        /// <summary>
        /// Stores the detail filter and picks the date mode; DateTime.MinValue as the start date
        /// means no explicit range is given.
        /// </summary>
        private void SetQueryValue( DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args )
        {
            m_dtqType = dqtType;
            m_objArgs = args;

            // Index 6 is selected and the pickers are left unchanged, so dt2 is ignored in this
            // case.
            if ( dt1 == DateTime.MinValue )
            {
                cmbZone.SelectedIndex = 6;
                return;
            }

            // Index 0 is selected before the dates are assigned.
            cmbZone.SelectedIndex = 0;
            dtpIDate.EditValue = dt1;
            dtpEDate.EditValue = dt2;
        }

        void SetReposPictureEdit()
        {
            SetImageColumn( gc_payment_image );
        }

        /// <summary>
        /// Turns the column into a fixed 30-pixel, read-only, unbound picture column whose images
        /// come from the unbound-data handler.
        /// </summary>
        void SetImageColumn( GridColumn gcColumn )
        {
            RepositoryItemPictureEdit rpiEdit;

            // An Object unbound type lets the handler supply Image values rather than text or
            // numbers.
            gcColumn.UnboundType = UnboundColumnType.Object;
            gcColumn.FieldName = "payment_image";
            gcColumn.Caption = "";
            gcColumn.MinWidth = 30;
            gcColumn.MaxWidth = 30;
            gcColumn.Width = 30;
            gcColumn.OptionsColumn.AllowEdit = false;
            gcColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gcColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            rpiEdit = new RepositoryItemPictureEdit();
            rpiEdit.NullText = " ";
            rpiEdit.ShowMenu = false;
            gcColumn.ColumnEdit = rpiEdit;

            // Subscribed on each call, so calling this twice would fire the handler twice per
            // cell.
            gvMain.CustomUnboundColumnData += new CustomColumnDataEventHandler( gvMain_CustomUnboundColumnData );
        }

        /// <summary>
        /// Supplies the icon for the picture column from the row's payment_type value.
        /// </summary>
        void gvMain_CustomUnboundColumnData( object sender, CustomColumnDataEventArgs e )
        {
            object nPaymentType;

            if ( e.ListSourceRowIndex < 0 )
                return;

            if ( e.Column.FieldName != "payment_image" )
                return;

            // Only reads are served; a set request for this column is ignored because the column
            // cannot be edited.
            if ( !e.IsGetData )
                return;

            // The value is read from the data source row, because payment_type may have no visible
            // column.
            nPaymentType = gvMain.GetListSourceRowCellValue( e.ListSourceRowIndex, "payment_type" );
            // A non-int value, such as a database null, leaves e.Value unset, so the cell shows
            // the blank NullText.
            if ( !( nPaymentType is int ) )
                return;

            // CashIn shows an up arrow and CashOut a down arrow.
            switch ( ( PaymentType )nPaymentType )
            {
                case PaymentType.CashIn:
                    e.Value = eldaVex.Properties.Resources.ArrowUp16;
                    return;

                case PaymentType.CashOut:
                    e.Value = eldaVex.Properties.Resources.ArrowDown16;
                    return;
            }

            // Any other integer payment type gets a blank image, so the cell still holds an Image.
            e.Value = eldaVex.Properties.Resources.Blank16;
        }

        /// <summary>
        /// Marks outgoing quantities: a cell in payment_paymentoutqty holding a decimal above zero
        /// is drawn in red. Zero, negative, non-decimal and group rows keep the default colour.
        /// </summary>
        void gvMain_CustomDrawCell( object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e )
        {
            if ( e.RowHandle < 0 )
                return;

            if ( e.Column.FieldName == "payment_paymentoutqty" )
            {
                if ( e.CellValue is decimal )
                {
                    if ( ( ( decimal )e.CellValue ) > 0 )
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the filter inputs and runs one query afterwards.
        /// </summary>
        private void btnClear_Click( object sender, EventArgs e )
        {
            // Cleared while the controls change so that handlers linked to them return early
            // instead of querying once for each change.
            IS_INITFORM = false;

            gvMain.CloseEditor();

            cmbPaymentType.Text = "";
            cmbItem.EditValue = "";
            txtVendor.Text = "";
            // Index 1 is selected here, which differs from the index 6 that SetQueryValue uses
            // when no dates are given.
            cmbZone.SelectedIndex = 1;

            IS_INITFORM = true;
            RefreshTheData( null, EventArgs.Empty );
        }
    }
}
