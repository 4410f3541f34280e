// Stand-in for DevExpress: a key shortcut (DevExpress.Utils.KeyShortcut) over System.Windows.Forms.Keys.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
    }
}
