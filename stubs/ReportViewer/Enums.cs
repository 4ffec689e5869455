// Stand-in for the report viewer (Microsoft.Reporting.WinForms): the display and zoom modes that
// the preview forms save and restore. Nothing of a report definition (.rdlc) is rendered.

namespace Microsoft.Reporting.WinForms
{
    #region DisplayMode

    /// <summary>
    /// Display mode of the report viewer, kept as the preview forms remember it.
    /// </summary>
    public enum DisplayMode
    {
        Normal = 0,
        PrintLayout = 1
    }

    #endregion

    #region ZoomMode

    /// <summary>
    /// Zoom mode of the report viewer, kept as the preview forms remember it.
    /// </summary>
    public enum ZoomMode
    {
        Percent = 0,
        PageWidth = 1,
        FullPage = 2
    }

    #endregion
}
