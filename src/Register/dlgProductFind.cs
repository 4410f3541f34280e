/*
 * A modal dialog for picking one stock product. It loads rows from vGoodsStock, limited to one
 * location when one is given. Text typed into the search box filters those rows in memory, and the
 * dialog returns the Id of the row the user confirms. Show opens the dialog and reads RetSelected
 * after it closes. Load must set m_bLoaded before calling RefreshTheData, because both
 * RefreshTheData and Filter do nothing until that flag is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using ZalneNex;
using ZalneNex.Utility;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using eldaVex.Data;

namespace eldaVex.Register
{
    public class dlgProductFind : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lbComment;
        private DevExpress.XtraEditors.ButtonEdit btSelNo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Confirm;
        private DevExpress.XtraEditors.LabelControl lbHelp;
        private DevExpress.XtraGrid.GridControl dgList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn mcNo;
        private DevExpress.XtraGrid.Columns.GridColumn mcBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn mcMemo;
        private DevExpress.XtraGrid.Columns.GridColumn mcPrice;
        private DevExpress.XtraGrid.Columns.GridColumn mcTotal;
        private DevExpress.XtraGrid.Columns.GridColumn mcAmount;
        private DevExpress.XtraGrid.Columns.GridColumn mcName;
        /// <summary>
        /// These two static fields are not read or written anywhere in this class.
        /// </summary>
        public static string m_strSelectedNo = "";
        public static string m_strSelectedBarcode = "";
        /// <summary>
        /// Placed into the search box on Load, so the first filter starts from this text; Show
        /// leaves it empty.
        /// </summary>
        public string m_strQueryText = "";
        /// <summary>
        /// Zero means all locations; any other value limits the query to LocationId equal to it.
        /// </summary>
        public int m_nSourceLocation;
        /// <summary>
        /// Stays 0 unless btn_Confirm_Click copies a row's Id, so a cancelled dialog returns 0.
        /// </summary>
        private int RetSelected = 0;
        /// <summary>
        /// Guards RefreshTheData and Filter from running before the grid and search box are set up
        /// in Load.
        /// </summary>
        private bool m_bLoaded = false;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lbHelp = new DevExpress.XtraEditors.LabelControl();
            this.lbComment = new DevExpress.XtraEditors.LabelControl();
            this.btSelNo = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.dgList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mcNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mcBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mcMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mcTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mcPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btSelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lbHelp);
            this.panelControl1.Controls.Add(this.lbComment);
            this.panelControl1.Controls.Add(this.btSelNo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(667, 39);
            this.panelControl1.TabIndex = 0;
            // 
            // lbHelp
            // 
            this.lbHelp.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.lbHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lbHelp.Appearance.Image = global::eldaVex.Properties.Resources.help;
            this.lbHelp.Appearance.Options.UseFont = true;
            this.lbHelp.Appearance.Options.UseImage = true;
            this.lbHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lbHelp.Location = new System.Drawing.Point(641, 7);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new System.Drawing.Size(21, 23);
            this.lbHelp.TabIndex = 6;
            // 
            // lbComment
            // 
            this.lbComment.Location = new System.Drawing.Point(14, 12);
            this.lbComment.Name = "lbComment";
            this.lbComment.Size = new System.Drawing.Size(26, 14);
            this.lbComment.TabIndex = 0;
            this.lbComment.Text = "Find";
            // 
            // btSelNo
            // 
            this.btSelNo.Location = new System.Drawing.Point(56, 9);
            this.btSelNo.Name = "btSelNo";
            this.btSelNo.Properties.Appearance.Options.UseTextOptions = true;
            this.btSelNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btSelNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.btSelNo.Properties.NullText = "Code, name or barcode";
            this.btSelNo.Size = new System.Drawing.Size(247, 21);
            this.btSelNo.TabIndex = 1;
            this.btSelNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btSelNo_ButtonClick);
            this.btSelNo.EditValueChanged += new System.EventHandler(this.btSelNo_EditValueChanged);
            this.btSelNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeySelect);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_Cancel);
            this.panelControl2.Controls.Add(this.btn_Confirm);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 433);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(667, 37);
            this.panelControl2.TabIndex = 2;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(586, 7);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(69, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Confirm.Location = new System.Drawing.Point(477, 7);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(69, 23);
            this.btn_Confirm.TabIndex = 0;
            this.btn_Confirm.Text = "OK";
            this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
            // 
            // dgList
            // 
            this.dgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgList.Location = new System.Drawing.Point(0, 39);
            this.dgList.MainView = this.gridView1;
            this.dgList.Name = "dgList";
            this.dgList.Size = new System.Drawing.Size(667, 394);
            this.dgList.TabIndex = 1;
            this.dgList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.mcNo,
            this.mcName,
            this.mcBarcode,
            this.mcMemo,
            this.mcTotal,
            this.mcPrice,
            this.mcAmount});
            this.gridView1.GridControl = this.dgList;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // mcNo
            // 
            this.mcNo.Caption = "Cd";
            this.mcNo.FieldName = "Cd";
            this.mcNo.Name = "mcNo";
            this.mcNo.SummaryItem.DisplayFormat = "{0}";
            this.mcNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.mcNo.Visible = true;
            this.mcNo.VisibleIndex = 0;
            this.mcNo.Width = 100;
            // 
            // mcName
            // 
            this.mcName.Caption = "Nm";
            this.mcName.FieldName = "Nm";
            this.mcName.Name = "mcName";
            this.mcName.Visible = true;
            this.mcName.VisibleIndex = 1;
            this.mcName.Width = 100;
            // 
            // mcBarcode
            // 
            this.mcBarcode.Caption = "Bc";
            this.mcBarcode.FieldName = "Bc";
            this.mcBarcode.Name = "mcBarcode";
            this.mcBarcode.Visible = true;
            this.mcBarcode.VisibleIndex = 2;
            this.mcBarcode.Width = 120;
            // 
            // mcMemo
            // 
            this.mcMemo.Caption = "Memo";
            this.mcMemo.FieldName = "Memo";
            this.mcMemo.Name = "mcMemo";
            this.mcMemo.Visible = true;
            this.mcMemo.VisibleIndex = 3;
            this.mcMemo.Width = 100;
            // 
            // mcTotal
            // 
            this.mcTotal.AppearanceCell.Options.UseTextOptions = true;
            this.mcTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mcTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.mcTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mcTotal.Caption = "Total";
            this.mcTotal.DisplayFormat.FormatString = "0.00";
            this.mcTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mcTotal.FieldName = "Total";
            this.mcTotal.Name = "mcTotal";
            this.mcTotal.Visible = true;
            this.mcTotal.VisibleIndex = 4;
            this.mcTotal.Width = 60;
            // 
            // mcPrice
            // 
            this.mcPrice.AppearanceCell.Options.UseTextOptions = true;
            this.mcPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mcPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.mcPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mcPrice.Caption = "Unit price";
            this.mcPrice.DisplayFormat.FormatString = "0.00";
            this.mcPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mcPrice.FieldName = "Price";
            this.mcPrice.Name = "mcPrice";
            this.mcPrice.Visible = true;
            this.mcPrice.VisibleIndex = 5;
            this.mcPrice.Width = 80;
            // 
            // mcAmount
            // 
            this.mcAmount.AppearanceCell.Options.UseTextOptions = true;
            this.mcAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mcAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.mcAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mcAmount.Caption = "Amount";
            this.mcAmount.DisplayFormat.FormatString = "0.###";
            this.mcAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mcAmount.FieldName = "Amount";
            this.mcAmount.Name = "mcAmount";
            this.mcAmount.SummaryItem.DisplayFormat = "{0:0.###}";
            this.mcAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.mcAmount.Visible = true;
            this.mcAmount.VisibleIndex = 6;
            this.mcAmount.Width = 80;
            // 
            // dlgProductFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(667, 470);
            this.Controls.Add(this.dgList);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "dlgProductFind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Find product";
            this.Load += new System.EventHandler(this.dlgProductFind_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgXXXXQuery_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btSelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Blocks until the dialog closes, then returns the confirmed Id, or 0 when the user
        /// cancels or closes without confirming.
        /// </summary>
        public static int Show(int nLocation)
        {
            dlgProductFind dlg = new dlgProductFind();
            dlg.m_nSourceLocation = nLocation;
            dlg.ShowDialog();
            return dlg.RetSelected;
        }

        public dlgProductFind()        {
            InitializeComponent();
        }

        private void dlgProductFind_Load(object sender, System.EventArgs e)
        {
            DevFunc.InitGrid(gridView1, new GridColumn[0]);
            gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            ThisPublic.InitGridPower_Count(new GridColumn[] { this.mcAmount });
            InitHelp();
            btSelNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btSelNo_ButtonClick);
            // Setting Text here can raise EditValueChanged, but Filter returns at once because
            // m_bLoaded is still false.
            btSelNo.Text = m_strQueryText;
            m_bLoaded = true;
            // Runs after m_bLoaded is set, so the query and the first filter both take effect.
            RefreshTheData();
            btSelNo.Select();
        }

        private void gridView1_DoubleClick(object sender, System.EventArgs e)
        {
            btn_Confirm.PerformClick();
        }

        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, HelpType.收银台);
            ZalneNex.Utility.HelpManager.Instance.AddClick(lbHelp, HelpType.收银台);
            TipManager.SetTipInfo(lbHelp);
            TipManager.SetTipInfo(btSelNo);
            TipManager.SetTipInfo(btn_Confirm);
        }

        private void btSelNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchAndSelect(); //与下面两个事件结果一样，都是进行查询
        }

        private void btSelNo_EditValueChanged(object sender, System.EventArgs e)
        {
            this.Filter();
        }

        public void RefreshTheData()
        {
            string strSQL;
            DataTable dt;

            if (!m_bLoaded)
            {
                return;
            }
            // The location is an int, so formatting it into the SQL inserts only digits.
            if (this.m_nSourceLocation != 0)
            {
                strSQL = String.Format("select Id, Cd, Nm, Bc, Memo, Total, Price, Amount from vGoodsStock where LocationId = {0}", m_nSourceLocation);
            }
            else
            {
                strSQL = string.Format("select Id, Cd, Nm, Bc, Memo, Total, Price, Amount from vGoodsStock");
            }
            // The new table replaces the grid's data source, so the filter must be applied again
            // to its DefaultView.
            dt = (DataTable)DataMgrSql.Instance.ExecuteForTable(strSQL);
            dgList.DataSource = dt;
            this.Filter();

        }

        protected void Filter()
        {
            string strWhere;

            if (m_bLoaded == false)
            {
                return;
            }

            strWhere = "";
            // Filtering is skipped only when the box is null or holds only spaces; then the empty
            // filter shows every row.
            if (btSelNo.EditValue != null && btSelNo.Text.Trim() != "")//有设定
            {
                // Quotes are doubled for the RowFilter syntax. For example, typing ab'c gives (Cd
                // like '%ab''c%' or Nm like '%ab''c%' or Bc like '%ab''c%').
                strWhere = string.Format("(Cd like '%{0}%' or Nm like '%{0}%' or Bc like '%{0}%')", btSelNo.Text.Trim().Replace("'", "''"));
            }

            try
            {
                (dgList.DataSource as DataTable).DefaultView.RowFilter = strWhere;
            }
            catch (Exception ex)
            {
                // If the filter expression is rejected, the error is logged with the expression
                // and no exception leaves the method.
                ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), new string[] { strWhere });
                return;
            }
        }

        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control does.
        /// </summary>
        private void dlgXXXXQuery_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Console.WriteLine(e.KeyCode);
            switch (e.KeyCode)
            {
                case (Keys.Up):
                case (Keys.Down):
                    if (dgList.Focused == false)
                    {
                        dgList.Select();
                    }
                    break;
                // Enter inside the grid only moves focus to OK, so a second Enter is needed to
                // confirm.
                case (Keys.Enter):
                    if (dgList.Focused == true)
                    {
                        btn_Confirm.Focus();
                    }
                    break;
                case (Keys.F2):
                    btSelNo.Select();
                    btSelNo.SelectAll();
                    break;
                case (Keys.F3):
                    break;
                case (Keys.F4):
                    btn_Confirm.PerformClick();
                    break;
                case (Keys.F5):
                    break;
                case (Keys.F6):
                    dgList.Select();
                    break;
                default:
                    break;
            }
        }

        private void KeySelect(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchAndSelect();
            }
        }

        private void btn_Confirm_Click(object sender, System.EventArgs e)
        {
            DataRow dr;

            // Uses the focused row, not the multi-selection, so only one product is ever returned.
            dr = (DataRow)gridView1.GetFocusedDataRow();
            if (dr == null)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
            }
            else
            {
                // This cast assumes the Id column holds Int32 values. Setting DialogResult closes
                // the modal dialog.
                this.RetSelected = (int)dr["Id"];
                this.DialogResult = DialogResult.OK;
            }
        }

        private void SearchAndSelect()
        {
            this.Filter();
            // RowCount counts only the rows that pass the filter, so zero means nothing matched
            // and the error sound plays.
            if (dgList.MainView.RowCount > 0)
            {
                dgList.Select();
                gridView1.SelectRow(0);
            }
            else
            {
                ZalneNex.PublicFunc.PlayErrorSound();
            }
        }
    }

}
