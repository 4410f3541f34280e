// Stand-in for DevExpress: super tooltips (DevExpress.Utils), shown as the plain text of their items.
using System;
using System.Collections.Generic;
using System.Text;

namespace DevExpress.Utils
{
    public abstract class BaseToolTipItem
    {
        internal SuperToolTip Owner { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        private string m_text;

        // A new text is shown by the controls that use the owning tooltip.
        public string Text { get { return m_text; } set { m_text = value; if (Owner != null) Owner.OnChanged(); } }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        private readonly SuperToolTip m_owner;

        internal ToolTipItemCollection(SuperToolTip owner) { m_owner = owner; }

        public new int Add(BaseToolTipItem item) { item.Owner = m_owner; base.Add(item); m_owner.OnChanged(); return Count - 1; }
    }

    public class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(this); }

        public ToolTipItemCollection Items { get; private set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }

        internal event EventHandler Changed;
        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        // The text a plain WinForms tooltip shows for this super tooltip.
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (BaseToolTipItem i in Items)
            {
                ToolTipItem t = i as ToolTipItem;
                if (t == null || string.IsNullOrEmpty(t.Text)) continue;
                if (sb.Length > 0) sb.AppendLine();
                sb.Append(t.Text);
            }
            return sb.ToString();
        }
    }
}
