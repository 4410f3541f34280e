// Stand-in for DevExpress: input masks (DevExpress.XtraEditors.Mask); numeric masks filter keys and format the value.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        private MaskType m_type;
        private string m_mask;

        public MaskType MaskType { get { return m_type; } set { m_type = value; OnChanged(); } }
        public string EditMask { get { return m_mask; } set { m_mask = value; OnChanged(); } }

        public event System.EventHandler Changed;
        private void OnChanged() { if (Changed != null) Changed(this, System.EventArgs.Empty); }
    }
}
