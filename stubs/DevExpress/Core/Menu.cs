// Stand-in for DevExpress: DevExpress.Utils.Menu (the menu-manager marker that bar managers implement)
// and the namespaces that src names only in using lines.
namespace DevExpress.Utils.Menu
{
    /// <summary>Implemented by a bar manager; editors, grids and drop-down buttons take it as MenuManager.</summary>
    public interface IDXMenuManager
    {
    }
}

namespace DevExpress.Utils.PropertyGridControl { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.Text { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraSplashScreen { internal static class NamespacePlaceholder { } }

namespace DevExpress.Utils.Menu
{
    /// <summary>A popup that a DropDownButton opens (a bar popup menu implements it).</summary>
    public interface IDXDropDownControl
    {
        void ShowPopup(System.Drawing.Point screenPoint);
    }
}
