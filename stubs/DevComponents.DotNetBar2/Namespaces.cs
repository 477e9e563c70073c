// Stand-in for DevComponents DotNetBar: namespaces the LMS code names in `using` directives without taking
// a type from them (Rendering, Editors, Schedule, Gantt). Each needs one type to exist.
namespace DevComponents.DotNetBar.Rendering
{
    internal static class NamespaceMarker { }
}

namespace DevComponents.DotNetBar.Editors
{
    internal static class NamespaceMarker { }
}

namespace DevComponents.DotNetBar.Schedule
{
    internal static class NamespaceMarker { }
}

namespace DevComponents.DotNetBar.Gantt
{
    internal static class NamespaceMarker { }
}
