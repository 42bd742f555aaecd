// Stands in for the ComponentOne namespaces that the callers import and take nothing from (C1.Win.C1Report, its Export, C1.Win.C1ReportDesigner.Designers, C1.Win.Olap.Localization, C1.C1Preview.Util, .Export and .Diagnostics): each holds one empty internal class, so that the namespace exists.
namespace C1.Win.C1Report { internal static class NamespaceHolder { } }
namespace C1.Win.C1Report.Export { internal static class NamespaceHolder { } }
namespace C1.Win.C1ReportDesigner.Designers { internal static class NamespaceHolder { } }
namespace C1.Win.Olap.Localization { internal static class NamespaceHolder { } }
namespace C1.C1Preview.Util { internal static class NamespaceHolder { } }
namespace C1.C1Preview.Export { internal static class NamespaceHolder { } }
namespace C1.C1Preview.Diagnostics { internal static class NamespaceHolder { } }
