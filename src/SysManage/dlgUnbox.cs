/*
 * A dialog that edits a table of unboxing pairs, each row linking one goods item to a second goods
 * item and a quantity. Load wires the key and grid handlers, binds the grid to a DataTable
 * returned by one SQL query, and registers help. Focusing a row copies it into the editors, Add
 * validates both IDs through DataCRUD.GetGoodsInfo and then updates or appends a row, and the
 * Delete paths remove rows. Every edit stays in the bound DataTable until Save hands the whole
 * table to DataCRUD.SaveUnbox inside one transaction. The filter box narrows the grid through the
 * table's DefaultView.RowFilter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Dev;
using eldaVex.Data;
using eldaVex.Data.Model;
namespace eldaVex.SysManage
{
    /// <summary>
    /// 商品拆装功能界面
    /// </summary>
    public class dlgUnbox : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gcDescription;
        private DevExpress.XtraEditors.GroupControl gcList;
        private DevExpress.XtraEditors.GroupControl gcEdit;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btHelp;
        private DevExpress.XtraEditors.SimpleButton btSave;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.TextEdit txSmallGoodsID;
        private DevExpress.XtraEditors.TextEdit txGoodsID;
        private DevExpress.XtraEditors.SimpleButton btDelete;
        private DevExpress.XtraEditors.SimpleButton btAdd;
        private DevExpress.XtraEditors.LabelControl lbSmallGoodsID;
        private DevExpress.XtraEditors.LabelControl lbGoodsID;
        private DevExpress.XtraEditors.LabelControl lbDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_商品编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_商品名称;
        private DevExpress.XtraEditors.LabelControl lbArrow;
        private DevExpress.XtraEditors.LabelControl lbMultiply;
        /// <summary>
        /// Starts at 10 with 3-digit precision; btAdd rounds the value to 3 places and rejects
        /// anything not greater than 1.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit txUnboxNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_规格;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_数量;
        /// <summary>
        /// btAdd looks up existing rows by this column's field only, so entering a second-goods ID
        /// already in the table updates that row instead of adding another.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_拆分商品编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_拆分商品名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_拆分规格;
        private System.Windows.Forms.ContextMenuStrip cmsGrid;
        private System.Windows.Forms.ToolStripMenuItem miDelete;
        private DevExpress.XtraEditors.TextEdit txFilter;
        private DevExpress.XtraEditors.LabelControl lbFilter;

        public dlgUnbox()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btSave carries DialogResult.OK and btCancel carries DialogResult.Cancel, so either
        /// button closes the dialog once its click handler has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUnbox));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            this.gcDescription = new DevExpress.XtraEditors.GroupControl();
            this.lbDescription = new DevExpress.XtraEditors.LabelControl();
            this.gcList = new DevExpress.XtraEditors.GroupControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_商品编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_商品名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_规格 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_数量 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_拆分商品编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_拆分商品名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_拆分规格 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEdit = new DevExpress.XtraEditors.GroupControl();
            this.txUnboxNumber = new DevExpress.XtraEditors.CalcEdit();
            this.lbArrow = new DevExpress.XtraEditors.LabelControl();
            this.lbMultiply = new DevExpress.XtraEditors.LabelControl();
            this.lbSmallGoodsID = new DevExpress.XtraEditors.LabelControl();
            this.lbGoodsID = new DevExpress.XtraEditors.LabelControl();
            this.txSmallGoodsID = new DevExpress.XtraEditors.TextEdit();
            this.txGoodsID = new DevExpress.XtraEditors.TextEdit();
            this.btDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.txFilter = new DevExpress.XtraEditors.TextEdit();
            this.lbFilter = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcDescription)).BeginInit();
            this.gcDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            this.gcList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.cmsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEdit)).BeginInit();
            this.gcEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txUnboxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txSmallGoodsID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txGoodsID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txFilter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDescription
            // 
            this.gcDescription.Controls.Add(this.lbDescription);
            this.gcDescription.Location = new System.Drawing.Point(12, 2);
            this.gcDescription.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5096);
            this.gcDescription.Size = new System.Drawing.Size(611, 78);
            this.gcDescription.TabIndex = 0;
            this.gcDescription.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61106);
            // 
            // lbDescription
            // 
            this.lbDescription.Location = new System.Drawing.Point(6, 29);
            this.lbDescription.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17672);
            this.lbDescription.Size = new System.Drawing.Size(591, 42);
            this.lbDescription.TabIndex = 0;
            this.lbDescription.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198446);
            // 
            // gcList
            // 
            this.gcList.Controls.Add(this.gridControl);
            this.gcList.Location = new System.Drawing.Point(12, 110);
            this.gcList.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(35996);
            this.gcList.Size = new System.Drawing.Size(613, 233);
            this.gcList.TabIndex = 3;
            this.gcList.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198670);
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.cmsGrid;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(2, 23);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11802);
            this.gridControl.Size = new System.Drawing.Size(609, 208);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // cmsGrid
            // 
            this.cmsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miDelete});
            this.cmsGrid.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198682);
            this.cmsGrid.Size = new System.Drawing.Size(125, 26);
            // 
            // miDelete
            // 
            this.miDelete.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11632);
            this.miDelete.Size = new System.Drawing.Size(124, 22);
            this.miDelete.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198702);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_商品编号,
            this.gridColumn_商品名称,
            this.gridColumn_规格,
            this.gridColumn_数量,
            this.gridColumn_拆分商品编号,
            this.gridColumn_拆分商品名称,
            this.gridColumn_拆分规格});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11830);
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_商品编号
            // 
            this.gridColumn_商品编号.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198720);
            this.gridColumn_商品编号.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198720);
            this.gridColumn_商品编号.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18340);
            this.gridColumn_商品编号.OptionsColumn.FixedWidth = true;
            this.gridColumn_商品编号.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12124);
            this.gridColumn_商品编号.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn_商品编号.Visible = true;
            this.gridColumn_商品编号.VisibleIndex = 0;
            this.gridColumn_商品编号.Width = 100;
            // 
            // gridColumn_商品名称
            // 
            this.gridColumn_商品名称.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198730);
            this.gridColumn_商品名称.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198730);
            this.gridColumn_商品名称.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18314);
            this.gridColumn_商品名称.Visible = true;
            this.gridColumn_商品名称.VisibleIndex = 1;
            this.gridColumn_商品名称.Width = 100;
            // 
            // gridColumn_规格
            // 
            this.gridColumn_规格.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198740);
            this.gridColumn_规格.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198740);
            this.gridColumn_规格.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18432);
            this.gridColumn_规格.Visible = true;
            this.gridColumn_规格.VisibleIndex = 2;
            this.gridColumn_规格.Width = 60;
            // 
            // gridColumn_数量
            // 
            this.gridColumn_数量.AppearanceCell.Font = new System.Drawing.Font(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(528), 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_数量.AppearanceCell.Options.UseFont = true;
            this.gridColumn_数量.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_数量.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_数量.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_数量.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_数量.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198750);
            this.gridColumn_数量.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26470);
            this.gridColumn_数量.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_数量.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18366);
            this.gridColumn_数量.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19306);
            this.gridColumn_数量.Visible = true;
            this.gridColumn_数量.VisibleIndex = 3;
            this.gridColumn_数量.Width = 60;
            // 
            // gridColumn_拆分商品编号
            // 
            this.gridColumn_拆分商品编号.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198762);
            this.gridColumn_拆分商品编号.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198762);
            this.gridColumn_拆分商品编号.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18500);
            this.gridColumn_拆分商品编号.Visible = true;
            this.gridColumn_拆分商品编号.VisibleIndex = 4;
            this.gridColumn_拆分商品编号.Width = 100;
            // 
            // gridColumn_拆分商品名称
            // 
            this.gridColumn_拆分商品名称.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198772);
            this.gridColumn_拆分商品名称.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198772);
            this.gridColumn_拆分商品名称.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18288);
            this.gridColumn_拆分商品名称.Visible = true;
            this.gridColumn_拆分商品名称.VisibleIndex = 5;
            this.gridColumn_拆分商品名称.Width = 100;
            // 
            // gridColumn_拆分规格
            // 
            this.gridColumn_拆分规格.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198782);
            this.gridColumn_拆分规格.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198782);
            this.gridColumn_拆分规格.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19438);
            this.gridColumn_拆分规格.Visible = true;
            this.gridColumn_拆分规格.VisibleIndex = 6;
            this.gridColumn_拆分规格.Width = 60;
            // 
            // gcEdit
            // 
            this.gcEdit.Controls.Add(this.txUnboxNumber);
            this.gcEdit.Controls.Add(this.lbArrow);
            this.gcEdit.Controls.Add(this.lbMultiply);
            this.gcEdit.Controls.Add(this.lbSmallGoodsID);
            this.gcEdit.Controls.Add(this.lbGoodsID);
            this.gcEdit.Controls.Add(this.txSmallGoodsID);
            this.gcEdit.Controls.Add(this.txGoodsID);
            this.gcEdit.Controls.Add(this.btDelete);
            this.gcEdit.Controls.Add(this.btAdd);
            this.gcEdit.Location = new System.Drawing.Point(12, 349);
            this.gcEdit.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62022);
            this.gcEdit.Size = new System.Drawing.Size(611, 64);
            this.gcEdit.TabIndex = 4;
            this.gcEdit.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144024);
            // 
            // txUnboxNumber
            // 
            this.txUnboxNumber.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txUnboxNumber.Location = new System.Drawing.Point(473, 31);
            this.txUnboxNumber.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(132684);
            this.txUnboxNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txUnboxNumber.Properties.Precision = 3;
            this.txUnboxNumber.Size = new System.Drawing.Size(54, 21);
            this.txUnboxNumber.TabIndex = 6;
            // 
            // lbArrow
            // 
            this.lbArrow.Location = new System.Drawing.Point(226, 34);
            this.lbArrow.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(35536);
            this.lbArrow.Size = new System.Drawing.Size(12, 14);
            this.lbArrow.TabIndex = 2;
            this.lbArrow.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198792);
            // 
            // lbMultiply
            // 
            this.lbMultiply.Location = new System.Drawing.Point(457, 34);
            this.lbMultiply.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10210);
            this.lbMultiply.Size = new System.Drawing.Size(7, 14);
            this.lbMultiply.TabIndex = 5;
            this.lbMultiply.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198798);
            // 
            // lbSmallGoodsID
            // 
            this.lbSmallGoodsID.Location = new System.Drawing.Point(242, 34);
            this.lbSmallGoodsID.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(556);
            this.lbSmallGoodsID.Size = new System.Drawing.Size(84, 14);
            this.lbSmallGoodsID.TabIndex = 3;
            this.lbSmallGoodsID.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198804);
            // 
            // lbGoodsID
            // 
            this.lbGoodsID.Location = new System.Drawing.Point(7, 34);
            this.lbGoodsID.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(8616);
            this.lbGoodsID.Size = new System.Drawing.Size(86, 14);
            this.lbGoodsID.TabIndex = 0;
            this.lbGoodsID.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198828);
            // 
            // txSmallGoodsID
            // 
            this.txSmallGoodsID.EnterMoveNextControl = true;
            this.txSmallGoodsID.Location = new System.Drawing.Point(330, 31);
            this.txSmallGoodsID.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198852);
            this.txSmallGoodsID.Size = new System.Drawing.Size(122, 21);
            toolTipItem1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(181418);
            superToolTip1.Items.Add(toolTipItem1);
            this.txSmallGoodsID.SuperTip = superToolTip1;
            this.txSmallGoodsID.TabIndex = 4;
            // 
            // txGoodsID
            // 
            this.txGoodsID.EnterMoveNextControl = true;
            this.txGoodsID.Location = new System.Drawing.Point(99, 31);
            this.txGoodsID.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198878);
            this.txGoodsID.Size = new System.Drawing.Size(122, 21);
            toolTipItem2.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(181496);
            superToolTip2.Items.Add(toolTipItem2);
            this.txGoodsID.SuperTip = superToolTip2;
            this.txGoodsID.TabIndex = 1;
            // 
            // btDelete
            // 
            this.btDelete.Image = ((System.Drawing.Image)(resources.GetObject(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(181570))));
            this.btDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btDelete.Location = new System.Drawing.Point(579, 29);
            this.btDelete.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(133972);
            this.btDelete.Size = new System.Drawing.Size(25, 23);
            toolTipItem3.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(181614);
            superToolTip3.Items.Add(toolTipItem3);
            this.btDelete.SuperTip = superToolTip3;
            this.btDelete.TabIndex = 8;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btAdd
            // 
            this.btAdd.Image = ((System.Drawing.Image)(resources.GetObject(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(181634))));
            this.btAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btAdd.Location = new System.Drawing.Point(543, 29);
            this.btAdd.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(181678);
            this.btAdd.Size = new System.Drawing.Size(25, 23);
            toolTipItem4.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(181710);
            superToolTip4.Items.Add(toolTipItem4);
            this.btAdd.SuperTip = superToolTip4;
            this.btAdd.TabIndex = 7;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(466, 422);
            this.btCancel.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(81790);
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(146386);
            superToolTip5.Items.Add(toolTipItem5);
            this.btCancel.SuperTip = superToolTip5;
            this.btCancel.TabIndex = 6;
            this.btCancel.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(286);
            // 
            // btHelp
            // 
            this.btHelp.Image = global::eldaVex.Properties.Resources.RPsApnQsaE();
            this.btHelp.Location = new System.Drawing.Point(550, 422);
            this.btHelp.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10406);
            this.btHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61114);
            superToolTip6.Items.Add(toolTipItem6);
            this.btHelp.SuperTip = superToolTip6;
            this.btHelp.TabIndex = 7;
            this.btHelp.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10466);
            // 
            // btSave
            // 
            this.btSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btSave.Location = new System.Drawing.Point(382, 422);
            this.btSave.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61134);
            this.btSave.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(146358);
            superToolTip7.Items.Add(toolTipItem7);
            this.btSave.SuperTip = superToolTip7;
            this.btSave.TabIndex = 5;
            this.btSave.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(54760);
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // txFilter
            // 
            this.txFilter.Location = new System.Drawing.Point(68, 84);
            this.txFilter.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198904);
            this.txFilter.Properties.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198928);
            this.txFilter.Size = new System.Drawing.Size(144, 21);
            toolTipItem8.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57724);
            superToolTip8.Items.Add(toolTipItem8);
            this.txFilter.SuperTip = superToolTip8;
            this.txFilter.TabIndex = 2;
            this.txFilter.EditValueChanged += new System.EventHandler(this.txFilter_EditValueChanged);
            // 
            // lbFilter
            // 
            this.lbFilter.Location = new System.Drawing.Point(12, 87);
            this.lbFilter.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11406);
            this.lbFilter.Size = new System.Drawing.Size(52, 14);
            this.lbFilter.TabIndex = 1;
            this.lbFilter.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198942);
            // 
            // dlgUnbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 451);
            this.Controls.Add(this.txFilter);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.lbFilter);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.gcList);
            this.Controls.Add(this.gcEdit);
            this.Controls.Add(this.gcDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198960);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198980);
            this.Load += new System.EventHandler(this.dlgUnbox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDescription)).EndInit();
            this.gcDescription.ResumeLayout(false);
            this.gcDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            this.gcList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.cmsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEdit)).EndInit();
            this.gcEdit.ResumeLayout(false);
            this.gcEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txUnboxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txSmallGoodsID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txGoodsID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txFilter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// KeyPreview lets dlgUnbox_KeyDown see Up, Down and Delete before the focused editor does.
        /// The grid must be bound here first, because Add, Delete and Filter all cast
        /// gridControl.DataSource to a DataTable.
        /// </summary>
        private void dlgUnbox_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(dlgUnbox_KeyDown);
            txUnboxNumber.KeyDown += new KeyEventHandler(txUnboxNumber_KeyDown);
            DevFunc.InitGrid(gridView, new GridColumn[0]);
            gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView_FocusedRowChanged);
            miDelete.Click += new EventHandler(miDelete_Click);
            LoadGridData();
            InitHelp();
        }

        /// <summary>
        /// Each call binds a new table, so edits held in the previous table are no longer shown or
        /// saved.
        /// </summary>
        private void LoadGridData()
        {
            string sql = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198996);
            DataTable tb = DataMgrSql.Instance.ExecuteForTable(sql);
            gridControl.DataSource = tb;
        }

        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.商品拆装);
            ZalneNex.Utility.HelpManager.Instance.AddClick(btHelp, ZalneNex.Utility.HelpType.商品拆装);
        }

        /// <summary>
        /// Up or Down pressed in any other control moves focus into the grid so the arrows step
        /// through rows. Delete removes a row only while the grid has focus, so Delete typed in an
        /// editor is not taken as a row deletion.
        /// </summary>
        private void dlgUnbox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                    if (gridControl.Focused == false)
                    {
                        gridControl.Select();
                    }
                    break;
                case Keys.Delete:
                    if (gridControl.Focused)
                    {
                        DeleteRow();
                    }
                    break;
            }
        }

        /// <summary>
        /// Enter in the quantity box runs Add, and Handled stops the key from going further.
        /// Because both ID boxes use EnterMoveNextControl, pressing Enter walks through txGoodsID,
        /// txSmallGoodsID and this box, and then adds.
        /// </summary>
        private void txUnboxNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btAdd.PerformClick();
            }
        }

        /// <summary>
        /// Filling the editors from the focused row lets btAdd rewrite that row or btDelete remove
        /// it without retyping.
        /// </summary>
        void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = DevFunc.GetCurrentDataRow(gridView);
            if (row == null)
            {
                return;
            }
            txGoodsID.Text = row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198720)].ToString();
            txSmallGoodsID.Text = row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198762)].ToString();
            // The cast needs the quantity field, the one gridColumn_数量 binds, to hold a decimal.
            txUnboxNumber.Value = (decimal)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18366)];
        }

        /// <summary>
        /// Shared by the Delete key and the context menu. With no focused data row it plays the
        /// error sound and leaves the table unchanged.
        /// </summary>
        private void DeleteRow()
        {
            DataRow row = DevFunc.GetCurrentDataRow(gridView);
            if (row == null)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            DataTable tb = gridControl.DataSource as DataTable;
            tb.Rows.Remove(row);
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private void miDelete_Click(object sender, EventArgs e)
        {
            DeleteRow();
        }

        /// <summary>
        /// The checks run in this order: both ID boxes non-empty, IDs different, both goods found,
        /// then quantity greater than 1. The first check that fails reports against its editor and
        /// stops.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            if (DevFunc.TextEditMsgEmpty(txGoodsID, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199484)))
            {
                return;
            }
            if (DevFunc.TextEditMsgEmpty(txSmallGoodsID, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199514)))
            {
                return;
            }
            string goodsID = txGoodsID.Text.Trim();
            string smallGoodsID = txSmallGoodsID.Text.Trim();
            decimal num = ZalneNex.Utility.DlMath.Round(txUnboxNumber.Value, 3);
            // The IDs are compared trimmed but case-sensitively, so a pair that differs only in
            // letter case passes this check.
            if (goodsID == smallGoodsID)
            {
                DevFunc.TextEditMsgError(txSmallGoodsID, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199544));
                return;
            }
            GoodsInfo goods = DataCRUD.GetGoodsInfo(goodsID);
            if (goods == null)
            {
                DevFunc.TextEditMsgError(txGoodsID, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199592));
                return;
            }
            GoodsInfo smallGoods = DataCRUD.GetGoodsInfo(smallGoodsID);
            if (smallGoods == null)
            {
                DevFunc.TextEditMsgError(txSmallGoodsID, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199622));
                return;
            }
            // The rounded value is tested, so 1 is rejected and 2 is accepted.
            if (num <= 1)
            {
                DevFunc.TextEditMsgError(txUnboxNumber, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199652));
                return;
            }
            DataTable tb = gridControl.DataSource as DataTable;
            // Only the second-goods field is compared. A row holding the same second ID under a
            // different first goods item is therefore overwritten once the user confirms.
            foreach (DataRow row in tb.Rows)
            {
                if (row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198762)].ToString() != smallGoodsID)
                {
                    continue;
                }
                ZalneNex.PublicFunc.PlayOKSound();
                // Declining the prompt leaves both the row and the editors untouched.
                if (!ZalneNex.Dev.PublicFunc.MsgQuestion(string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199674), smallGoodsID)))
                {
                    return;
                }
                // The row's own second-goods ID field already equals smallGoodsID, so it is the
                // only field left unwritten. The first-goods ID is stored as the trimmed text that
                // was typed.
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199718)] = goods.GoodsID;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198720)] = goodsID;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198730)] = goods.Name;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198740)] = goods.Spec;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18366)] = num;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199728)] = smallGoods.GoodsID;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198772)] = smallGoods.Name;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198782)] = smallGoods.Spec;
                // The row is located by the same second-goods key written above. Unlike the append
                // path, this path leaves the editors filled.
                DevFunc.SelectGridRow(gridView, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199728), smallGoods.GoodsID.ToString() });
                ZalneNex.PublicFunc.PlayOKSound();
                txGoodsID.Select();
                return;
            }
            // The append path fills every field, including the second-goods ID used by later
            // lookups, and then clears both ID boxes for the next entry.
            DataRow newRow = tb.NewRow();
            newRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199718)] = goods.GoodsID;
            newRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198720)] = goodsID;
            newRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198730)] = goods.Name;
            newRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198740)] = goods.Spec;
            newRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18366)] = num;
            newRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199728)] = smallGoods.GoodsID;
            newRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198762)] = smallGoodsID;
            newRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198772)] = smallGoods.Name;
            newRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198782)] = smallGoods.Spec;
            tb.Rows.Add(newRow);
            txSmallGoodsID.Text = "";
            txGoodsID.Text = "";
            DevFunc.SelectGridRow(gridView, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199728), smallGoods.GoodsID.ToString() });
            ZalneNex.PublicFunc.PlayOKSound();
            txGoodsID.Select();
        }

        /// <summary>
        /// A row is matched by the text in both editors, not by grid focus. If either box is empty
        /// after trimming, nothing happens.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e)
        {
            string goodsID = txGoodsID.Text.Trim();
            string smallGoodsID = txSmallGoodsID.Text.Trim();
            if (goodsID == "" || smallGoodsID == "")
            {
                return;
            }
            // The boxes are cleared before the search, so they end up empty even when no row
            // matches.
            txGoodsID.Text = "";
            txSmallGoodsID.Text = "";
            DataTable tb = gridControl.DataSource as DataTable;
            foreach (DataRow row in tb.Rows)
            {
                // Only a row whose package ID and unit ID both match is removed, and only the
                // first such row goes. The loop returns right after
                // Remove, which keeps the enumeration from continuing over a changed collection.
                if (row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198720)].ToString() == goodsID
                    && row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198762)].ToString() == smallGoodsID)
                {
                    tb.Rows.Remove(row);
                    ZalneNex.PublicFunc.PlayOKSound();
                    return;
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            // SaveUnbox receives the whole table, loaded rows and edits alike, inside one
            // transaction. On success it commits, writes the log and shows the success message,
            // and the dialog then closes with OK.
            DataTable tb = gridControl.DataSource as DataTable;
            DataMgrSql.Instance.BeginTrans();
            if (!DataCRUD.SaveUnbox(tb))
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63658));
                // The Save button closes the dialog with OK; resetting the result here keeps the
                // dialog open so a failed save is not reported to the caller as accepted.
                this.DialogResult = DialogResult.None;
                return;
            }
            DataMgrSql.Instance.Commit();
            // This runs after Commit, so the log entry is written outside the unboxing
            // transaction.
            DataCRUD.SaveLog(LogType.EditConfig, "");
            ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63644));
        }

        private void txFilter_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }

        /// <summary>
        /// Empty text clears the filter. Single quotes are doubled so that typed text stays a
        /// literal inside the quoted filter expression.
        /// </summary>
        protected void Filter()
        {
            string filter = "";
            string text = txFilter.Text.Trim();
            if (text != "")
            {
                filter = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(199738), text.Replace("'", "''"));
            }
            // An exception raised while applying the filter is logged together with the filter
            // string and goes no further.
            try
            {
                (gridControl.DataSource as DataTable).DefaultView.RowFilter = filter;
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { filter });
            }
        }
    }
}
