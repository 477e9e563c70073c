// Stand-in for DevComponents SuperGrid: the DevComponents.DotNetBar.SuperGrid.Primitives namespace, which
// LMS imports (GeneralTransferForm.cs) without using anything from it.
namespace DevComponents.DotNetBar.SuperGrid.Primitives
{
    internal static class NamespaceMarker
    {
    }
}
