// Stand-in for DevExpress: the base of controls that host in-place editors (DevExpress.XtraEditors.Container.EditorContainer)
// and the repository of their editor settings (DevExpress.XtraEditors.Repository.RepositoryItemCollection).
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Container
{
    public class EditorContainer : Control
    {
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
