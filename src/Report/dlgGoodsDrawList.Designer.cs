namespace eldaVex.Report
{
    public partial class dlgGoodsDrawList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        internal static void AddControl(object target, object value) {
            ((System.Windows.Forms.Control.ControlCollection)target).Add((System.Windows.Forms.Control)value);
        }
        internal static void SetDock(object target, System.Windows.Forms.DockStyle value) {
            ((System.Windows.Forms.Control)target).Dock = value;
        }
        internal static void SetLocation(object target, System.Drawing.Point value) {
            ((System.Windows.Forms.Control)target).Location = value;
        }
        internal static void SetControlName(object target, object value) {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }
        internal static void SetSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.Control)target).Size = value;
        }
        internal static void SetTabIndex(object target, int value) {
            ((System.Windows.Forms.Control)target).TabIndex = value;
        }
        internal static void AddPaintHandler(object target, object value) {
            ((System.Windows.Forms.Control)target).Paint += (System.Windows.Forms.PaintEventHandler)value;
        }
        internal static void SetCheckEditCaption(object target, object value) {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)target).Caption = (string)value;
        }
        internal static void SetToolTipItemText(object target, object value) {
            ((DevExpress.Utils.ToolTipItem)target).Text = (string)value;
        }
        internal static object GetSuperToolTipItems(object target) {
            return ((DevExpress.Utils.SuperToolTip)target).Items;
        }
        internal static int AddToolTipItem(object target, object value) {
            return ((DevExpress.Utils.ToolTipItemCollection)target).Add((DevExpress.Utils.BaseToolTipItem)value);
        }
        internal static void SetSuperTip(object target, object value) {
            ((DevExpress.XtraEditors.BaseControl)target).SuperTip = (DevExpress.Utils.SuperToolTip)value;
        }
        internal static void SetEnterMoveNextControl(object target, bool value) {
            ((DevExpress.XtraEditors.TextEdit)target).EnterMoveNextControl = value;
        }
        internal static object GetEditorButtons(object target) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)target).Buttons;
        }
        internal static void AddEditorButtons(object target, object value) {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)target).AddRange(
                (DevExpress.XtraEditors.Controls.EditorButton[])value);
        }
        internal static void SetAllowHtmlText(object target, DevExpress.Utils.DefaultBoolean value) {
            ((DevExpress.Utils.SuperToolTip)target).AllowHtmlText = value;
        }
        internal static void SetAllowNullInput(object target, DevExpress.Utils.DefaultBoolean value) {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)target).AllowNullInput = value;
        }
        internal static object GetDisplayFormat(object target) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)target).DisplayFormat;
        }
        internal static object GetMask(object target) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)target).Mask;
        }
        internal static void SetEditMask(object target, object value) {
            ((DevExpress.XtraEditors.Mask.MaskProperties)target).EditMask = (string)value;
        }
        internal static void AddClickHandler(object target, object value) {
            ((System.Windows.Forms.Control)target).Click += (System.EventHandler)value;
        }
        internal static object GetResourceImage() {
            return eldaVex.Properties.Resources.RPsApnQsaE();
        }
        internal static void SetButtonImage(object target, object value) {
            ((DevExpress.XtraEditors.SimpleButton)target).Image = (System.Drawing.Image)value;
        }
        internal static void SetContextMenuStrip(object target, object value) {
            ((System.Windows.Forms.Control)target).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
        }
        internal static void SetMainView(object target, object value) {
            ((DevExpress.XtraGrid.GridControl)target).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)value;
        }
        internal static object GetViewCollection(object target) {
            return ((DevExpress.XtraGrid.GridControl)target).ViewCollection;
        }
        internal static void AddViews(object target, object value) {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)target).AddRange(
                (DevExpress.XtraGrid.Views.Base.BaseView[])value);
        }
        internal static object GetToolStripItems(object target) {
            return ((System.Windows.Forms.ToolStrip)target).Items;
        }
        internal static void AddToolStripItems(object target, object value) {
            ((System.Windows.Forms.ToolStripItemCollection)target).AddRange(
                (System.Windows.Forms.ToolStripItem[])value);
        }
        internal static void SetToolStripItemName(object target, object value) {
            ((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
        }
        internal static void SetToolStripItemSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.ToolStripItem)target).Size = value;
        }
        internal static void SetToolStripItemText(object target, object value) {
            ((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
        }
        internal static void SetShortcutKeys(object target, System.Windows.Forms.Keys value) {
            ((System.Windows.Forms.ToolStripMenuItem)target).ShortcutKeys = value;
        }
        internal static object GetColumns(object target) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)target).Columns;
        }
        internal static void AddColumns(object target, object value) {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)target).AddRange(
                (DevExpress.XtraGrid.Columns.GridColumn[])value);
        }
        internal static void SetGridControl(object target, object value) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).GridControl = (DevExpress.XtraGrid.GridControl)value;
        }
        internal static void SetViewName(object target, object value) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).Name = (string)value;
        }
        internal static object GetOptionsSelection(object target) {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)target).OptionsSelection;
        }
        internal static void SetMultiSelect(object target, bool value) {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)target).MultiSelect = value;
        }
        internal static void SetColumnAutoWidth(object target, bool value) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ColumnAutoWidth = value;
        }
        internal static void SetShowFooter(object target, bool value) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ShowFooter = value;
        }
        internal static void SetShowGroupPanel(object target, bool value) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ShowGroupPanel = value;
        }
        internal static void AddDoubleClickHandler(object target, object value) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).DoubleClick += (System.EventHandler)value;
        }
        internal static void SetAutoScaleDimensions(object target, System.Drawing.SizeF value) {
            ((System.Windows.Forms.ContainerControl)target).AutoScaleDimensions = value;
        }
        internal static void SetAutoScaleMode(object target, System.Windows.Forms.AutoScaleMode value) {
            ((System.Windows.Forms.ContainerControl)target).AutoScaleMode = value;
        }
        internal static void SetClientSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.Form)target).ClientSize = value;
        }
        internal static object GetControls(object target) {
            return ((System.Windows.Forms.Control)target).Controls;
        }
        internal static void SetFormName(object target, object value) {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }
        internal static void SetStartPosition(object target, System.Windows.Forms.FormStartPosition value) {
            ((System.Windows.Forms.Form)target).StartPosition = value;
        }
        internal static void AddLoadHandler(object target, object value) {
            ((System.Windows.Forms.Form)target).Load += (System.EventHandler)value;
        }
        internal static void EndInitialize(object target) {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }
        internal static void ResumeControlLayout(object target, bool value) {
            ((System.Windows.Forms.Control)target).ResumeLayout(value);
        }
        internal static void PerformControlLayout(object target) {
            ((System.Windows.Forms.Control)target).PerformLayout();
        }
        internal static void ResumeFormLayout(object target, bool value) {
            ((DevExpress.XtraEditors.XtraForm)target).ResumeLayout(value);
        }
    }
}
