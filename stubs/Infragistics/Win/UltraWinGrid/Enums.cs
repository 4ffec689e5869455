// Stand-in for the Infragistics grid enumerations of the same names
// (Infragistics.Win.UltraWinGrid), written from this program's calls: the values its Designer
// files and forms set.

namespace Infragistics.Win.UltraWinGrid
{
    #region Activation

    /// <summary>
    /// Whether the cells of a column can be edited: only AllowEdit leaves them editable.
    /// </summary>
    public enum Activation
    {
        AllowEdit = 0,
        ActivateOnly = 1,
        NoEdit = 2,
        Disabled = 3
    }

    #endregion

    #region CellClickAction

    /// <summary>
    /// What a click in a cell does: select the row, or edit the cell.
    /// </summary>
    public enum CellClickAction
    {
        Default = 0,
        Edit = 1,
        EditAndSelectText = 2,
        RowSelect = 3,
        CellSelect = 4
    }

    #endregion

    #region HeaderClickAction

    /// <summary>
    /// What a click on a column header does; kept as set.
    /// </summary>
    public enum HeaderClickAction
    {
        Default = 0,
        SortSingle = 1,
        SortMulti = 2
    }

    #endregion

    #region FilterUIType

    /// <summary>
    /// How the rows are filtered; kept as set.
    /// </summary>
    public enum FilterUIType
    {
        Default = 0,
        FilterRow = 1
    }

    #endregion

    #region SelectType

    /// <summary>
    /// How many rows can be selected at once.
    /// </summary>
    public enum SelectType
    {
        Default = 0,
        Single = 1,
        Extended = 2
    }

    #endregion

    #region ScrollStyle

    /// <summary>
    /// How the grid scrolls; kept as set.
    /// </summary>
    public enum ScrollStyle
    {
        Default = 0,
        Immediate = 1
    }

    #endregion

    #region ScrollBounds

    /// <summary>
    /// How far the grid scrolls; kept as set.
    /// </summary>
    public enum ScrollBounds
    {
        Default = 0,
        ScrollToFill = 1
    }

    #endregion

    #region ViewStyleBand

    /// <summary>
    /// How the bands are laid out; kept as set, the stand-in shows the first band as a list.
    /// </summary>
    public enum ViewStyleBand
    {
        Default = 0,
        OutlookGroupBy = 1
    }

    #endregion

    #region ColumnStyle

    /// <summary>
    /// Editor of a column; kept as set.
    /// </summary>
    public enum ColumnStyle
    {
        Default = 0,
        DateTimeWithoutDropDown = 1
    }

    #endregion

    #region RowArea

    /// <summary>
    /// Part of a row that was double-clicked.
    /// </summary>
    public enum RowArea
    {
        Cell = 0,
        DataArea = 1
    }

    #endregion
}
