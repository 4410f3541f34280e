namespace eldaVex.Administraton
{
    public partial class dlgProductAdd : eldaVex.Temp.dlgBaseAddEdit
    {
        internal static void SetEditValue(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValue = f;

        }
        internal static void SetEnterMoveNextControl(object e, bool f)
        {
            ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = f;

        }
        internal static void SetGoodsTypeId(object e, int value)
        {
            ((ZalneNex.Dev.Temp.ControlGoodsType)e).ID = value;

        }
        internal static object GetEditorButtons(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;

        }
        internal static void AddEditorButtons(object e, object f)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])f);

        }
        internal static void SetToolTipItemText(object e, object f)
        {
            ((DevExpress.Utils.ToolTipItem)e).Text = (string)f;

        }
        internal static object GetSuperToolTipItems(object e)
        {
            return ((DevExpress.Utils.SuperToolTip)e).Items;

        }
        internal static int AddToolTipItem(object e, object f)
        {
            return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f);

        }
        internal static void SetSuperTip(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)f;

        }
        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles f)
        {
            ((System.Windows.Forms.Control)e).Anchor = f;

        }
        internal static object GetLabelAppearance(object e)
        {
            return ((DevExpress.XtraEditors.LabelControl)e).Appearance;

        }
        internal static object GetResourceImageA()
        {
            return eldaVex.Properties.Resources.MjPhxQ6U81();

        }
        internal static void SetAppearanceImage(object e, object f)
        {
            ((DevExpress.Utils.AppearanceObject)e).Image = (System.Drawing.Image)f;

        }
        internal static object GetAppearanceOptions(object e)
        {
            return ((DevExpress.Utils.AppearanceObject)e).Options;

        }
        internal static void SetUseImage(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions)e).UseImage = f;

        }
        internal static void SetLabelAutoSizeMode(object e, DevExpress.XtraEditors.LabelAutoSizeMode f)
        {
            ((DevExpress.XtraEditors.LabelControl)e).AutoSizeMode = f;

        }
        internal static object GetHandCursor()
        {
            return System.Windows.Forms.Cursors.Hand;

        }
        internal static void SetControlCursor(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Cursor = (System.Windows.Forms.Cursor)f;

        }
        internal static void AddClickHandler(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)f;

        }
        internal static object GetResourceImageB()
        {
            return eldaVex.Properties.Resources.xjsAOmB9DY();

        }
        internal static object GetRepositoryItemAppearance(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).Appearance;

        }
        internal static void SetAppearanceFont(object e, object f)
        {
            ((DevExpress.Utils.AppearanceObject)e).Font = (System.Drawing.Font)f;

        }
        internal static void SetUseFont(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions)e).UseFont = f;

        }
        internal static object GetAppearanceDropDown(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)e).AppearanceDropDown;

        }
        internal static void SetDropDownRows(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).DropDownRows = f;

        }
        internal static void SetPictureSizeMode(object e, DevExpress.XtraEditors.Controls.PictureSizeMode f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit)e).SizeMode = f;

        }
        internal static void AddDoubleClickHandler(object e, object f)
        {
            ((System.Windows.Forms.Control)e).DoubleClick += (System.EventHandler)f;

        }
        internal static object GetDisplayFormat(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).DisplayFormat;

        }
        internal static void SetFormatString(object e, object f)
        {
            ((DevExpress.Utils.FormatInfo)e).FormatString = (string)f;

        }
        internal static void SetFormatType(object e, DevExpress.Utils.FormatType f)
        {
            ((DevExpress.Utils.FormatInfo)e).FormatType = f;

        }
        internal static void SetPrecision(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit)e).Precision = f;

        }
        internal static void SetCheckCaption(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)e).Caption = (string)f;

        }
        internal static void AddSelectedIndexChangedHandler(object e, object f)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedIndexChanged += (System.EventHandler)f;

        }
        internal static object GetResourceImageC()
        {
            return eldaVex.Properties.Resources.RPsApnQsaE();

        }
        internal static void SetImageAlignToText(object e, DevExpress.XtraEditors.ImageAlignToText f)
        {
            ((DevExpress.XtraEditors.LabelControl)e).ImageAlignToText = f;

        }
        internal static void SetButtonDialogResult(object e, System.Windows.Forms.DialogResult f)
        {
            ((DevExpress.XtraEditors.BaseButton)e).DialogResult = f;

        }
        internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF f)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = f;

        }
        internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode f)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleMode = f;

        }
        internal static void SetCancelButton(object e, object f)
        {
            ((System.Windows.Forms.Form)e).CancelButton = (System.Windows.Forms.IButtonControl)f;

        }
        internal static void SetFormClientSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Form)e).ClientSize = f;

        }
        internal static object GetChildControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;

        }
        internal static void SetFormBorderStyle(object e, System.Windows.Forms.FormBorderStyle f)
        {
            ((System.Windows.Forms.Form)e).FormBorderStyle = f;

        }
        internal static void SetMaximizeBox(object e, bool f)
        {
            ((System.Windows.Forms.Form)e).MaximizeBox = f;

        }
        internal static void SetMinimizeBox(object e, bool f)
        {
            ((System.Windows.Forms.Form)e).MinimizeBox = f;

        }
        internal static void SetControlName(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Name = (string)f;

        }
        internal static void SetStartPosition(object e, System.Windows.Forms.FormStartPosition f)
        {
            ((System.Windows.Forms.Form)e).StartPosition = f;

        }
        internal static void AddLoadHandler(object e, object f)
        {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler)f;

        }
        internal static void EndComponentInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();

        }
        internal static void ResumeControlLayout(object e, bool f)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(f);

        }
        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).PerformLayout();

        }
        internal static void ResumeFormLayout(object e, bool f)
        {
            ((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(f);

        }
    }
}
