// Stand-in for DevExpress: the namespaces of the tree-list/export part that src names only in using lines.
namespace DevExpress.Office.Utils { internal static class NamespacePlaceholder { } }
namespace DevExpress.Spreadsheet { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraCharts { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraReports.Design { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraVerticalGrid.Events { internal static class NamespacePlaceholder { } }
