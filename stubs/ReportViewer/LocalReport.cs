// Stand-in for the report viewer (Microsoft.Reporting.WinForms): the local report as the preview
// forms fill it (definition name, display name, data sources, parameters). It keeps what it is
// given for the stand-in viewer to show; nothing of a report definition (.rdlc) is rendered.

using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Local report: what the viewer shows.
    /// </summary>
    public class LocalReport : IDisposable
    {
        #region Fields

        /// <summary>
        /// Parameters by name, in the order they were first set.
        /// </summary>
        private readonly List<ReportParameter> _parameters = new List<ReportParameter>();

        /// <summary>
        /// Length of the definition given to <see cref="LoadReportDefinition"/>, 0 when none.
        /// </summary>
        private int _definitionLength;

        #endregion

        #region Events

        /// <summary>
        /// Raised by a report for the data of each of its subreports. The stand-in reads no
        /// report definition, so it knows no subreport and never raises it.
        /// </summary>
        public event SubreportProcessingEventHandler SubreportProcessing;

        #endregion

        #region Properties

        /// <summary>
        /// Name of the embedded resource holding the report definition.
        /// </summary>
        public string ReportEmbeddedResource { get; set; }

        /// <summary>
        /// File path of the report definition.
        /// </summary>
        public string ReportPath { get; set; }

        /// <summary>
        /// Title of the report.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Data sources of the report.
        /// </summary>
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>
        /// Parameters set so far.
        /// </summary>
        internal IList<ReportParameter> Parameters => _parameters;

        /// <summary>
        /// Text telling where the definition comes from, for the viewer's header.
        /// </summary>
        internal string DefinitionSource
        {
            get
            {
                if (!string.IsNullOrEmpty(ReportEmbeddedResource))
                    return ReportEmbeddedResource;
                if (!string.IsNullOrEmpty(ReportPath))
                    return ReportPath;
                if (_definitionLength > 0)
                    return string.Format("définition chargée ({0} caractères)", _definitionLength);
                return "(aucun)";
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the report definition from <paramref name="reader"/>. The stand-in only notes
        /// that one was given.
        /// </summary>
        public void LoadReportDefinition(TextReader reader)
        {
            _definitionLength = reader.ReadToEnd().Length;
        }

        /// <summary>
        /// Sets <paramref name="parameter"/>, replacing a parameter of the same name.
        /// </summary>
        public void SetParameters(ReportParameter parameter)
        {
            int index = _parameters.FindIndex(p => p.Name == parameter.Name);
            if (index >= 0)
                _parameters[index] = parameter;
            else
                _parameters.Add(parameter);
        }

        /// <summary>
        /// Releases the data sources and parameters.
        /// </summary>
        public void Dispose()
        {
            DataSources.Clear();
            _parameters.Clear();
        }

        #endregion
    }
}
