// Stand-in for the report viewer (Microsoft.Reporting.WinForms): a named report parameter, which
// the stand-in viewer lists above the data. Nothing of a report definition (.rdlc) is rendered.

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Report parameter: a name and its value as text.
    /// </summary>
    public class ReportParameter
    {
        #region Constructors

        /// <summary>
        /// Parameter <paramref name="name"/> with the value <paramref name="value"/>.
        /// </summary>
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Parameter name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Parameter value.
        /// </summary>
        public string Value { get; }

        #endregion
    }
}
