// Stand-in for DevExpress: namespaces that eldaVex names in using directives without using a type from them.
namespace DevExpress.Data.Filtering { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Utils { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.PivotGrid { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Drawing { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Controls { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.Drawing { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.Popup { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceAnchor { } }
namespace DevExpress.LookAndFeel.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraSplashScreen { internal static class NamespaceAnchor { } }
