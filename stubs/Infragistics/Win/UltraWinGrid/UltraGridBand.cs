// Stand-in for the Infragistics grid band of the same name (Infragistics.Win.UltraWinGrid:
// UltraGridBand, ColumnsCollection), written from this program's calls: the columns a Designer
// file declares for a bound list, by key.

using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    #region UltraGridBand

    /// <summary>
    /// The columns of one bound list.
    /// </summary>
    public class UltraGridBand
    {
        #region Fields

        private readonly ColumnsCollection _columns;

        #endregion

        #region Constructors

        /// <summary>
        /// A band for the list named key; parentIndex is -1 for the band of the bound list itself.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            _columns = new ColumnsCollection(this);
        }

        #endregion

        #region Properties

        internal string Key { get; private set; }

        public ColumnsCollection Columns
        {
            get { return _columns; }
        }

        /// <summary>
        /// Kept as set: the stand-in shows only the band of the bound list.
        /// </summary>
        public bool Hidden { get; set; }

        internal UltraGridLayout Layout { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Asks the grid to show a column change made after binding.
        /// </summary>
        internal void OnColumnChanged()
        {
            if ((Layout != null) && (Layout.Grid != null))
                Layout.Grid.OnColumnChanged();
        }

        #endregion
    }

    #endregion

    #region ColumnsCollection

    /// <summary>
    /// Columns of a band, by key.
    /// </summary>
    public class ColumnsCollection
    {
        #region Fields

        private readonly UltraGridBand _band;
        private readonly List<UltraGridColumn> _columns = new List<UltraGridColumn>();

        #endregion

        #region Constructors

        internal ColumnsCollection(UltraGridBand band)
        {
            _band = band;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Column of a key; a bound property the Designer file did not declare gets its column
        /// here.
        /// </summary>
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = Find(key);
                if (column == null)
                {
                    column = new UltraGridColumn(key);
                    Add(column);
                }
                return column;
            }
        }

        internal List<UltraGridColumn> Items
        {
            get { return _columns; }
        }

        #endregion

        #region Methods

        public void AddRange(object[] columns)
        {
            foreach (object column in columns)
            {
                if (column is UltraGridColumn)
                    Add((UltraGridColumn)column);
            }
        }

        internal UltraGridColumn Find(string key)
        {
            foreach (UltraGridColumn column in _columns)
            {
                if (string.Equals(column.Key, key, StringComparison.Ordinal))
                    return column;
            }
            foreach (UltraGridColumn column in _columns)
            {
                if (string.Equals(column.Key, key, StringComparison.OrdinalIgnoreCase))
                    return column;
            }
            return null;
        }

        private void Add(UltraGridColumn column)
        {
            column.Band = _band;
            _columns.Add(column);
        }

        #endregion
    }

    #endregion
}
