// Namespaces that 009 names only in `using` directives (no type of them is used). A namespace exists
// in an assembly only through a type, so each gets one empty internal class.
namespace LorvaBex.vControl.ChildControl { internal static class NamespaceMarker { } }
namespace LorvaBex.vControl.Assembly { internal static class NamespaceMarker { } }
namespace LorvaBex.vControl.Case.DataPageCase { internal static class NamespaceMarker { } }
namespace LorvaBex.vControl.Class.Collect { internal static class NamespaceMarker { } }
namespace LorvaBex.vControl.CoustomControl.TreeControl { internal static class NamespaceMarker { } }
namespace LorvaBex.vControl.Drawing { internal static class NamespaceMarker { } }
namespace LorvaBex.vControl.ExForm { internal static class NamespaceMarker { } }
namespace LorvaBex.vControl.ExtendOperation { internal static class NamespaceMarker { } }
namespace LorvaBex.vControl.OperationInterface.RowInterface { internal static class NamespaceMarker { } }
namespace LorvaBex.vControl.PrintHelp { internal static class NamespaceMarker { } }
namespace LorvaBex.vDateTime { internal static class NamespaceMarker { } }
