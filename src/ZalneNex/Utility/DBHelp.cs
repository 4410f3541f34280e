/*
 * Puts saved control values back on a form, reading them from XML name and value pairs.
 */
using System.Windows.Forms;
using System.Xml.Linq;

namespace ZalneNex.Utility
{
    /// <summary>窗体控件值的保存格式：&lt;Form&gt;&lt;Control Name=".." Value=".."/&gt;…&lt;/Form&gt;</summary>
    public static class DBHelp
    {
        /// <summary>把保存的控件值放回窗体上同名的控件；没有保存过（空文本）时什么也不做</summary>
        public static void Deserializa(Control form, string strXml)
        {
            if (string.IsNullOrEmpty(strXml))
                return;
            // Find also searches nested controls and can return several, and each one gets the
            // value. Names with no matching control are skipped, and malformed XML makes Parse
            // throw.
            foreach (XElement e in XElement.Parse(strXml).Elements("Control"))
                foreach (Control c in form.Controls.Find((string)e.Attribute("Name"), true))
                    c.Text = (string)e.Attribute("Value");
        }
    }
}
