// Stand-in for the Infragistics grid of the same name (Infragistics.Win.UltraWinGrid.UltraGrid),
// written from this program's calls: a control hosting a plain DataGridView. It shows the rows of
// its data source (a BindingSource, a DataTable or a list) with the captions, order, widths,
// hidden columns, formats and value-list texts of the band its Designer file declares, adds the
// band's unbound columns, and raises InitializeLayout, InitializeRow, AfterSelectChange,
// DoubleClickRow and ClickCell for the forms' handlers.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Grid showing a bound list.
    /// </summary>
    public class UltraGrid : UserControl, ISupportInitialize
    {
        #region Fields

        private readonly DataGridView _dataGridView;
        private readonly UltraGridLayout _displayLayout;
        private readonly RowsCollection _rows;
        private readonly Selected _selected;
        private object _dataSource;
        private bool _initializing;
        private int _suppressEvents;
        private bool _selectionCheckPending;
        private bool _clearSelectionPending;
        private string _columnsKey;
        private IBindingList _boundList;
        private bool _applyingLayout;
        private List<DataGridViewRow> _lastSelection = new List<DataGridViewRow>();

        #endregion

        #region Constructors

        public UltraGrid()
        {
            _displayLayout = new UltraGridLayout(this);
            _rows = new RowsCollection(this);
            _selected = new Selected(this);

            _dataGridView = new DataGridView();
            _dataGridView.Dock = DockStyle.Fill;
            _dataGridView.AutoGenerateColumns = false;
            _dataGridView.AllowUserToAddRows = false;
            _dataGridView.AllowUserToDeleteRows = false;
            _dataGridView.AllowUserToResizeRows = false;
            _dataGridView.RowHeadersVisible = false;
            _dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _dataGridView.MultiSelect = true;
            _dataGridView.BackgroundColor = SystemColors.Window;
            _dataGridView.BorderStyle = BorderStyle.FixedSingle;
            _dataGridView.DataBindingComplete += DataGridView_DataBindingComplete;
            _dataGridView.SelectionChanged += DataGridView_SelectionChanged;
            _dataGridView.CellClick += DataGridView_CellClick;
            _dataGridView.CellDoubleClick += DataGridView_CellDoubleClick;
            _dataGridView.EditingControlShowing += DataGridView_EditingControlShowing;
            _dataGridView.CellFormatting += DataGridView_CellFormatting;
            _dataGridView.DataError += DataGridView_DataError;
            Controls.Add(_dataGridView);
        }

        #endregion

        #region Events

        public event InitializeLayoutEventHandler InitializeLayout;

        public event InitializeRowEventHandler InitializeRow;

        public event AfterSelectChangeEventHandler AfterSelectChange;

        public event DoubleClickRowEventHandler DoubleClickRow;

        public event ClickCellEventHandler ClickCell;

        #endregion

        #region Properties

        /// <summary>
        /// The bound list: a BindingSource, a DataTable or a list.
        /// </summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                if (!_initializing)
                    Bind();
            }
        }

        public UltraGridLayout DisplayLayout
        {
            get { return _displayLayout; }
        }

        public RowsCollection Rows
        {
            get { return _rows; }
        }

        public Selected Selected
        {
            get { return _selected; }
        }

        /// <summary>
        /// The row holding the current cell; setting it keeps the selected rows.
        /// </summary>
        public UltraGridRow ActiveRow
        {
            get
            {
                DataGridViewRow row = _dataGridView.CurrentRow;
                return (row == null) ? null : GetRow(row);
            }
            set
            {
                if ((value == null) || (value.DataGridViewRow.DataGridView != _dataGridView))
                    return;
                DataGridViewCell cell = FirstVisibleCell(value.DataGridViewRow);
                if ((cell == null) || (_dataGridView.CurrentCell == cell))
                    return;

                List<DataGridViewRow> selection = GetSelectedGridRows();
                _suppressEvents++;
                try
                {
                    _dataGridView.CurrentCell = cell;
                    foreach (DataGridViewRow row in selection)
                        row.Selected = true;
                }
                finally
                {
                    _suppressEvents--;
                }
                ScheduleSelectionCheck();
            }
        }

        internal DataGridView DataGridView
        {
            get { return _dataGridView; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the data source's current content again.
        /// </summary>
        public void DataBind()
        {
            // Bound to the same source again: its list may have changed without telling (a list
            // behind a BindingSource), so it is read again.
            if ((_dataSource != null) && (_dataGridView.DataSource == _dataSource))
            {
                BindingSource bindingSource = _dataSource as BindingSource;
                CurrencyManager currencyManager = GetCurrencyManager();
                if (bindingSource != null)
                    bindingSource.ResetBindings(false);
                else if (currencyManager != null)
                    currencyManager.Refresh();
            }
            Bind();
            if (_dataGridView.DataSource != null)
                ApplyLayout(true);
        }

        /// <summary>
        /// Removes the objects of the selected rows from the bound list.
        /// </summary>
        /// <param name="displayPrompt">The stand-in never asks: the forms pass false after their
        /// own question.</param>
        public void DeleteSelectedRows(bool displayPrompt)
        {
            List<object> objects = new List<object>();
            foreach (DataGridViewRow row in GetSelectedGridRows())
            {
                if (row.DataBoundItem != null)
                    objects.Add(row.DataBoundItem);
            }
            if (objects.Count == 0)
                return;

            CurrencyManager manager = GetCurrencyManager();
            IList list = (manager != null) ? manager.List : (_dataGridView.DataSource as IList);
            if (list == null)
                return;

            foreach (object item in objects)
                list.Remove(item);
            // A plain list tells nobody it changed.
            if ((manager != null) && !(list is IBindingList))
                manager.Refresh();

            ClearSelection();
            ScheduleSelectionCheck();
        }

        #region ISupportInitialize

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            Bind();
        }

        #endregion

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            InitializeLayout?.Invoke(this, e);
        }

        protected virtual void OnInitializeRow(InitializeRowEventArgs e)
        {
            InitializeRow?.Invoke(this, e);
        }

        protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e)
        {
            AfterSelectChange?.Invoke(this, e);
        }

        protected virtual void OnDoubleClickRow(DoubleClickRowEventArgs e)
        {
            DoubleClickRow?.Invoke(this, e);
        }

        protected virtual void OnClickCell(ClickCellEventArgs e)
        {
            ClickCell?.Invoke(this, e);
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            _dataGridView.ContextMenuStrip = ContextMenuStrip;
        }

        #region Rows and columns

        internal UltraGridRow GetRow(DataGridViewRow row)
        {
            return new UltraGridRow(this, row);
        }

        /// <summary>
        /// Selected DataGridView rows, from top to bottom.
        /// </summary>
        internal List<DataGridViewRow> GetSelectedGridRows()
        {
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in _dataGridView.SelectedRows)
                rows.Add(row);
            rows.Sort((a, b) => a.Index.CompareTo(b.Index));
            return rows;
        }

        /// <summary>
        /// DataGridView column of a key: the bound property's name or an unbound column's key.
        /// </summary>
        internal DataGridViewColumn FindGridColumn(string key)
        {
            foreach (DataGridViewColumn column in _dataGridView.Columns)
            {
                if (string.Equals(ColumnKey(column), key, StringComparison.Ordinal))
                    return column;
            }
            foreach (DataGridViewColumn column in _dataGridView.Columns)
            {
                if (string.Equals(ColumnKey(column), key, StringComparison.OrdinalIgnoreCase))
                    return column;
            }
            return null;
        }

        /// <summary>
        /// Band column shown by a DataGridView column.
        /// </summary>
        internal UltraGridColumn GetColumn(DataGridViewColumn column)
        {
            return _displayLayout.Bands[0].Columns[ColumnKey(column)];
        }

        private static string ColumnKey(DataGridViewColumn column)
        {
            return string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
        }

        private static DataGridViewCell FirstVisibleCell(DataGridViewRow row)
        {
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell.Visible)
                    return cell;
            }
            return null;
        }

        #endregion

        #region Binding and layout

        private CurrencyManager GetCurrencyManager()
        {
            if ((_dataGridView.DataSource == null) || (_dataGridView.BindingContext == null))
                return null;
            return _dataGridView.BindingContext[_dataGridView.DataSource, _dataGridView.DataMember] as CurrencyManager;
        }

        private void Bind()
        {
            if (_initializing || (_dataGridView.DataSource == _dataSource))
                return;
            if (_boundList != null)
                _boundList.ListChanged -= BoundList_ListChanged;
            // The columns are made before binding, so that the rows fill them.
            _dataGridView.DataSource = null;
            _dataGridView.Columns.Clear();
            _columnsKey = null;
            BuildColumns();
            _dataGridView.DataSource = _dataSource;
            // The list's changes are followed here too: not every DataGridView reports them in
            // DataBindingComplete.
            _boundList = _dataSource as IBindingList;
            if (_boundList != null)
                _boundList.ListChanged += BoundList_ListChanged;
        }

        /// <summary>
        /// Called when a band column changes after binding.
        /// </summary>
        internal void OnColumnChanged()
        {
            if (!_initializing && (_dataGridView.Columns.Count > 0))
            {
                ApplyColumns();
                _dataGridView.Invalidate();
            }
        }

        /// <summary>
        /// Makes the DataGridView columns when the bound properties change: one column per bound
        /// property and per unbound band column, in the order of the band's visible positions
        /// (undeclared properties last); then raises InitializeLayout and applies the band.
        /// </summary>
        /// <returns>True when the columns were made anew.</returns>
        private bool BuildColumns()
        {
            PropertyDescriptorCollection properties = (_dataSource == null)
                ? new PropertyDescriptorCollection(new PropertyDescriptor[0])
                : ListBindingHelper.GetListItemProperties(_dataSource);
            StringBuilder key = new StringBuilder();
            foreach (PropertyDescriptor property in properties)
                key.Append(property.Name).Append(';');
            if (key.ToString() == _columnsKey)
                return false;
            _columnsKey = key.ToString();

            UltraGridBand band = _displayLayout.Bands[0];
            List<KeyValuePair<int, DataGridViewColumn>> columns = new List<KeyValuePair<int, DataGridViewColumn>>();
            foreach (PropertyDescriptor property in properties)
            {
                DataGridViewColumn gridColumn = NewGridColumn(property.PropertyType);
                gridColumn.Name = property.Name;
                gridColumn.DataPropertyName = property.Name;
                gridColumn.HeaderText = string.IsNullOrEmpty(property.DisplayName) ? property.Name : property.DisplayName;
                gridColumn.ValueType = property.PropertyType;
                UltraGridColumn column = band.Columns.Find(property.Name);
                columns.Add(new KeyValuePair<int, DataGridViewColumn>((column == null) ? int.MaxValue : column.Header.VisiblePosition, gridColumn));
            }
            foreach (UltraGridColumn column in band.Columns.Items)
            {
                if (!column.IsUnbound)
                    continue;
                DataGridViewColumn gridColumn = NewGridColumn(column.DataType);
                gridColumn.Name = column.Key;
                gridColumn.HeaderText = column.Key;
                if (column.DataType != null)
                    gridColumn.ValueType = column.DataType;
                columns.Add(new KeyValuePair<int, DataGridViewColumn>(column.Header.VisiblePosition, gridColumn));
            }

            // Stable order: by visible position, then as listed.
            List<KeyValuePair<int, DataGridViewColumn>> sorted = new List<KeyValuePair<int, DataGridViewColumn>>(columns);
            sorted.Sort((a, b) =>
            {
                int result = a.Key.CompareTo(b.Key);
                return (result != 0) ? result : columns.IndexOf(a).CompareTo(columns.IndexOf(b));
            });

            _dataGridView.Columns.Clear();
            foreach (KeyValuePair<int, DataGridViewColumn> pair in sorted)
                _dataGridView.Columns.Add(pair.Value);

            ApplyGridSettings();
            ApplyColumns();
            OnInitializeLayout(new InitializeLayoutEventArgs(_displayLayout));
            ApplyColumns();
            return true;
        }

        private static DataGridViewColumn NewGridColumn(Type type)
        {
            Type valueType = (type == null) ? null : (Nullable.GetUnderlyingType(type) ?? type);
            if (valueType == typeof(bool))
                return new DataGridViewCheckBoxColumn();
            if ((valueType != null) && typeof(Image).IsAssignableFrom(valueType))
                return new DataGridViewImageColumn();
            return new DataGridViewTextBoxColumn();
        }

        /// <summary>
        /// Once the DataGridView shows the data source's content: columns for new properties,
        /// nothing selected after a new content, then InitializeRow for each row.
        /// </summary>
        private void ApplyLayout(bool reset)
        {
            // A handler that changes the list while its rows are initialized does not start
            // another round.
            if (_applyingLayout)
                return;
            _applyingLayout = true;
            try
            {
                ApplyLayoutCore(reset);
            }
            finally
            {
                _applyingLayout = false;
            }
        }

        private void ApplyLayoutCore(bool reset)
        {
            bool newColumns = BuildColumns();

            if (reset || newColumns)
            {
                // Like the original grid, a new content starts with nothing selected; the
                // DataGridView may select its first row after this, so it is cleared again once
                // the binding has settled.
                _clearSelectionPending = true;
                ClearSelection();
                ScheduleSelectionCheck();
            }

            foreach (DataGridViewRow row in _dataGridView.Rows)
            {
                if (!row.IsNewRow)
                    OnInitializeRow(new InitializeRowEventArgs(GetRow(row)));
            }
        }

        /// <summary>
        /// Grid-wide settings of the layout's Override.
        /// </summary>
        private void ApplyGridSettings()
        {
            UltraGridOverride settings = _displayLayout.Override;

            _dataGridView.MultiSelect = settings.SelectTypeRow != SelectType.Single;
            _dataGridView.RowHeadersVisible = settings.RowSelectors == DefaultableBoolean.True;
            // A click that edits is handled in CellClick: the DataGridView's EditOnEnter mode
            // fails under Mono when the rows are reset.
            _dataGridView.EditMode = (settings.CellClickAction == CellClickAction.RowSelect)
                ? DataGridViewEditMode.EditProgrammatically
                : DataGridViewEditMode.EditOnKeystrokeOrF2;

            if ((_displayLayout.Appearance != null) && !_displayLayout.Appearance.BackColor.IsEmpty)
                _dataGridView.BackgroundColor = _displayLayout.Appearance.BackColor;
            if ((settings.RowAppearance != null) && !settings.RowAppearance.BackColor.IsEmpty)
                _dataGridView.RowsDefaultCellStyle.BackColor = settings.RowAppearance.BackColor;
            if ((settings.RowAlternateAppearance != null) && !settings.RowAlternateAppearance.BackColor.IsEmpty)
                _dataGridView.AlternatingRowsDefaultCellStyle.BackColor = settings.RowAlternateAppearance.BackColor;
            if (settings.SelectedRowAppearance != null)
            {
                if (!settings.SelectedRowAppearance.BackColor.IsEmpty)
                    _dataGridView.DefaultCellStyle.SelectionBackColor = settings.SelectedRowAppearance.BackColor;
                if (!settings.SelectedRowAppearance.ForeColor.IsEmpty)
                    _dataGridView.DefaultCellStyle.SelectionForeColor = settings.SelectedRowAppearance.ForeColor;
            }
            if (settings.HeaderAppearance != null)
                _dataGridView.ColumnHeadersDefaultCellStyle.Alignment = ToAlignment(settings.HeaderAppearance.TextHAlign);
        }

        /// <summary>
        /// Band column settings on the DataGridView columns of the same keys.
        /// </summary>
        private void ApplyColumns()
        {
            UltraGridBand band = _displayLayout.Bands[0];
            IBindingList bindingList = (_dataSource == null) ? null : (ListBindingHelper.GetList(_dataSource) as IBindingList);
            bool sortable = (bindingList != null) && bindingList.SupportsSorting;

            foreach (DataGridViewColumn gridColumn in _dataGridView.Columns)
            {
                gridColumn.SortMode = (sortable && !string.IsNullOrEmpty(gridColumn.DataPropertyName)) ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;

                UltraGridColumn column = band.Columns.Find(ColumnKey(gridColumn));
                if (column == null)
                    continue;

                if (!string.IsNullOrEmpty(column.Header.Caption))
                    gridColumn.HeaderText = column.Header.Caption;
                gridColumn.Visible = !column.Hidden;
                if (column.MinWidth > 0)
                    gridColumn.MinimumWidth = column.MinWidth;
                if (column.Width > 0)
                    gridColumn.Width = column.Width;
                gridColumn.ReadOnly = column.CellActivation != Activation.AllowEdit;
                if (column.CellActivation == Activation.Disabled)
                    gridColumn.DefaultCellStyle.ForeColor = SystemColors.GrayText;
                if ((column.MaxLength > 0) && (gridColumn is DataGridViewTextBoxColumn))
                    ((DataGridViewTextBoxColumn)gridColumn).MaxInputLength = column.MaxLength;
                if (!string.IsNullOrEmpty(column.Format))
                    gridColumn.DefaultCellStyle.Format = column.Format;
                if (!string.IsNullOrEmpty(column.MaskInput))
                    gridColumn.DefaultCellStyle.Format = MaskFormat(column.MaskInput, column.MaskDisplayMode);
                if (column.CellAppearance != null)
                {
                    if (column.CellAppearance.TextHAlign != HAlign.Default)
                        gridColumn.DefaultCellStyle.Alignment = ToAlignment(column.CellAppearance.TextHAlign);
                    if (!column.CellAppearance.BackColor.IsEmpty)
                        gridColumn.DefaultCellStyle.BackColor = column.CellAppearance.BackColor;
                    if (!column.CellAppearance.ForeColor.IsEmpty)
                        gridColumn.DefaultCellStyle.ForeColor = column.CellAppearance.ForeColor;
                }
            }
        }

        /// <summary>
        /// .NET format of a numeric mask such as "{LOC}nnn.nn %": the digits after the point give
        /// the decimals (in the culture's separator); the literals after the digits are shown
        /// unless the display mode is Raw.
        /// </summary>
        private static string MaskFormat(string mask, MaskMode displayMode)
        {
            string digits = mask.Replace("{LOC}", string.Empty);
            int end = digits.LastIndexOf('n') + 1;
            int point = digits.IndexOf('.');
            string format = (point < 0 || point > end) ? "0" : "0." + new string('0', end - point - 1);
            string literals = digits.Substring(end);
            return (displayMode == MaskMode.Raw || literals.Length == 0) ? format : format + "'" + literals + "'";
        }

        private static DataGridViewContentAlignment ToAlignment(HAlign align)
        {
            switch (align)
            {
                case HAlign.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HAlign.Right: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        #endregion

        #region Selection

        private void ClearSelection()
        {
            _suppressEvents++;
            try
            {
                _dataGridView.ClearSelection();
            }
            finally
            {
                _suppressEvents--;
            }
        }

        /// <summary>
        /// AfterSelectChange is raised once the selection has settled, and only when the
        /// selected rows differ from those last reported: the DataGridView's own changes while it
        /// binds are not reported.
        /// </summary>
        private void ScheduleSelectionCheck()
        {
            if (_selectionCheckPending || !IsHandleCreated)
                return;
            _selectionCheckPending = true;
            BeginInvoke(new MethodInvoker(CheckSelection));
        }

        private void CheckSelection()
        {
            _selectionCheckPending = false;
            if (_clearSelectionPending)
            {
                _clearSelectionPending = false;
                ClearSelection();
            }
            List<DataGridViewRow> selection = GetSelectedGridRows();
            bool same = selection.Count == _lastSelection.Count;
            for (int i = 0; same && (i < selection.Count); i++)
                same = selection[i] == _lastSelection[i];
            if (same)
                return;
            _lastSelection = selection;
            OnAfterSelectChange(new AfterSelectChangeEventArgs());
        }

        #endregion

        #region DataGridView events

        private void DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (_initializing)
                return;
            ApplyLayout(e.ListChangedType == ListChangedType.Reset);
        }

        private void BoundList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!_initializing && (_dataGridView.DataSource != null))
                ApplyLayout(e.ListChangedType == ListChangedType.Reset);
        }

        private void DataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (_suppressEvents == 0)
                ScheduleSelectionCheck();
        }

        private DateTime _lastClickTime;

        /// <summary>
        /// A click that starts editing puts an editing control over the cell, which takes the
        /// second click of a double click: that click is a double click on the row all the same.
        /// </summary>
        private void DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.MouseDown -= EditingControl_MouseDown;
            e.Control.MouseDown += EditingControl_MouseDown;
        }

        private void EditingControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (((DateTime.Now - _lastClickTime).TotalMilliseconds > SystemInformation.DoubleClickTime) || (_dataGridView.CurrentRow == null))
                return;
            _dataGridView.EndEdit();
            OnDoubleClickRow(new DoubleClickRowEventArgs(GetRow(_dataGridView.CurrentRow), RowArea.Cell));
        }

        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex < 0) || (e.ColumnIndex < 0))
                return;
            UltraGridRow row = GetRow(_dataGridView.Rows[e.RowIndex]);
            OnClickCell(new ClickCellEventArgs(new UltraGridCell(row, _dataGridView.Columns[e.ColumnIndex])));

            _lastClickTime = DateTime.Now;

            // Edit on click, as the grid's or the column's CellClickAction asks.
            UltraGridColumn column = _displayLayout.Bands[0].Columns.Find(ColumnKey(_dataGridView.Columns[e.ColumnIndex]));
            CellClickAction action = ((column != null) && (column.CellClickAction != CellClickAction.Default))
                ? column.CellClickAction
                : _displayLayout.Override.CellClickAction;
            if (((action == CellClickAction.Edit) || (action == CellClickAction.EditAndSelectText))
                && (e.RowIndex < _dataGridView.Rows.Count) && !_dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly
                && (_dataGridView.CurrentCell == _dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]))
                _dataGridView.BeginEdit(action == CellClickAction.EditAndSelectText);
        }

        private void DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            OnDoubleClickRow(new DoubleClickRowEventArgs(GetRow(_dataGridView.Rows[e.RowIndex]), RowArea.Cell));
        }

        /// <summary>
        /// A column with a value list shows the display text of the stored value.
        /// </summary>
        private void DataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.ColumnIndex < 0) || (e.RowIndex < 0))
                return;
            UltraGridColumn column = _displayLayout.Bands[0].Columns.Find(ColumnKey(_dataGridView.Columns[e.ColumnIndex]));
            ValueList valueList = (column == null) ? null : column.GetValueList();
            if (valueList == null)
                return;
            string text = valueList.GetText(e.Value);
            if (text != null)
            {
                e.Value = text;
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// A value the DataGridView cannot show or store is left as it was, without a message
        /// box from the DataGridView.
        /// </summary>
        private void DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        #endregion

        #endregion
    }
}
