// Stand-in for the report viewer (Microsoft.Reporting.WinForms): the event data a subreport asks
// its data with. The stand-in reads no report definition (.rdlc), so it knows no subreport and
// never raises the event.

using System;

namespace Microsoft.Reporting.WinForms
{
    #region SubreportProcessingEventHandler

    /// <summary>
    /// Handler of <see cref="LocalReport.SubreportProcessing"/>.
    /// </summary>
    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    #endregion

    #region SubreportProcessingEventArgs

    /// <summary>
    /// Subreport being processed: its path, and the data sources the handler adds for it.
    /// </summary>
    public class SubreportProcessingEventArgs : EventArgs
    {
        #region Constructors

        internal SubreportProcessingEventArgs(string reportPath)
        {
            ReportPath = reportPath;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Path of the subreport.
        /// </summary>
        public string ReportPath { get; }

        /// <summary>
        /// Data sources of the subreport.
        /// </summary>
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        #endregion
    }

    #endregion
}
