// Stand-in for DevExpress: super tooltips (DevExpress.Utils), shown as the plain text of their items.
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace DevExpress.Utils
{
    public abstract class BaseToolTipItem { }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public int LeftIndent { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public new int Add(BaseToolTipItem item) { base.Add(item); return Count - 1; }
        public ToolTipItem Add(string text) { ToolTipItem i = new ToolTipItem { Text = text }; base.Add(i); return i; }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }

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
