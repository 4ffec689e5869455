// Stand-in for the Infragistics grid rows and cells of the same names
// (Infragistics.Win.UltraWinGrid: UltraGridRow, UltraGridCell, CellsCollection, RowsCollection,
// Selected, SelectedRowsCollection), written from this program's calls: each row stands for one
// DataGridView row and gives its bound object, its cells and its appearance.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    #region UltraGridRow

    /// <summary>
    /// A row of the grid and the object of the bound list it shows.
    /// </summary>
    public class UltraGridRow
    {
        #region Fields

        private readonly UltraGrid _grid;
        private readonly DataGridViewRow _row;
        private readonly CellsCollection _cells;
        private Appearance _appearance;

        #endregion

        #region Constructors

        internal UltraGridRow(UltraGrid grid, DataGridViewRow row)
        {
            _grid = grid;
            _row = row;
            _cells = new CellsCollection(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The object of the bound list shown by the row.
        /// </summary>
        public object ListObject
        {
            get { return _row.DataBoundItem; }
        }

        /// <summary>
        /// True for a row showing an object of the bound list (the stand-in shows no group-by or
        /// filter rows).
        /// </summary>
        public bool IsDataRow
        {
            get { return !_row.IsNewRow && (_row.DataBoundItem != null); }
        }

        public CellsCollection Cells
        {
            get { return _cells; }
        }

        /// <summary>
        /// Appearance of the row; the colours and the bold font are shown.
        /// </summary>
        public Appearance Appearance
        {
            get
            {
                if (_appearance == null)
                {
                    _appearance = new Appearance();
                    _appearance.Changed += Appearance_Changed;
                }
                return _appearance;
            }
        }

        /// <summary>
        /// True when the row is selected; setting it adds the row to the selection or takes it out.
        /// </summary>
        public bool Selected
        {
            get { return _row.Selected; }
            set { _row.Selected = value; }
        }

        internal UltraGrid Grid
        {
            get { return _grid; }
        }

        internal DataGridViewRow DataGridViewRow
        {
            get { return _row; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Makes the row the active row, keeping the selection.
        /// </summary>
        public void Activate()
        {
            _grid.ActiveRow = this;
        }

        private void Appearance_Changed(object sender, EventArgs e)
        {
            DataGridViewCellStyle style = _row.DefaultCellStyle;
            if (!_appearance.BackColor.IsEmpty)
                style.BackColor = _appearance.BackColor;
            if (!_appearance.ForeColor.IsEmpty)
                style.ForeColor = _appearance.ForeColor;
            if (_appearance.FontData.Bold != DefaultableBoolean.Default)
            {
                Font font = (_row.DataGridView != null) ? _row.DataGridView.Font : Control.DefaultFont;
                style.Font = new Font(font, (_appearance.FontData.Bold == DefaultableBoolean.True) ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        #endregion
    }

    #endregion

    #region UltraGridCell

    /// <summary>
    /// The cell of a row in a column.
    /// </summary>
    public class UltraGridCell
    {
        #region Fields

        private readonly UltraGridRow _row;
        private readonly DataGridViewColumn _gridColumn;

        #endregion

        #region Constructors

        internal UltraGridCell(UltraGridRow row, DataGridViewColumn gridColumn)
        {
            _row = row;
            _gridColumn = gridColumn;
        }

        #endregion

        #region Properties

        public UltraGridRow Row
        {
            get { return _row; }
        }

        public UltraGridColumn Column
        {
            get { return _row.Grid.GetColumn(_gridColumn); }
        }

        /// <summary>
        /// Value of the cell: the bound property's value, or what a form put in an unbound cell.
        /// </summary>
        public object Value
        {
            get
            {
                object value = _row.DataGridViewRow.Cells[_gridColumn.Index].Value;
                return (value is DBNull) ? null : value;
            }
            set { _row.DataGridViewRow.Cells[_gridColumn.Index].Value = value; }
        }

        #endregion
    }

    #endregion

    #region CellsCollection

    /// <summary>
    /// Cells of a row, by column key.
    /// </summary>
    public class CellsCollection
    {
        #region Fields

        private readonly UltraGridRow _row;

        #endregion

        #region Constructors

        internal CellsCollection(UltraGridRow row)
        {
            _row = row;
        }

        #endregion

        #region Properties

        public UltraGridCell this[string key]
        {
            get
            {
                DataGridViewColumn gridColumn = _row.Grid.FindGridColumn(key);
                if (gridColumn == null)
                    throw new ArgumentException(string.Format("Colonne introuvable : {0}", key), "key");
                return new UltraGridCell(_row, gridColumn);
            }
        }

        #endregion
    }

    #endregion

    #region RowsCollection

    /// <summary>
    /// Rows of the grid.
    /// </summary>
    public class RowsCollection
    {
        #region Fields

        private readonly UltraGrid _grid;

        #endregion

        #region Constructors

        internal RowsCollection(UltraGrid grid)
        {
            _grid = grid;
        }

        #endregion

        #region Properties

        public int Count
        {
            get { return _grid.DataGridView.Rows.Count; }
        }

        #endregion
    }

    #endregion

    #region Selected

    /// <summary>
    /// What is selected in the grid.
    /// </summary>
    public class Selected
    {
        #region Fields

        private readonly SelectedRowsCollection _rows;

        #endregion

        #region Constructors

        internal Selected(UltraGrid grid)
        {
            _rows = new SelectedRowsCollection(grid);
        }

        #endregion

        #region Properties

        public SelectedRowsCollection Rows
        {
            get { return _rows; }
        }

        #endregion
    }

    #endregion

    #region SelectedRowsCollection

    /// <summary>
    /// Selected rows, from top to bottom.
    /// </summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        #region Fields

        private readonly UltraGrid _grid;

        #endregion

        #region Constructors

        internal SelectedRowsCollection(UltraGrid grid)
        {
            _grid = grid;
        }

        #endregion

        #region Properties

        public int Count
        {
            get { return _grid.GetSelectedGridRows().Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return _grid.GetRow(_grid.GetSelectedGridRows()[index]); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Unselects every row.
        /// </summary>
        public void Clear()
        {
            _grid.DataGridView.ClearSelection();
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            // A copy, so that a loop may change the selection.
            List<UltraGridRow> rows = new List<UltraGridRow>();
            foreach (DataGridViewRow row in _grid.GetSelectedGridRows())
                rows.Add(_grid.GetRow(row));
            return rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }

    #endregion
}
