// Stand-in for DevComponents DotNetBar: the SuperGrid stand-in (stubs/DevComponents.DotNetBar.SuperGrid) shares the markup renderer.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("DevComponents.DotNetBar.SuperGrid")]
