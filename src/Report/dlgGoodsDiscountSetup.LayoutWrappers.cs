/*
 * Holds static one-step wrappers that the dialog's layout, data and event code call instead of
 * touching DevExpress, WinForms, ADO.NET and ZalneNex members directly. Most take their target as
 * object, cast it to a concrete type and perform a single get, set, event subscription or
 * forwarded call. A target of the wrong runtime type throws InvalidCastException, and a null
 * target throws NullReferenceException wherever it is dereferenced. Getters return object so that
 * one wrapper's result can be fed straight into another, as in GetColumnAppearanceHeader, then
 * GetAppearanceOptions, then SetOptionsUseFont. No state is kept, and NoInlining keeps each
 * wrapper a separate call frame.
 */
namespace eldaVex.Report
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public partial class dlgGoodsDiscountSetup : XtraForm
    {
        /// <summary>
        /// Returns the header AppearanceObject typed as object, so GetAppearanceOptions and
        /// SetAppearanceFont can cast it back and change how the column caption is drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnAppearanceHeader(object e)
        {
            return ((GridColumn) e).AppearanceHeader;
        }

        /// <summary>
        /// The AppearanceOptions returned here is the object whose UseFont and UseImage flags are
        /// set by SetOptionsUseFont and SetOptionsUseImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object e)
        {
            return ((AppearanceObject) e).Options;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnCaption(object e, object f)
        {
            ((GridColumn) e).Caption = (string) f;
        }

        /// <summary>
        /// FieldName ties the column to a field of the grid's data source by name, so its value has
        /// to match a column name of the bound table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFieldName(object e, object f)
        {
            ((GridColumn) e).FieldName = (string) f;
        }

        /// <summary>
        /// FixedStyle.Left or Right pins the column to that edge so it stays in view while the grid
        /// scrolls sideways; FixedStyle.None releases it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFixed(object e, FixedStyle f)
        {
            ((GridColumn) e).Fixed = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object f)
        {
            ((GridColumn) e).Name = (string) f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisible(object e, bool f)
        {
            ((GridColumn) e).Visible = f;
        }

        /// <summary>
        /// VisibleIndex is the column's position among the shown columns, counting from 0 at the
        /// left.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisibleIndex(object e, int f)
        {
            ((GridColumn) e).VisibleIndex = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int f)
        {
            ((GridColumn) e).Width = f;
        }

        /// <summary>
        /// Hands back the column's OptionsColumn as object so SetOptionsColumnAllowEdit can cast it
        /// back; changes made through it affect this column only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnOptions(object e)
        {
            return ((GridColumn) e).OptionsColumn;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOptionsColumnAllowEdit(object e, bool f)
        {
            ((OptionsColumn) e).AllowEdit = f;
        }

        /// <summary>
        /// The summary item comes from the column itself, so SetSummaryFieldName, SetSummaryType
        /// and SetSummaryDisplayFormat all act on the footer cell under this column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnSummaryItem(object e)
        {
            return ((GridColumn) e).SummaryItem;
        }

        /// <summary>
        /// DisplayFormat is a composite format applied to the summary value: with SummaryType Sum
        /// and "{0:n2}", a total of 1234.5 is shown as "1,234.50" under en-US culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSummaryDisplayFormat(object e, object f)
        {
            ((GridSummaryItem) e).DisplayFormat = (string) f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSummaryFieldName(object e, object f)
        {
            ((GridSummaryItem) e).FieldName = (string) f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSummaryType(object e, SummaryItemType f)
        {
            ((GridSummaryItem) e).SummaryType = f;
        }

        /// <summary>
        /// Returns the column's FormatInfo, which SetFormatString and SetFormatType then cast back
        /// and fill in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnDisplayFormat(object e)
        {
            return ((GridColumn) e).DisplayFormat;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatString(object e, object f)
        {
            ((FormatInfo) e).FormatString = (string) f;
        }

        /// <summary>
        /// FormatType decides how FormatString is read: Numeric with "n0" shows 1234.5 as "1,235"
        /// under en-US, while DateTime would treat the same string as a date pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatType(object e, FormatType f)
        {
            ((FormatInfo) e).FormatType = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object e, object f)
        {
            ((AppearanceObject) e).Font = (System.Drawing.Font) f;
        }

        /// <summary>
        /// UseFont tells the appearance to apply its own Font rather than the inherited one; it is
        /// set separately from SetAppearanceFont.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOptionsUseFont(object e, bool f)
        {
            ((AppearanceOptions) e).UseFont = f;
        }

        /// <summary>
        /// The ControlCollection returned here is what AddControl expects; in WinForms, adding a
        /// control that already has a parent moves it to this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control) e).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object f)
        {
            ((System.Windows.Forms.Control.ControlCollection) e).Add((System.Windows.Forms.Control) f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object e, object f)
        {
            ((System.Windows.Forms.Control) e).Text = (string) f;
        }

        /// <summary>
        /// Returns the image from the Resources method it calls, typed as object for SetButtonImage
        /// or SetAppearanceImage to cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImageA()
        {
            return Properties.Resources.RPsApnQsaE();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object e, object f)
        {
            ((SimpleButton) e).Image = (System.Drawing.Image) f;
        }

        /// <summary>
        /// A SuperToolTip is put together in steps: set an item's text here, get the tip's Items,
        /// add the item with AddToolTipItem, then attach the tip with SetSuperTip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipItemText(object e, object f)
        {
            ((DevExpress.Utils.ToolTipItem) e).Text = (string) f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSuperToolTipItems(object e)
        {
            return ((DevExpress.Utils.SuperToolTip) e).Items;
        }

        /// <summary>
        /// Passes through the int that ToolTipItemCollection.Add returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToolTipItem(object e, object f)
        {
            return ((DevExpress.Utils.ToolTipItemCollection) e).Add((DevExpress.Utils.BaseToolTipItem) f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSuperTip(object e, object f)
        {
            ((BaseControl) e).SuperTip = (DevExpress.Utils.SuperToolTip) f;
        }

        /// <summary>
        /// In WinForms, pressing a button whose DialogResult is not None on a modally shown form
        /// closes that form and makes this value the form's result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object e, System.Windows.Forms.DialogResult f)
        {
            ((DevExpress.XtraEditors.BaseButton) e).DialogResult = f;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate or the cast throws; each call subscribes
        /// once more, so calling twice with one handler runs it twice per click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object f)
        {
            ((System.Windows.Forms.Control) e).Click += (EventHandler) f;
        }

        /// <summary>
        /// Panel1 and Panel2 are the containers on either side of the splitter; controls are added
        /// to them through GetControls and AddControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSplitPanel1(object e)
        {
            return ((SplitContainerControl) e).Panel1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSplitPanel2(object e)
        {
            return ((SplitContainerControl) e).Panel2;
        }

        /// <summary>
        /// SplitterPosition is the splitter's offset in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterPosition(object e, int f)
        {
            ((SplitContainerControl) e).SplitterPosition = f;
        }

        /// <summary>
        /// EditID and ID are separate integer properties of ControlGoodsType; SetGoodsTypeID writes
        /// the second, and GetGoodsTypeID reads it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsTypeEditID(object e, int value)
        {
            ((ZalneNex.Dev.Temp.ControlGoodsType) e).EditID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object e, object f)
        {
            ((BaseEdit) e).EditValue = f;
        }

        /// <summary>
        /// With EnterMoveNextControl on, pressing Enter in the editor moves focus to the next
        /// control in tab order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object e, bool f)
        {
            ((TextEdit) e).EnterMoveNextControl = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsTypeID(object e, int value)
        {
            ((ZalneNex.Dev.Temp.ControlGoodsType) e).ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonEditButtons(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit) e).Buttons;
        }

        /// <summary>
        /// The cast needs an EditorButton array, and AddRange appends its buttons after any buttons
        /// already in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object e, object f)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection) e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[]) f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditValueChangedHandler(object e, object f)
        {
            ((BaseEdit) e).EditValueChanged += (EventHandler) f;
        }

        /// <summary>
        /// NullText is what the editor shows while its value is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryNullText(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem) e).NullText = (string) f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDoubleClickHandler(object e, object f)
        {
            ((System.Windows.Forms.Control) e).DoubleClick += (EventHandler) f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckEditCaption(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit) e).Caption = (string) f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditTabStop(object e, bool f)
        {
            ((BaseEdit) e).TabStop = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object e, object f)
        {
            ((CheckEdit) e).CheckedChanged += (EventHandler) f;
        }

        /// <summary>
        /// The handler has to be a CellValueChangedEventHandler; it subscribes on the column view
        /// rather than on the grid control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChangedHandler(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView) e).CellValueChanged += (CellValueChangedEventHandler) f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object e, System.Windows.Forms.AnchorStyles f)
        {
            ((System.Windows.Forms.Control) e).Anchor = f;
        }

        /// <summary>
        /// The label's AppearanceObject is returned so SetAppearanceImage and SetOptionsUseImage
        /// can put an image on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLabelAppearance(object e)
        {
            return ((LabelControl) e).Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImageB()
        {
            return Properties.Resources.WMNdW5SjO6();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceImage(object e, object f)
        {
            ((AppearanceObject) e).Image = (System.Drawing.Image) f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOptionsUseImage(object e, bool f)
        {
            ((AppearanceOptions) e).UseImage = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelAutoSizeMode(object e, LabelAutoSizeMode f)
        {
            ((LabelControl) e).AutoSizeMode = f;
        }

        /// <summary>
        /// Cursors.Hand is a shared system cursor that SetControlCursor can assign to any number of
        /// controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHandCursor()
        {
            return System.Windows.Forms.Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object e, object f)
        {
            ((System.Windows.Forms.Control) e).Cursor = (System.Windows.Forms.Cursor) f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImageC()
        {
            return Properties.Resources.smDAr1lp07();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlImeMode(object e, System.Windows.Forms.ImeMode f)
        {
            ((System.Windows.Forms.Control) e).ImeMode = f;
        }

        /// <summary>
        /// Precision is the number of digits the calculator editor keeps after the decimal point,
        /// for example 2 for cents.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalcEditPrecision(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit) e).Precision = f;
        }

        /// <summary>
        /// ReadOnly is set on the repository item, so every editor or grid cell that uses this item
        /// becomes read-only together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryReadOnly(object e, bool f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem) e).ReadOnly = f;
        }

        /// <summary>
        /// In DevExpress, check editors that share one RadioGroupIndex act as a radio group, where
        /// checking one unchecks the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckEditRadioGroupIndex(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit) e).RadioGroupIndex = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImageD()
        {
            return Properties.Resources.PhAPoFCV1Y();
        }

        /// <summary>
        /// With AutoScaleMode Font, WinForms compares these recorded dimensions with the current
        /// font: designed at 6x13 and run at 7x15, sizes scale by 7/6 across and 15/13 down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF f)
        {
            ((System.Windows.Forms.ContainerControl) e).AutoScaleDimensions = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode f)
        {
            ((System.Windows.Forms.ContainerControl) e).AutoScaleMode = f;
        }

        /// <summary>
        /// ClientSize is the inner area of the form, without its border and title bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Form) e).ClientSize = f;
        }

        /// <summary>
        /// Same body as GetControls, applied here to the form itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object e)
        {
            return ((System.Windows.Forms.Control) e).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object f)
        {
            ((System.Windows.Forms.Control) e).Name = (string) f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object e, System.Windows.Forms.FormStartPosition f)
        {
            ((System.Windows.Forms.Form) e).StartPosition = f;
        }

        /// <summary>
        /// The Load handler runs once, before the form is first shown, and must be an EventHandler
        /// for the cast to succeed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object f)
        {
            ((System.Windows.Forms.Form) e).Load += (EventHandler) f;
        }

        /// <summary>
        /// EndInit closes the ISupportInitialize batch of a component whose properties were set in
        /// a row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(object e)
        {
            ((ISupportInitialize) e).EndInit();
        }

        /// <summary>
        /// ResumeLayout(false) lifts the suspension without laying out at once; PerformLayout then
        /// forces a single layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool f)
        {
            ((System.Windows.Forms.Control) e).ResumeLayout(f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control) e).PerformLayout();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout but only accepts an XtraForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool f)
        {
            ((DevExpress.XtraEditors.XtraForm) e).ResumeLayout(f);
        }

        /// <summary>
        /// DataMgrSql.Instance is returned as object and cast to ZalneNex.Db.SqlConn by
        /// GetConnection, GetTransaction and ExecuteForTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataManager()
        {
            return eldaVex.Data.DataMgrSql.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConnection(object e)
        {
            return ((ZalneNex.Db.SqlConn) e).Connection;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTransaction(object e)
        {
            return ((ZalneNex.Db.SqlConn) e).Trans;
        }

        /// <summary>
        /// The casts let GetConnection and GetTransaction results be passed straight in; a null
        /// transaction goes through the cast unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitIni(object e, object f)
        {
            ZalneNex.Db.Ini.Init((System.Data.Common.DbConnection) e, (System.Data.Common.DbTransaction) f);
        }

        /// <summary>
        /// Forwards a string to SysCfg.EncodeConfigWarehouse and returns its result as object, so
        /// it can be passed on as a string key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EncodeWarehouseKey(object e)
        {
            return eldaVex.SysCfg.EncodeConfigWarehouse((string) e);
        }

        /// <summary>
        /// Both integer wrappers pass the string key and the integer on unchanged and return what
        /// the Ini calls return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ReadIniInt(object e, int f)
        {
            return ZalneNex.Db.Ini.IniDbReadInt((string) e, f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool WriteIniInt(object e, int f)
        {
            return ZalneNex.Db.Ini.IniDbWriteInt((string) e, f);
        }

        /// <summary>
        /// Takes and returns nothing; all of its effect lies in the static call it forwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            sOgGajLUxj8wcimBCN.PTYl8iBnBkLvGvyEgV.IKrytObzao6BG();
        }

        /// <summary>
        /// The cast needs a GridColumn array; an array of an unrelated element type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGrid(object e, object f)
        {
            ZalneNex.Dev.DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView) e, (GridColumn[]) f);
        }

        /// <summary>
        /// GridView's behavior options are returned as object and cast to their
        /// ColumnViewOptionsBehavior base in SetViewEditable, where Editable false stops in-place
        /// editing across the whole view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsBehavior(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView) e).OptionsBehavior;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewEditable(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior) e).Editable = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelp(object e, object f, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager) e).Add(f, htType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelpClick(object e, object f, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager) e).AddClick(f, htType);
        }

        /// <summary>
        /// The object argument binds to string.Format's one-value overload, so FormatOne("{0}%", 5)
        /// gives "5%"; a format that names {1} throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatOne(object e, object f)
        {
            return string.Format((string) e, f);
        }

        /// <summary>
        /// FormatTwo("{0}-{1}", "A", 7) gives "A-7".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatTwo(object e, object f, object m)
        {
            return string.Format((string) e, f, m);
        }

        /// <summary>
        /// Runs the SQL text on the SqlConn and returns its result as object; CloneTable and
        /// GetDefaultView cast such results to DataTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ExecuteForTable(object e, object f)
        {
            return ((ZalneNex.Db.SqlConn) e).ExecuteForTable((string) f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object e, object f)
        {
            ((DevExpress.XtraGrid.GridControl) e).DataSource = f;
        }

        /// <summary>
        /// DataTable.Clone copies the columns and constraints but no rows, giving an empty table
        /// with the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CloneTable(object e)
        {
            return ((System.Data.DataTable) e).Clone();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsTypeID(object e)
        {
            return ((ZalneNex.Dev.Temp.ControlGoodsType) e).ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsTypeChildIDs(object e)
        {
            return ((ZalneNex.Dev.Temp.ControlGoodsType) e).GetChildIDs();
        }

        /// <summary>
        /// C# string concatenation treats null as empty, so "a" plus null gives "a".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e, object f)
        {
            return ((string) e) + ((string) f);
        }

        /// <summary>
        /// EditValue is the editor's typed value and may be null or a non-string, while
        /// GetControlText returns its displayed text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditValue(object e)
        {
            return ((BaseEdit) e).EditValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e)
        {
            return ((System.Windows.Forms.Control) e).Text;
        }

        /// <summary>
        /// A null input throws NullReferenceException here instead of returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string) e).Trim();
        }

        /// <summary>
        /// Both sides are cast to string so that != compares contents ordinally instead of
        /// references; null against "x" gives true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object e, object f)
        {
            return ((string)e != (string)f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object e)
        {
            return ((string) e).Length;
        }

        /// <summary>
        /// Remove(start, count) cuts count characters from start: on "a, b, " with start 4 (length
        /// 6 minus 2) and count 2 it gives "a, b"; a range past the end throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveFromString(object e, int f, int m)
        {
            return ((string) e).Remove(f, m);
        }

        /// <summary>
        /// GetGridDataSource, GetDefaultView and SetRowFilter work as a chain: the grid's source
        /// must be a DataTable, and the filter is set on its DefaultView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridDataSource(object e)
        {
            return ((DevExpress.XtraGrid.GridControl) e).DataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultView(object e)
        {
            return ((System.Data.DataTable) e).DefaultView;
        }

        /// <summary>
        /// RowFilter takes a DataColumn expression such as "ID IN (1,2)"; invalid syntax throws
        /// when it is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowFilter(object e, object f)
        {
            ((System.Data.DataView) e).RowFilter = (string) f;
        }

        /// <summary>
        /// GetCurrentMethod reports the method it is executing in, and because NoInlining keeps
        /// this wrapper a separate frame, that method is this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentMethod()
        {
            return System.Reflection.MethodBase.GetCurrentMethod();
        }

        /// <summary>
        /// The last argument must be a string array or null, and whatever ShowLog returns is passed
        /// back as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ShowLog(object e, object f, object m)
        {
            return ZalneNex.PublicFunc.ShowLog((Exception) e, (System.Reflection.MethodBase) f, (string[]) m);
        }

        /// <summary>
        /// Reads Checked from a CheckEdit; any other editor type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e)
        {
            return ((CheckEdit)e).Checked;
        }
    }
}
