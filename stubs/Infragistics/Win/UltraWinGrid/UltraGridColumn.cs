// Stand-in for the Infragistics grid column of the same name (Infragistics.Win.UltraWinGrid:
// UltraGridColumn, ColumnHeader), written from this program's calls. The grid applies the
// caption, position, width, hidden state, editability, format, alignment and value list to the
// DataGridView column of the same key; the other settings are kept as set.

using System;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinGrid
{
    #region UltraGridColumn

    /// <summary>
    /// A column of a band: a bound property by key, or an unbound column the forms fill.
    /// </summary>
    public class UltraGridColumn
    {
        #region Fields

        private readonly ColumnHeader _header;
        private readonly object _valueListReference;
        private bool _hidden;
        private IValueList _valueList;

        #endregion

        #region Constructors

        /// <summary>
        /// A column bound to the property named key.
        /// </summary>
        public UltraGridColumn(string key)
            : this(key, -1, null)
        {
        }

        /// <summary>
        /// A column; an unboundIndex of 0 or more makes it unbound (the forms fill its cells).
        /// </summary>
        public UltraGridColumn(string key, int unboundIndex)
            : this(key, unboundIndex, null)
        {
        }

        /// <summary>
        /// A column whose value list is the grid's value list numbered valueListReference.
        /// </summary>
        public UltraGridColumn(string key, int unboundIndex, object valueListReference)
        {
            Key = key;
            IsUnbound = unboundIndex >= 0;
            _valueListReference = valueListReference;
            _header = new ColumnHeader(this);
        }

        #endregion

        #region Properties

        public string Key { get; private set; }

        public ColumnHeader Header
        {
            get { return _header; }
        }

        public int Width { get; set; }

        public int MinWidth { get; set; }

        public int MaxWidth { get; set; }

        public bool Hidden
        {
            get { return _hidden; }
            set
            {
                _hidden = value;
                OnChanged();
            }
        }

        public Activation CellActivation { get; set; }

        public CellClickAction CellClickAction { get; set; }

        public bool TabStop { get; set; } = true;

        public Appearance CellAppearance { get; set; }

        /// <summary>
        /// .NET format string of the cells ("n2").
        /// </summary>
        public string Format { get; set; }

        public ColumnStyle Style { get; set; }

        public int MaxLength { get; set; }

        /// <summary>
        /// Type of an unbound column's values.
        /// </summary>
        public Type DataType { get; set; }

        public MaskMode MaskDisplayMode { get; set; }

        public string MaskInput { get; set; }

        /// <summary>
        /// Value list whose display texts the cells show.
        /// </summary>
        public IValueList ValueList
        {
            get { return _valueList; }
            set
            {
                _valueList = value;
                OnChanged();
            }
        }

        internal bool IsUnbound { get; private set; }

        internal UltraGridBand Band { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The value list the cells show: the one set, or the one the Designer file numbered.
        /// </summary>
        internal ValueList GetValueList()
        {
            if (_valueList is ValueList)
                return (ValueList)_valueList;
            if ((_valueListReference is int) && (Band != null) && (Band.Layout != null))
                return Band.Layout.ValueLists.FindById((int)_valueListReference);
            return null;
        }

        internal void OnChanged()
        {
            if (Band != null)
                Band.OnColumnChanged();
        }

        #endregion
    }

    #endregion

    #region ColumnHeader

    /// <summary>
    /// Header of a column: its caption and its place among the columns.
    /// </summary>
    public class ColumnHeader
    {
        #region Fields

        private readonly UltraGridColumn _column;
        private string _caption;
        private int _visiblePosition;

        #endregion

        #region Constructors

        internal ColumnHeader(UltraGridColumn column)
        {
            _column = column;
        }

        #endregion

        #region Properties

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                _column.OnChanged();
            }
        }

        public int VisiblePosition
        {
            get { return _visiblePosition; }
            set
            {
                _visiblePosition = value;
                _column.OnChanged();
            }
        }

        #endregion
    }

    #endregion
}
