namespace eldaVex.Register
{
    public partial class dlgPayments : DevExpress.XtraEditors.XtraForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object e, bool f)
        {
            ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, System.Windows.Forms.DockStyle f)
        {
            ((System.Windows.Forms.Control)e).Dock = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderAutoFill(object e, DevExpress.Utils.DefaultBoolean f)
        {
            ((DevExpress.XtraTab.XtraTabControl)e).HeaderAutoFill = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderButtons(object e, DevExpress.XtraTab.TabButtons f)
        {
            ((DevExpress.XtraTab.XtraTabControl)e).HeaderButtons = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderOrientation(object e, DevExpress.XtraTab.TabOrientation f)
        {
            ((DevExpress.XtraTab.XtraTabControl)e).HeaderOrientation = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowTabHeader(object e, DevExpress.Utils.DefaultBoolean f)
        {
            ((DevExpress.XtraTab.XtraTabControl)e).ShowTabHeader = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabPages(object e)
        {
            return ((DevExpress.XtraTab.XtraTabControl)e).TabPages;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTabPages(object e, object f)
        {
            ((DevExpress.XtraTab.XtraTabPageCollection)e).AddRange((DevExpress.XtraTab.XtraTabPage[])f);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabPageSize(object e, System.Drawing.Size f)
        {
            ((DevExpress.XtraTab.XtraTabPage)e).Size = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMask(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).Mask;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaskType(object e, DevExpress.XtraEditors.Mask.MaskType f)
        {
            ((DevExpress.XtraEditors.Mask.MaskProperties)e).MaskType = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelAutoSizeMode(object e, DevExpress.XtraEditors.LabelAutoSizeMode f)
        {
            ((DevExpress.XtraEditors.LabelControl)e).AutoSizeMode = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode f)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleMode = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Form)e).ClientSize = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object e, bool f)
        {
            ((System.Windows.Forms.Form)e).MaximizeBox = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object e, bool f)
        {
            ((System.Windows.Forms.Form)e).MinimizeBox = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Name = (string)f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object e, System.Windows.Forms.FormStartPosition f)
        {
            ((System.Windows.Forms.Form)e).StartPosition = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object f)
        {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler)f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool f)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(f);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).PerformLayout();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool f)
        {
            ((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(f);
        }
    }
}
