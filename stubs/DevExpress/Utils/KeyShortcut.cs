// Stand-in for DevExpress: a key shortcut (DevExpress.Utils.KeyShortcut) over System.Windows.Forms.Keys.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public static KeyShortcut Empty { get { return new KeyShortcut(); } }
        public override string ToString() { return IsExist ? new KeysConverter().ConvertToString(Key) : ""; }
    }
}
