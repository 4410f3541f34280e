// Stand-in for DevExpress: grid namespaces that eldaVex names in using directives without using a type from them.
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Printing { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Selection { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Registrator { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Localization { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Export { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraTreeList.Repository { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraPivotGrid { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraCharts { internal static class NamespaceAnchor { } }
