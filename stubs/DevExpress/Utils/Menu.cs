// Stand-in for DevExpress: the menu-manager interface (DevExpress.Utils.Menu) that a bar manager offers to editors for their context menus.
namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}
