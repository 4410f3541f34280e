// Stand-in for DevExpress: namespaces that eldaVex names in using directives without using a type from them.
namespace DevExpress.XtraBars.Alerter { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraPrintingLinks { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraReports.Service { internal static class NamespaceAnchor { } }
