// Stand-in for DevExpress: DevExpress.XtraBars.Helpers.SkinHelper, and the namespaces of the bars part
// that src names only in using lines.
namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>Fills a skin picker with the skins there are: the stand-in draws no skins, so only
        /// the one in force (UserLookAndFeel.Default.SkinName) is offered.</summary>
        public static void InitSkinGallery(DevExpress.XtraEditors.PopupGalleryEdit gallery, bool useDefaultCustomization, bool ribbonGallery, bool showBonusSkins)
        {
            if (gallery == null) return;
            string current = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
            gallery.Properties.Items.BeginUpdate();
            try
            {
                gallery.Properties.Items.Clear();
                if (!string.IsNullOrEmpty(current)) gallery.Properties.Items.Add(current);
            }
            finally { gallery.Properties.Items.EndUpdate(); }
        }

        public static void InitSkinGallery(DevExpress.XtraEditors.PopupGalleryEdit gallery, bool useDefaultCustomization, bool ribbonGallery)
        {
            InitSkinGallery(gallery, useDefaultCustomization, ribbonGallery, true);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Navigation { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.TileBar { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Utils { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Docking2010.Views.Widget { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraNavBar { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraTabbedMdi { internal static class NamespacePlaceholder { } }
