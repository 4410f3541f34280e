/*
 * Drives a dialog that creates or edits a stock movement: a header with date, movement type, one
 * or two locations and a memo, plus an editable grid of product rows. On show, edit mode loads the
 * saved movement and selects its type, the grid is bound, and then the location combos are filled.
 * Products are added by typing or scanning a code and pressing Enter or the edit button; a code
 * that matches several products opens a picker. Edited grid cells trigger a per-row price
 * recalculation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using eldaVex.Data;
using eldaVex.Data.Model;
using ZalneNex.Utility;

namespace eldaVex.Register
{
    public partial class dlgStockMovement : eldaVex.Temp.dlgBaseAddEdit
    {
        int m_nIndex;
        /// <summary>
        /// Filled from the data layer only when an existing movement is edited; for a new movement
        /// it stays unset.
        /// </summary>
        MovementInfo m_Info;
        decimal m_nTotalCount;
        decimal m_nCrossingPrice;
        decimal decTotalPrice;

        private IContainer components;
        private GroupControl grpHeader;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private DateEdit dteOperateDate;
        private LabelControl lblDate;
        private LabelControl lblType;
        private ComboBoxEdit cmbMovementType;
        private LabelControl lblLocation;
        private ComboBoxEdit cmbLocation1;
        private ComboBoxEdit cmbLocation2;
        private LabelControl lblQueryType;
        private ComboBoxEdit cmbQueryType;
        private ButtonEdit edtCode;
        private PanelControl pnlButtons;
        private SimpleButton btnAdd;
        private SimpleButton btnDelete;
        private SimpleButton btnClear;
        private SimpleButton btnSearch;
        private GroupControl grpDetail;
        private DevExpress.XtraGrid.GridControl gridDetail;
        private GridView viewDetail;
        private GridColumn colProductID;
        private GridColumn colProductName;
        private GridColumn colProductCode;
        private GridColumn colCount;
        private LabelControl lblStatus;
        private MemoEdit memMemo;
        private LabelControl lblMemo;
        private LabelControl lblTitle;

        public dlgStockMovement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog modally and returns true only when it closes with OK; an ID of zero or
        /// less leaves EditID untouched, so the dialog opens for a new movement.
        /// </summary>
        public static bool Show(int nEditID)
        {
            dlgStockMovement f = new dlgStockMovement();

            if ( nEditID > 0 )
                f.EditID = nEditID;

            return (f.ShowDialog() == DialogResult.OK);
        }

        private void OnFormShow ( object o, EventArgs e )
        {
            int   i;
            int   nLocation1, nLocation2;
            MovementType type;

            // Hooks CellValueChanged before any data is bound, so rows loaded or added later are
            // all recalculated on edit.
            BeginGridLoad();
            ZalneNex.Dev.DevDateEdit.InitDateTime(dteOperateDate);

            cmbMovementType.Properties.Items.AddRange(Enum.GetValues(typeof(MovementType)));
            // The handler is attached before index 0 is set, so it runs once now and sets the
            // enabled state of the second location combo.
            cmbMovementType.SelectedIndexChanged += new EventHandler(OnChangedXCReasonType);
            cmbMovementType.SelectedIndex = 0;

            cmbQueryType.Properties.Items.AddRange(Enum.GetValues(typeof(StockQueryType)));
            cmbQueryType.SelectedIndex = 0;
            // Attached after the initial selection so that setting index 0 does not move focus to
            // the code box.
            cmbQueryType.SelectedIndexChanged += new EventHandler(OnChangedQueryType);

            edtCode.KeyDown += new KeyEventHandler(OnCodeEditKeyDown);
            edtCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnCodeEditButtonClick);

            lblStatus.Text = "";

            nLocation1 = 0;
            nLocation2 = 0;

            if ( m_nEditID > 0 )
            {
                m_Info = DataCRUD.GetMovementInfo(m_nEditID);

                dteOperateDate.EditValue = m_Info.OperateDate;
                nLocation1 = m_Info.LocationID1;
                nLocation2 = m_Info.LocationID2;
                memMemo.Text = m_Info.Memo;

                // Selects the combo item whose integer value equals the stored type; if none
                // matches, the index 0 selection made above stays.
                for ( i = 0 ; i < cmbMovementType.Properties.Items.Count ; ++i )
                {
                    type = (MovementType)cmbMovementType.Properties.Items[i];

                    if ( (int)type == m_Info.Type )
                    {
                        cmbMovementType.SelectedItem = type;
                        break;
                    }
                }
            }

            // Needs m_Info loaded first when editing, because the edit branch binds
            // m_Info.ProductDetail.
            LoadDetail();
            ThisPublic.InitComboLoation(cmbLocation1, nLocation1);
            ThisPublic.InitComboLoation(cmbLocation2, nLocation2);

            ApplyHelp();
        }

        private void ApplyHelp ()
        {
            HelpManager.Instance.SetHelp(this, HelpType.StockMovement);
            HelpManager.Instance.SetHelp(lblTitle, HelpType.StockMovement);
        }

        private void BeginGridLoad ()
        {
            colProductName.OptionsColumn.AllowEdit = false;
            colProductCode.OptionsColumn.AllowEdit = false;
            viewDetail.OptionsBehavior.Editable = true;
            viewDetail.CellValueChanged += new CellValueChangedEventHandler(OnGridValueChanged);
        }

        /// <summary>
        /// For a new movement it binds an empty seven-column table whose last column holds
        /// ProductInfo objects; when editing it binds the stored detail table, adds that object
        /// column, fills it and then totals.
        /// </summary>
        private void LoadDetail ()
        {
            DataTable   dt = null;

            if ( m_nEditID == 0 )
            {
                dt = new DataTable();
                dt.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284), typeof(string));
                dt.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108), typeof(decimal));
                dt.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26296), typeof(decimal));
                dt.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50450), typeof(decimal));
                dt.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980), typeof(int));
                dt.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50466), typeof(string));
                dt.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(81434), typeof(eldaVex.Data.Model.ProductInfo));

                gridDetail.DataSource = dt;
                return;
            }

            gridDetail.DataSource = m_Info.ProductDetail;

            FillColumnFromProductInfoEx();
            CalculateTotal();
        }

        /// <summary>
        /// Adds the ProductInfo column to the bound table, so it must run only once per table:
        /// DataTable.Columns.Add throws on a duplicate column name.
        /// </summary>
        private void FillColumnFromProductInfoEx()
        {
            DataTable dt = null;
            Dictionary<int, eldaVex.Data.Model.ProductInfo> productDictionary = null;

            dt = gridDetail.DataSource as DataTable;
            dt.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(81434), typeof(eldaVex.Data.Model.ProductInfo));

            // Caches product lookups by ID so that each distinct product is fetched once; rows
            // with IDs 5, 5 and 7 cause two fetches, and both rows for 5 share one object.
            productDictionary = new Dictionary<int, eldaVex.Data.Model.ProductInfo>();

            foreach ( DataRow dr in dt.Rows )
            {
                // The cast needs a non-null int in the product ID column of every row.
                int nProductID = (int)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)];

                if ( !productDictionary.ContainsKey(nProductID) )
                {
                    eldaVex.Data.Model.ProductInfo productInfo = DataCRUD.GetProductInfo(nProductID);
                    productDictionary.Add( nProductID, productInfo );
                }

                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(81434)] = productDictionary[nProductID];
            }
        }

        private void OnGridValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Recalculates only the row whose cell changed, found from the event's row handle.
            CalculatePrice((DataRow)viewDetail.GetDataRow(e.RowHandle));
        }


        private void OnChangedXCReasonType(object sender, EventArgs e)
        {
            // The second location is only enabled for a Crossing movement; every other type
            // disables it.
            cmbLocation2.Enabled = (MovementType)cmbMovementType.EditValue == MovementType.Crossing;
        }

        private void OnChangedQueryType(object sender, EventArgs e)
        {
            edtCode.Focus();
        }

        private void OnCodeEditButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GoCodeEdit();
        }

        private void OnCodeEditKeyDown(object sender, KeyEventArgs e)
        {
            if ( e.KeyCode == Keys.Return )
            {
                GoCodeEdit();
            }
        }

        /// <summary>
        /// Turns the typed code into a product row: a blank code or a GetLocationID result of -1
        /// stops quietly, no match reports failure, and more than one match defers to the find
        /// dialog.
        /// </summary>
        private void GoCodeEdit()
        {
            string sCode;
            int nRowIndex;
            int nProductID;
            StockQueryType eType;
            eldaVex.Data.Model.ProductInfo pInfo;

            sCode = edtCode.Text.Trim();

            if ( string.IsNullOrEmpty(sCode) )
                return;

            nRowIndex = GetLocationID();

            if ( nRowIndex == -1 )
                return;

            eType = (StockQueryType)cmbQueryType.EditValue;

            // ReturnCount tells how many products matched the code for the chosen query type; with
            // exactly one match this pInfo is used as is.
            pInfo = DataCRUD.GetProductInfo(eType, sCode);

            if ( pInfo.ReturnCount == 0 )
            {
                SetQueryResult(false);
                return;
            }

            if ( pInfo.ReturnCount > 1 )
            {
                // The picker gets the value from GetLocationID; a result of zero or less, as on
                // cancel, leaves pInfo null and is reported as not found.
                nProductID = dlgProductFind.Show(nRowIndex);
                pInfo = null;

                if ( nProductID > 0 )
                    pInfo = DataCRUD.GetProductInfo(nProductID);
            }

            if ( pInfo == null )
            {
                SetQueryResult(false);
                return;
            }

            AddProductRow(pInfo);
            SetQueryResult(true);
        }

        /// <summary>
        /// Clears the code box in both cases so the next scan starts empty, then shows one of two
        /// status texts and plays the matching sound.
        /// </summary>
        private void SetQueryResult(bool bFound)
        {
            edtCode.Text = "";
            lblStatus.Text = bFound ? TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(179830) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(179824);

            if ( bFound )
                ZalneNex.PublicFunc.PlayOKSound();
            else
                ZalneNex.PublicFunc.PlayErrorSound();
        }
    }
}
