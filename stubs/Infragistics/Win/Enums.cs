// Stand-in for the Infragistics Windows Forms enumerations of the same names (Infragistics.Win),
// written from this program's calls: the values its Designer files and forms set.

namespace Infragistics.Win
{
    #region DefaultableBoolean

    /// <summary>
    /// A boolean that can also be left to its default.
    /// </summary>
    public enum DefaultableBoolean
    {
        Default = 0,
        True = 1,
        False = 2
    }

    #endregion

    #region UIElementBorderStyle

    /// <summary>
    /// Border style of a grid element; kept as set.
    /// </summary>
    public enum UIElementBorderStyle
    {
        Default = 0,
        Solid = 1,
        Dotted = 2,
        Rounded2 = 3
    }

    #endregion

    #region HAlign

    /// <summary>
    /// Horizontal alignment of a text or an image.
    /// </summary>
    public enum HAlign
    {
        Default = 0,
        Left = 1,
        Center = 2,
        Right = 3
    }

    #endregion

    #region GradientStyle

    /// <summary>
    /// Background gradient; kept as set, the stand-in paints plain colours.
    /// </summary>
    public enum GradientStyle
    {
        Default = 0,
        Horizontal = 1,
        Vertical = 2,
        Elliptical = 3,
        VerticalBump = 4
    }

    #endregion

    #region GradientAlignment

    /// <summary>
    /// What a background gradient is aligned on; kept as set.
    /// </summary>
    public enum GradientAlignment
    {
        Default = 0,
        Element = 1
    }

    #endregion

    #region TextTrimming

    /// <summary>
    /// How a text too long for its cell is cut; kept as set.
    /// </summary>
    public enum TextTrimming
    {
        Default = 0,
        EllipsisCharacter = 1
    }

    #endregion

    #region HeaderStyle

    /// <summary>
    /// Look of the column headers; kept as set.
    /// </summary>
    public enum HeaderStyle
    {
        Default = 0,
        WindowsXPCommand = 1,
        XPThemed = 2
    }

    #endregion
}
