// Stand-in for the Infragistics grid events of the same names (Infragistics.Win.UltraWinGrid:
// InitializeLayout, InitializeRow, AfterSelectChange, DoubleClickRow, ClickCell), written from
// this program's calls: their argument classes and delegates.

using System;

namespace Infragistics.Win.UltraWinGrid
{
    #region InitializeLayout

    /// <summary>
    /// Raised when the grid has built its columns for a data source.
    /// </summary>
    public class InitializeLayoutEventArgs : EventArgs
    {
        internal InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; private set; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    #endregion

    #region InitializeRow

    /// <summary>
    /// Raised for each row once it shows its bound object.
    /// </summary>
    public class InitializeRowEventArgs : EventArgs
    {
        internal InitializeRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    #endregion

    #region AfterSelectChange

    /// <summary>
    /// Raised after the selected rows changed.
    /// </summary>
    public class AfterSelectChangeEventArgs : EventArgs
    {
        internal AfterSelectChangeEventArgs()
        {
        }
    }

    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

    #endregion

    #region DoubleClickRow

    /// <summary>
    /// Raised when a row is double-clicked; the forms also build one to run their handler.
    /// </summary>
    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row, RowArea rowArea)
        {
            // The area (cell or data area) is not kept: the forms read only the row.
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    #endregion

    #region ClickCell

    /// <summary>
    /// Raised when a cell is clicked, before any edit changes its value.
    /// </summary>
    public class ClickCellEventArgs : EventArgs
    {
        internal ClickCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);

    #endregion
}
