// Stand-in for Infragistics namespaces that this program names in `using` directives only
// (Infragistics.Documents.Excel, Infragistics.Shared, Infragistics.Win.UltraWinEditors,
// Infragistics.Win.UltraWinTabs, Infragistics.Win.UltraWinToolbars): no type of theirs is called.
// A namespace exists for the compiler only with a type in it, so each holds an internal marker.

namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Marks the namespace; the program uses none of its types.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Infragistics.Shared
{
    /// <summary>
    /// Marks the namespace; the program uses none of its types.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// Marks the namespace; the program uses none of its types.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    /// <summary>
    /// Marks the namespace; the program uses none of its types.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Marks the namespace; the program uses none of its types.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
