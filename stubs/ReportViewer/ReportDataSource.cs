// Stand-in for the report viewer (Microsoft.Reporting.WinForms): a named data source and the
// collection that holds them. The stand-in viewer shows each one as a grid of rows and columns;
// nothing of a report definition (.rdlc) is rendered.

using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    #region ReportDataSource

    /// <summary>
    /// Data source of a report: the dataset name and the bound object (list, BindingSource,
    /// DataTable or single object).
    /// </summary>
    public class ReportDataSource
    {
        #region Properties

        /// <summary>
        /// Dataset name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Bound data.
        /// </summary>
        public object Value { get; set; }

        #endregion
    }

    #endregion

    #region ReportDataSourceCollection

    /// <summary>
    /// Data sources of a report, in the order they were added.
    /// </summary>
    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    #endregion
}
