/*
 * A modal customer-lookup dialog. Show builds the form, blocks on ShowDialog and returns the
 * CustomerInfo that is set only when a grid row is confirmed. On load, the grid is bound either to
 * the caller-supplied m_dtAccurateData (when SysCfg.m_bPosQueryAccurate is set) or to a fresh
 * query of customers joined with their VIP cards. Text typed in txtKey narrows the bound table
 * through its DefaultView.RowFilter. Confirming by button, F4 or double-click turns the focused
 * row into a CustomerInfo and closes the dialog with OK.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Utility;
using eldaVex.Administraton;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace eldaVex.Register
{
    /// <summary>
    /// 主要用于查询客户选择
    /// </summary>
    public class dlgCustomerFind : XtraForm
    {
        public int m_nSelectedID;
        /// <summary>
        /// Stays null unless btnSelect_Click succeeds, so Show yields null after Esc, Cancel or
        /// closing the window.
        /// </summary>
        private CustomerInfo m_CustInfo;
        public DataRow m_drSelected;

        /// <summary>
        /// 显示查询界面
        /// </summary>
        /// <returns>返回选择的客户资料</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CustomerInfo Show()
        {
            dlgCustomerFind dlg = new dlgCustomerFind();
            dlg.ShowDialog();

            // Returned whatever the dialog result was; the caller tells a cancel from a selection
            // only by null.
            return dlg.m_CustInfo;
        }

        /// <summary>构造函数</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public dlgCustomerFind()
        {
            InitializeComponent();
        }

        #region event
        [MethodImpl(MethodImplOptions.NoInlining)]
        void dlgCustomerFind_Load(object sender, EventArgs e)
        {
            DevFunc.InitGrid(dgv);
            dgv.DoubleClick += new EventHandler(dgv_DoubleClick);
            InitHelp();
            txtKey.ButtonClick += new ButtonPressedEventHandler(txtKey_ButtonClick);
            // m_bQueryAll is still false here, so any EditValueChanged raised by this assignment
            // reaches Filter and returns at once; RefreshTheData applies the text afterwards.
            txtKey.Text = m_strQueryText;
            m_bQueryAll = true;
            // In this mode the caller's table is bound as-is, with no database query and no
            // initial filtering.
            if (SysCfg.m_bPosQueryAccurate)
                dgvCustomer.DataSource = m_dtAccurateData;
            else
                RefreshTheData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Routes the double-click through the same validation and conversion as the select
            // button.
            btnSelect.PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void btnSelect_Click(object sender, EventArgs e)
        {
            DataRow dr = dgv.GetFocusedDataRow();
            // With an empty or fully filtered grid there is no focused row, so the dialog stays
            // open and only beeps.
            if (dr == null)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }

            this.m_CustInfo = DataCRUD.GetCustomerInfo(dr);
            // Assigning DialogResult on a modal form closes it and returns control to Show.
            DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void btnAdd_Click(object sender, EventArgs e)
        {
            // Reloads only when the add dialog reports success, so the new record becomes visible;
            // Filter then reapplies the current key.
            if (dlgCustomerAdd.Show(0))
                RefreshTheData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void FindAtion()
        {
            Filter();
            // Counts the rows left after filtering; when nothing matches, focus stays in the key
            // box.
            if (((BaseView)dgvCustomer.MainView).RowCount <= 0)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            // Moves focus out of the key box only when at least one row remains.
            SendKeys.Send("{TAB}");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void dlgCustomerFind_KeyDown(object sender, KeyEventArgs e)
        {
            Console.WriteLine(e.KeyCode);
            // KeyPreview is enabled, so these keys reach the form before the focused control
            // handles them.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter inside the grid moves focus to the select button rather than selecting
                    // immediately.
                    if (dgvCustomer.Focused)
                        btnSelect.Focus();
                    break;
                case Keys.Up:
                case Keys.Down:
                    // Up and Down pressed in the key box jump into the grid so the arrow keys can
                    // move between rows.
                    if (!dgvCustomer.Focused)
                        dgvCustomer.Select();
                    break;
                case Keys.F4:
                    btnSelect.PerformClick();
                    break;
                case Keys.F2:
                    txtKey.Select();
                    // Selecting all lets the next keystrokes replace the previous search text.
                    txtKey.SelectAll();
                    break;
                case Keys.F6:
                    dgvCustomer.Select();
                    break;
                default:
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void txtKey_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FindAtion();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void txtKey_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                FindAtion();
        }
        #endregion

        #region private method
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.会员查询);
            HelpManager.Instance.AddClick(lblHelp, HelpType.会员查询);
            TipManager.SetTipInfo(lblHelp);
            TipManager.SetTipInfo(txtKey);
            TipManager.SetTipInfo(btnSelect);
        }

        /// <summary>刷新数据</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshTheData()
        {
            // Before Load sets m_bQueryAll, a call does nothing; in accurate mode the query is
            // never run.
            if (!m_bQueryAll)
                return;
            if (SysCfg.m_bPosQueryAccurate)
                return;

            string sSql = "select customer.*,vipcards.CardNo";
            sSql += " from customers as customer left join  vipcards on customer.customerid = vipcards.customerid ";
            // The left join keeps customers without a card, whose CardNo is null, and lists a
            // customer once per matching card; customerid 0 is excluded.
            sSql += " where customer.customerid<>0";
            sSql += " ORDER BY customer.EditTime desc";
            sSql = string.Format(sSql);
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(sSql);
            dgvCustomer.DataSource = dt;
            // Reapplies the current key to the freshly bound table.
            Filter();
        }

        /// <summary>过滤符合条件的数据</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Filter()
        {
            if (!m_bQueryAll)
                return;

            string strFilter = "";
            // A blank key leaves an empty filter, which shows every row. Quotes are doubled for
            // the filter syntax: the key O'Li yields Name LIKE '%O''Li%', matching any row whose
            // number, name, pinyin, mobile or card contains O'Li.
            if (txtKey.Text.Trim() != "")
                strFilter = string.Format("No LIKE '%{0}%' OR Name LIKE '%{0}%' OR PY LIKE '%{0}%' OR Mobile1 LIKE '%{0}%' OR CardNo LIKE '%{0}%'",
                                          txtKey.Text.Trim().Replace("'", "''"));
            try
            {
                (dgvCustomer.DataSource as DataTable).DefaultView.RowFilter = strFilter;
            }
            catch (Exception ex)
            {
                // A key the filter parser rejects lands here and is logged together with the built
                // filter text instead of propagating.
                ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), strFilter);
            }
        }
        #endregion


        /// <summary>释放资源</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.pnlControls = new DevExpress.XtraEditors.PanelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.txtTitle = new DevExpress.XtraEditors.LabelControl();
            this.lb = new DevExpress.XtraEditors.LabelControl();
            this.txtKey = new DevExpress.XtraEditors.ButtonEdit();
            this.pnlDgvCustomer = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.dgvCustomer = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xgcNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xgcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xgcTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xgcMobile1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xgcCarry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xgcCardsid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xgcPY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xgcEffective = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xgcExpiration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xgcEditor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xgcEditTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xgcAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControls)).BeginInit();
            this.pnlControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDgvCustomer)).BeginInit();
            this.pnlDgvCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlControls
            // 
            this.pnlControls.Controls.Add(this.lblHelp);
            this.pnlControls.Controls.Add(this.txtTitle);
            this.pnlControls.Controls.Add(this.lb);
            this.pnlControls.Controls.Add(this.txtKey);
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlControls.Location = new System.Drawing.Point(0, 0);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(643, 39);
            this.pnlControls.TabIndex = 0;
            // 
            // lblHelp
            // 
            this.lblHelp.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.lblHelp.Appearance.Image = Properties.Resources.help;
            this.lblHelp.Appearance.Options.UseFont = true;
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(617, 7);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(21, 23);
            this.lblHelp.TabIndex = 2;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(313, 13);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(23, 14);
            this.txtTitle.TabIndex = 0;
            this.txtTitle.Text = " ";
            // 
            // lb
            // 
            this.lb.Location = new System.Drawing.Point(14, 12);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(34, 14);
            this.lb.TabIndex = 0;
            this.lb.Text = "F3/F5：请输入编号";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(54, 9);
            this.txtKey.Name = "txtKey";
            this.txtKey.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.txtKey.Properties.NullText = "请输入编号";
            this.txtKey.Size = new System.Drawing.Size(253, 21);
            this.txtKey.TabIndex = 1;
            this.txtKey.EditValueChanged += new System.EventHandler(this.txtKey_EditValueChanged);
            this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // pnlDgvCustomer
            // 
            this.pnlDgvCustomer.Controls.Add(this.btnCancel);
            this.pnlDgvCustomer.Controls.Add(this.btnAdd);
            this.pnlDgvCustomer.Controls.Add(this.btnSelect);
            this.pnlDgvCustomer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDgvCustomer.Location = new System.Drawing.Point(0, 433);
            this.pnlDgvCustomer.Name = "pnlDgvCustomer";
            this.pnlDgvCustomer.Size = new System.Drawing.Size(643, 37);
            this.pnlDgvCustomer.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(562, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(Esc)";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(33, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(69, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新增(F1)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Location = new System.Drawing.Point(453, 7);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(69, 23);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "确定(&F2)";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dgvCustomer
            // 
            this.dgvCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCustomer.Location = new System.Drawing.Point(0, 39);
            this.dgvCustomer.MainView = this.dgv;
            this.dgvCustomer.Name = "dgvCustomer";
            this.dgvCustomer.Size = new System.Drawing.Size(643, 394);
            this.dgvCustomer.TabIndex = 1;
            this.dgvCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.xgcNo,
            this.xgcName,
            this.xgcTel,
            this.xgcMobile1,
            this.xgcCarry,
            this.xgcAddr,
            this.xgcPY,
            this.xgcEffective,
            this.xgcExpiration,
            this.xgcEditor,
            this.xgcEditTime,
            this.xgcCardsid});
            this.dgv.GridControl = this.dgvCustomer;
            this.dgv.Name = "dgv";
            this.dgv.OptionsSelection.MultiSelect = true;
            this.dgv.OptionsView.ColumnAutoWidth = false;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            // 
            // xgcNo
            // 
            this.xgcNo.Caption = "编号";
            this.xgcNo.FieldName = "No";
            this.xgcNo.Name = "xgcNo";
            this.xgcNo.SummaryItem.DisplayFormat = "共：{0}行";
            this.xgcNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.xgcNo.Visible = true;
            this.xgcNo.VisibleIndex = 0;
            // 
            // xgcName
            // 
            this.xgcName.Caption = "姓名";
            this.xgcName.FieldName = "Name";
            this.xgcName.Name = "xgcName";
            this.xgcName.Visible = true;
            this.xgcName.VisibleIndex = 1;
            this.xgcName.Width = 140;
            // 
            // xgcTel
            // 
            this.xgcTel.Caption = "座机号";
            this.xgcTel.FieldName = "Tel";
            this.xgcTel.Name = "xgcTel";
            this.xgcTel.Visible = true;
            this.xgcTel.VisibleIndex = 2;
            // 
            // xgcMobile1
            // 
            this.xgcMobile1.AppearanceCell.Options.UseTextOptions = true;
            this.xgcMobile1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xgcMobile1.AppearanceHeader.Options.UseTextOptions = true;
            this.xgcMobile1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xgcMobile1.Caption = "手机号";
            this.xgcMobile1.FieldName = "Mobile1";
            this.xgcMobile1.Name = "xgcMobile1";
            this.xgcMobile1.Visible = true;
            this.xgcMobile1.VisibleIndex = 3;
            this.xgcMobile1.Width = 60;
            // 
            // xgcCarry
            // 
            this.xgcCarry.AppearanceCell.Options.UseTextOptions = true;
            this.xgcCarry.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xgcCarry.AppearanceHeader.Options.UseTextOptions = true;
            this.xgcCarry.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xgcCarry.Caption = "备注";
            this.xgcCarry.DisplayFormat.FormatString = "n2";
            this.xgcCarry.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.xgcCarry.FieldName = "Carry";
            this.xgcCarry.Name = "xgcCarry";
            this.xgcCarry.SummaryItem.DisplayFormat = "{0:n2}";
            this.xgcCarry.SummaryItem.FieldName = "Carry";
            this.xgcCarry.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.xgcCarry.Visible = true;
            this.xgcCarry.VisibleIndex = 4;
            this.xgcCarry.Width = 80;
            // 
            // xgcAddr
            // 
            this.xgcAddr.AppearanceCell.Options.UseTextOptions = true;
            this.xgcAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xgcAddr.AppearanceHeader.Options.UseTextOptions = true;
            this.xgcAddr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xgcAddr.Caption = "地址";
            this.xgcAddr.DisplayFormat.FormatString = "n0";
            this.xgcAddr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.xgcAddr.FieldName = "Addr";
            this.xgcAddr.Name = "xgcAddr";
            this.xgcAddr.Visible = true;
            this.xgcAddr.VisibleIndex = 5;
            this.xgcAddr.Width = 80;
            // 
            // xgcPY
            // 
            this.xgcPY.Caption = "拼音";
            this.xgcPY.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.xgcPY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.xgcPY.FieldName = "PY";
            this.xgcPY.Name = "xgcPY";
            this.xgcPY.Visible = true;
            this.xgcPY.VisibleIndex = 6;
            this.xgcPY.Width = 90;
            // 
            // xgcEffective
            // 
            this.xgcEffective.Caption = "生效";
            this.xgcEffective.FieldName = "Effective";
            this.xgcEffective.Name = "xgcEffective";
            this.xgcEffective.Visible = true;
            this.xgcEffective.VisibleIndex = 7;
            this.xgcEffective.Width = 140;
            // 
            // xgcExpiration
            // 
            this.xgcExpiration.Caption = "过期";
            this.xgcExpiration.FieldName = "Expiration";
            this.xgcExpiration.Name = "xgcExpiration";
            this.xgcExpiration.Visible = true;
            this.xgcExpiration.VisibleIndex = 8;
            // 
            // xgcEditor
            // 
            this.xgcEditor.Caption = "修改人";
            this.xgcEditor.FieldName = "Editor";
            this.xgcEditor.Name = "xgcEditor";
            this.xgcEditor.Visible = true;
            this.xgcEditor.VisibleIndex = 9;
            // 
            // xgcEditTime
            // 
            this.xgcEditTime.Caption = "修改时间";
            this.xgcEditTime.FieldName = "EditTime";
            this.xgcEditTime.Name = "xgcEditTime";
            this.xgcEditTime.Visible = true;
            this.xgcEditTime.VisibleIndex = 10;
            this.xgcEditTime.Width = 150;
            // 
            // xgcCardsid
            // 
            this.xgcCardsid.Caption = "会员卡号";
            this.xgcCardsid.FieldName = "CardNo";
            this.xgcCardsid.Name = "xgcCardsid";
            this.xgcCardsid.Visible = true;
            this.xgcCardsid.VisibleIndex = 11;
            this.xgcCardsid.Width = 120;
            // 
            // dlgCustomerFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(643, 470);
            this.Controls.Add(this.dgvCustomer);
            this.Controls.Add(this.pnlDgvCustomer);
            this.Controls.Add(this.pnlControls);
            this.KeyPreview = true;
            this.Name = "dlgCustomerFind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "客户查询";
            this.Load += new System.EventHandler(this.dlgCustomerFind_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgCustomerFind_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlControls)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.pnlControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDgvCustomer)).EndInit();
            this.pnlDgvCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private PanelControl pnlControls;
        private LabelControl lb;
        private ButtonEdit txtKey;
        private PanelControl pnlDgvCustomer;
        private SimpleButton btnCancel;
        private SimpleButton btnSelect;
        private LabelControl lblHelp;
        private LabelControl txtTitle;
        private SimpleButton btnAdd;
        private GridControl dgvCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;

        private GridColumn xgcNo;
        private GridColumn xgcMobile1;
        private GridColumn xgcName;
        private GridColumn xgcTel;
        private GridColumn xgcCarry;
        private GridColumn xgcPY;
        private GridColumn xgcEffective;
        private GridColumn xgcExpiration;
        private GridColumn xgcEditor;
        private GridColumn xgcEditTime;
        private GridColumn xgcCardsid;
        private GridColumn xgcAddr;

        /// <summary>
        /// Initial search text, to be set by the caller before the dialog loads.
        /// </summary>
        public string m_strQueryText = "";
        /// <summary>
        /// Table bound directly when accurate query mode is on.
        /// </summary>
        public DataTable m_dtAccurateData;
        /// <summary>
        /// Gate that is false until Load, blocking RefreshTheData and Filter during construction.
        /// </summary>
        bool m_bQueryAll;
    }
}
