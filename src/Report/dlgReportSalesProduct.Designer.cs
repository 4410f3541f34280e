using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraPrinting.Preview;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace eldaVex.Report
{
    public partial class dlgReportSalesProduct : DevExpress.XtraEditors.XtraForm
    {
        internal static void SetBarCheckItemChecked(object item, bool value)
        {
            ((BarCheckItem)item).Checked = value;
        }

        internal static void SetPreviewCheckItemCommand(object item, PrintingSystemCommand value)
        {
            ((PrintPreviewBarCheckItem)item).Command = value;
        }

        internal static void SetPrintControlBackColor(object printControl, Color value)
        {
            ((PrintControl)printControl).BackColor = value;
        }

        internal static void SetControlDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        internal static void SetPrintControlForeColor(object printControl, Color value)
        {
            ((PrintControl)printControl).ForeColor = value;
        }

        internal static void SetPrintControlIsMetric(object printControl, bool value)
        {
            ((PrintControl)printControl).IsMetric = value;
        }

        internal static void SetControlLocation(object control, Point value)
        {
            ((Control)control).Location = value;
        }

        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        internal static void SetControlSize(object control, Size value)
        {
            ((Control)control).Size = value;
        }

        internal static void SetControlTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        internal static void SetPrintControlTooltipFont(object printControl, object value)
        {
            ((PrintControl)printControl).TooltipFont = (Font)value;
        }

        internal static void SetDockManagerForm(object dockManager, object value)
        {
            ((DockManager)dockManager).Form = (ContainerControl)value;
        }

        internal static object GetDockManagerRootPanels(object dockManager)
        {
            return ((DockManager)dockManager).RootPanels;
        }

        internal static void AddDockPanels(object panels, object value)
        {
            ((DockPanelCollection)panels).AddRange((DockPanel[])value);
        }

        internal static object GetDockManagerTopZIndexControls(object dockManager)
        {
            return ((DockManager)dockManager).TopZIndexControls;
        }

        internal static void AddTopZIndexControls(object collection, object value)
        {
            ((StringUniqueCollection)collection).AddRange((string[])value);
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddControl(object controls, object value)
        {
            ((Control.ControlCollection)controls).Add((Control)value);
        }

        internal static void SetDockPanelDock(object panel, DockingStyle value)
        {
            ((DockPanel)panel).Dock = value;
        }

        internal static void SetDockPanelId(object panel, Guid value)
        {
            ((DockPanel)panel).ID = value;
        }

        internal static void SetDockPanelLocation(object panel, Point value)
        {
            ((DockPanel)panel).Location = value;
        }

        internal static void SetDockPanelOriginalSize(object panel, Size value)
        {
            ((DockPanel)panel).OriginalSize = value;
        }

        internal static void SetDockPanelSize(object panel, Size value)
        {
            ((DockPanel)panel).Size = value;
        }

        internal static void SetControlText(object control, object value)
        {
            ((Control)control).Text = (string)value;
        }

        internal static void SetEditValue(object edit, object value)
        {
            ((BaseEdit)edit).EditValue = value;
        }

        internal static void SetEnterMoveNextControl(object edit, bool value)
        {
            ((TextEdit)edit).EnterMoveNextControl = value;
        }

        internal static void SetAllowNullInput(object item, DevExpress.Utils.DefaultBoolean value)
        {
            ((RepositoryItemTextEdit)item).AllowNullInput = value;
        }

        internal static object GetDisplayFormat(object item)
        {
            return ((RepositoryItem)item).DisplayFormat;
        }

        internal static void SetFormatString(object format, object value)
        {
            ((DevExpress.Utils.FormatInfo)format).FormatString = (string)value;
        }

        internal static void SetFormatType(object format, DevExpress.Utils.FormatType value)
        {
            ((DevExpress.Utils.FormatInfo)format).FormatType = value;
        }

        internal static object GetMask(object item)
        {
            return ((RepositoryItemTextEdit)item).Mask;
        }

        internal static void SetEditMask(object mask, object value)
        {
            ((MaskProperties)mask).EditMask = (string)value;
        }

        internal static void SetGoodsTypeId(object control, int value)
        {
            ((ZalneNex.Dev.Temp.ControlGoodsType)control).ID = value;
        }

        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetAutoScaleDimensions(object container, SizeF value)
        {
            ((ContainerControl)container).AutoScaleDimensions = value;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode value)
        {
            ((ContainerControl)container).AutoScaleMode = value;
        }

        internal static void SetClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        internal static object GetFormControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetFormName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void EndInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
