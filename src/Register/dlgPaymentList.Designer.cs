namespace eldaVex.Register
{
    public partial class dlgPaymentList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        internal static void SetAutoScaleDimensions(object control, System.Drawing.SizeF size) {
            ((System.Windows.Forms.ContainerControl)control).AutoScaleDimensions = size;
        }

        internal static void SetAutoScaleMode(object control, System.Windows.Forms.AutoScaleMode mode) {
            ((System.Windows.Forms.ContainerControl)control).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, System.Drawing.Size size) {
            ((System.Windows.Forms.Form)form).ClientSize = size;
        }

        internal static object GetControls(object control) {
            return ((System.Windows.Forms.Control)control).Controls;
        }

        internal static void SetName(object control, object name) {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        internal static void AddLoadHandler(object form, object handler) {
            ((System.Windows.Forms.Form)form).Load += (System.EventHandler)handler;
        }

        internal static void ResumeControlLayout(object control, bool performLayout) {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        internal static void EndInit(object component) {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        internal static void PerformControlLayout(object control) {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        internal static void ResumeFormLayout(object form, bool performLayout) {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
