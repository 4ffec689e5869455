// Stand-in for the report viewer (Microsoft.Reporting.WinForms): a plain Windows Forms control
// that shows what the preview forms give their local report. RefreshReport writes the report's
// display name, definition name and parameters in a header, and each data source's rows and
// columns in a grid of its own tab. Nothing of the report definition (.rdlc) is rendered.

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Report viewer control.
    /// </summary>
    public class ReportViewer : UserControl
    {
        #region Fields

        /// <summary>
        /// Header: display name, definition and parameters.
        /// </summary>
        private readonly TextBox _headerTextBox;

        /// <summary>
        /// One tab per data source.
        /// </summary>
        private readonly TabControl _dataTabControl;

        /// <summary>
        /// Display mode, set through <see cref="SetDisplayMode"/>.
        /// </summary>
        private DisplayMode _displayMode = DisplayMode.Normal;

        #endregion

        #region Constructors

        /// <summary>
        /// Empty viewer.
        /// </summary>
        public ReportViewer()
        {
            _dataTabControl = new TabControl { Dock = DockStyle.Fill };
            _headerTextBox = new TextBox
            {
                Dock = DockStyle.Top,
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Height = 90
            };

            // The fill control goes first, so that the header docks above it.
            Controls.Add(_dataTabControl);
            Controls.Add(_headerTextBox);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Local report shown by the viewer.
        /// </summary>
        public LocalReport LocalReport { get; private set; } = new LocalReport();

        /// <summary>
        /// Display mode.
        /// </summary>
        public DisplayMode DisplayMode => _displayMode;

        /// <summary>
        /// Zoom mode (kept only).
        /// </summary>
        public ZoomMode ZoomMode { get; set; } = ZoomMode.Percent;

        /// <summary>
        /// Zoom percentage (kept only).
        /// </summary>
        public int ZoomPercent { get; set; } = 100;

        #endregion

        #region Methods

        /// <summary>
        /// Sets the display mode (kept only).
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
            _displayMode = mode;
        }

        /// <summary>
        /// Replaces the local report by an empty one and clears the display.
        /// </summary>
        public void Reset()
        {
            LocalReport = new LocalReport();
            ClearDisplay();
        }

        /// <summary>
        /// Shows the local report: header, then one grid per data source.
        /// </summary>
        public void RefreshReport()
        {
            ClearDisplay();

            var header = new StringBuilder();
            header.AppendLine("Aperçu simplifié : le modèle du rapport n'est pas mis en page, les données transmises sont affichées telles quelles.");
            header.AppendLine("Rapport : " + LocalReport.DisplayName);
            header.AppendLine("Modèle : " + LocalReport.DefinitionSource);
            header.Append("Paramètres : ");
            if (LocalReport.Parameters.Count == 0)
                header.Append("(aucun)");
            for (int i = 0; i < LocalReport.Parameters.Count; i++)
            {
                if (i > 0)
                    header.Append(" ; ");
                header.Append(LocalReport.Parameters[i].Name + " = " + LocalReport.Parameters[i].Value);
            }
            _headerTextBox.Text = header.ToString();

            foreach (ReportDataSource dataSource in LocalReport.DataSources)
            {
                DataTable table = BuildTable(dataSource.Value);
                var grid = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    RowHeadersVisible = false,
                    AutoGenerateColumns = false
                };
                AddColumns(grid, table);
                grid.DataSource = table;
                var page = new TabPage(string.Format("{0} ({1} lignes)", dataSource.Name, table.Rows.Count));
                page.Controls.Add(grid);
                _dataTabControl.TabPages.Add(page);
            }
        }

        /// <summary>
        /// Empties the header and removes the data tabs.
        /// </summary>
        private void ClearDisplay()
        {
            _headerTextBox.Text = string.Empty;
            while (_dataTabControl.TabPages.Count > 0)
            {
                TabPage page = _dataTabControl.TabPages[0];
                _dataTabControl.TabPages.RemoveAt(0);
                page.Dispose();
            }
        }

        /// <summary>
        /// Adds to <paramref name="grid"/> one column per column of <paramref name="table"/>,
        /// as wide as its longest text (the automatic sizing of Mono's grid does not measure the
        /// cells).
        /// </summary>
        private static void AddColumns(DataGridView grid, DataTable table)
        {
            foreach (DataColumn dataColumn in table.Columns)
            {
                int width = TextRenderer.MeasureText(dataColumn.ColumnName, grid.Font).Width;
                foreach (DataRow row in table.Rows)
                    width = Math.Max(width, TextRenderer.MeasureText(row[dataColumn].ToString(), grid.Font).Width);

                grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    DataPropertyName = dataColumn.ColumnName,
                    HeaderText = dataColumn.ColumnName,
                    Width = Math.Min(width + 12, 400)
                });
            }
        }

        /// <summary>
        /// Table of texts holding the rows of <paramref name="value"/> (a list, a BindingSource,
        /// a DataTable or a single object) and one column per public property or data column.
        /// </summary>
        private static DataTable BuildTable(object value)
        {
            var table = new DataTable();
            if (value == null)
                return table;

            // A DataTable or DataSet gives its rows through its list (a DataView).
            object list = value is IListSource listSource ? listSource.GetList() : value;
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(list);
            foreach (PropertyDescriptor property in properties)
                table.Columns.Add(property.Name, typeof(string));

            IEnumerable items = list is IEnumerable enumerable && !(list is string)
                ? enumerable
                : new[] { list };
            foreach (object item in items)
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < properties.Count; i++)
                    row[i] = FormatValue(properties[i], item);
                table.Rows.Add(row);
            }

            return table;
        }

        /// <summary>
        /// Text of the property <paramref name="property"/> of <paramref name="item"/>; a
        /// property that fails shows "#Erreur", as a report field would.
        /// </summary>
        private static string FormatValue(PropertyDescriptor property, object item)
        {
            object propertyValue;
            try
            {
                propertyValue = item == null ? null : property.GetValue(item);
            }
            catch (Exception)
            {
                return "#Erreur";
            }

            if (propertyValue is ICollection collection && !(propertyValue is string))
                return string.Format("({0} éléments)", collection.Count);
            return Convert.ToString(propertyValue, CultureInfo.CurrentCulture);
        }

        #endregion
    }
}
