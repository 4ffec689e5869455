// Stand-in for the Infragistics grid exporter of the same name
// (Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter), written from this program's
// calls: it writes the grid's visible columns (captions as header, in display order) and its rows
// to a real spreadsheet file through NPOI, .xls for a name ending in .xls, .xlsx otherwise.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    /// <summary>
    /// Writes a grid to a spreadsheet file.
    /// </summary>
    public class UltraGridExcelExporter : Component
    {
        #region Constructors

        public UltraGridExcelExporter(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes the visible columns and all the rows of the grid to fileName, as the grid shows
        /// them (value-list texts), numbers and dates kept as numbers and dates.
        /// </summary>
        public void Export(UltraGrid grid, string fileName)
        {
            DataGridView dataGridView = grid.DataGridView;

            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                if (column.Visible)
                    columns.Add(column);
            }
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));

            IWorkbook workbook;
            if (string.Equals(Path.GetExtension(fileName), ".xls", StringComparison.OrdinalIgnoreCase))
                workbook = new HSSFWorkbook();
            else
                workbook = new XSSFWorkbook();

            ISheet sheet = workbook.CreateSheet("Feuil1");
            IDataFormat dataFormat = workbook.CreateDataFormat();

            IFont headerFont = workbook.CreateFont();
            headerFont.IsBold = true;
            ICellStyle headerStyle = workbook.CreateCellStyle();
            headerStyle.SetFont(headerFont);

            // One style per column, from its .NET format.
            ICellStyle[] styles = new ICellStyle[columns.Count];
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
            {
                ICell cell = header.CreateCell(c);
                cell.SetCellValue(columns[c].HeaderText);
                cell.CellStyle = headerStyle;
                // Column width in 1/256 of a character, about 7 pixels a character.
                sheet.SetColumnWidth(c, Math.Min(255 * 256, Math.Max(8, columns[c].Width / 7 + 1) * 256));

                string format = ExcelFormat(columns[c].DefaultCellStyle.Format, columns[c].ValueType);
                if (format != null)
                {
                    styles[c] = workbook.CreateCellStyle();
                    styles[c].DataFormat = dataFormat.GetFormat(format);
                }
            }

            int r = 1;
            foreach (DataGridViewRow gridRow in dataGridView.Rows)
            {
                if (gridRow.IsNewRow)
                    continue;
                IRow row = sheet.CreateRow(r++);
                for (int c = 0; c < columns.Count; c++)
                {
                    UltraGridColumn column = grid.GetColumn(columns[c]);
                    ValueList valueList = column.GetValueList();
                    object value = gridRow.Cells[columns[c].Index].Value;
                    // An empty date (DateTime.MinValue) has no spreadsheet date: the cell stays
                    // empty like a null one.
                    if ((value == null) || (value is DBNull) || ((value is DateTime) && ((DateTime)value).Year < 1900))
                        continue;

                    ICell cell = row.CreateCell(c);
                    string text = (valueList == null) ? null : valueList.GetText(value);
                    if (text != null)
                        cell.SetCellValue(text);
                    else if (value is DateTime)
                        cell.SetCellValue((DateTime)value);
                    else if (value is bool)
                        cell.SetCellValue((bool)value);
                    else if (IsNumber(value))
                        cell.SetCellValue(Convert.ToDouble(value));
                    else
                        cell.SetCellValue(value.ToString());
                    if ((styles[c] != null) && (text == null))
                        cell.CellStyle = styles[c];
                }
            }

            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
            workbook.Close();
        }

        private static bool IsNumber(object value)
        {
            return (value is byte) || (value is short) || (value is int) || (value is long)
                || (value is float) || (value is double) || (value is decimal);
        }

        /// <summary>
        /// Spreadsheet number format of a .NET format ("n2"), or of a date column.
        /// </summary>
        private static string ExcelFormat(string format, Type valueType)
        {
            Type type = (valueType == null) ? null : (Nullable.GetUnderlyingType(valueType) ?? valueType);
            if (type == typeof(DateTime))
                return "dd/mm/yyyy";
            if (string.IsNullOrEmpty(format))
                return null;

            int decimals = 0;
            if (format.Length > 1)
                int.TryParse(format.Substring(1), out decimals);
            string fraction = (decimals > 0) ? "." + new string('0', decimals) : string.Empty;
            switch (char.ToLowerInvariant(format[0]))
            {
                case 'n': return "#,##0" + fraction;
                case 'f': return "0" + fraction;
                case 'p': return "0" + fraction + "%";
                default: return null;
            }
        }

        #endregion
    }
}
