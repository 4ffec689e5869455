/*
 * Builds a flat list of printable rows from the other-reports settings deserialized out of a model
 * and a data string. Everything happens in the constructor: the settings are deserialized, and
 * then each section's general account clauses are expanded into parameter groups. Each group
 * becomes one row that carries the section's id, description, a title and a formatted parameter
 * text. The properties then expose the inputs, the settings name and the finished rows.
 */
using System.Collections.Generic;
using Multi_100.Properties;
using Multi_100.XSD.Settings.OtherReports.OtherReportsSettings;
using OtherReportsSection = Multi_100.XSD.Settings.OtherReports.OtherReportsSettings.Section;

namespace Multi_100.Classes.OtherReports
{
    /// <summary>
    /// Provides a class for managing all OtherReports Settings for create a PrintableSetting
    /// </summary>
    public class PrintableOtherReportsSettings
    {
        #region Fields

        private string _model;
        private string _otherReports;

        /// <summary>
        /// Deserialized form of the model and data strings; Name is this object's ToString.
        /// </summary>
        private OtherReportsSettings _settings;

        private List<PrintableSection> _printableSections;

        #endregion

        #region Constructors

        /// <summary>
        /// Create a new instance of PrintableOtherReportsSettings
        /// </summary>
        /// <param name="model">Model of the other reports</param>
        /// <param name="otherReports">OtherReports of the OtherReports</param>
        public PrintableOtherReportsSettings(string model, string otherReports)
        {
            _model = model;
            _otherReports = otherReports;
            // Deserialization and row building both run in the constructor, so PrintableSections
            // is complete once the instance exists and this class never rebuilds it.
            _settings = OtherReportsSettings.Deserialize(_model, _otherReports);
            _printableSections = new List<PrintableSection>();

            BuildPrintableSections();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the current model
        /// </summary>
        public string Model
        {
            get { return _model; }
        }

        /// <summary>
        /// Gets the current other reports data
        /// </summary>
        public string OtherReports
        {
            get { return _otherReports; }
        }

        /// <summary>
        /// Gets the current settings name
        /// </summary>
        public string Name
        {
            get { return _settings.ToString(); }
        }

        /// <summary>
        /// Gets the list of printable sections
        /// </summary>
        public List<PrintableSection> PrintableSections
        {
            get { return _printableSections; }
        }
        #endregion

        #region Methods

        private void BuildPrintableSections()
        {
            // Rows keep the order of the sections and, within a section, the order of its clauses.
            foreach (OtherReportsSection section in _settings.Sections)
            {
                var otherReportsParameters = new List<OtherReportsSettingsParameter>();

                // A section without Parameters contributes no row.
                if (section.Parameters != null)
                {
                    otherReportsParameters = GetOtherReportsParameters(section.Parameters.GeneralAccounts);
                    for (int i = 0; i < otherReportsParameters.Count; i++)
                    {
                        PrintableSection printableSection = new PrintableSection();
                        printableSection.Id = section.Id;
                        printableSection.Description = section.Description;

                        // The plain description is the title unless Tree holds non-blank text, in
                        // which case both are merged through the resource format.
                        string title = section.Description;
                        if (!string.IsNullOrWhiteSpace(section.Tree))
                        {
                            title = string.Format(Resources.OtherReportsSettingsSectionDescriptionFormat, section.Tree, section.Description);
                        }

                        printableSection.Title = title;
                        // The clause type and values of the group are rendered through the
                        // resource format, and the group's sense is copied next to it.
                        printableSection.OtherReportsParameter = string.Format(Resources.OtherReportsSettingsSectionParameterFormat, otherReportsParameters[i].Clause, otherReportsParameters[i].Values);
                        printableSection.Sens = otherReportsParameters[i].Sens;

                        _printableSections.Add(printableSection);
                    }
                }
            }
        }

        /// <summary>
        /// Splits the clauses into display groups: Like "60","61" gives two groups, Between
        /// "600","609","700","709" gives two pairs, and In "411","412" gives one group holding both
        /// values. Clause types other than these three produce nothing.
        /// </summary>
        private List<OtherReportsSettingsParameter> GetOtherReportsParameters(List<Clause> clauses)
        {
            List<OtherReportsSettingsParameter> otherReportsSettingsParameters = new List<OtherReportsSettingsParameter>();

            foreach (Clause clause in clauses)
            {
                switch (clause.Type)
                {
                    case ClauseType.Like:
                        {
                            foreach (string value in clause.Values)
                            {
                                OtherReportsSettingsParameter otherReportsSettingsParameter = new OtherReportsSettingsParameter(clause.Type, clause.Sens);
                                otherReportsSettingsParameter.AddValue(value);

                                otherReportsSettingsParameters.Add(otherReportsSettingsParameter);
                            }
                        }
                        break;
                    case ClauseType.Between:
                        {
                            // Values are taken two at a time as lower and upper bounds, the same
                            // pairing that GetValuesByCG_Num uses for Between ranges.
                            for (int i = 0; i < clause.Values.Count; i += 2)
                            {
                                OtherReportsSettingsParameter otherReportsSettingsParameter = new OtherReportsSettingsParameter(clause.Type, clause.Sens);
                                otherReportsSettingsParameter.AddValue(clause.Values[i]);
                                otherReportsSettingsParameter.AddValue(clause.Values[i + 1]);

                                otherReportsSettingsParameters.Add(otherReportsSettingsParameter);
                            }
                        }
                        break;
                    case ClauseType.In:
                        {
                            // One group gathers every In value, so an In clause always produces
                            // exactly one row, even when it has no values.
                            OtherReportsSettingsParameter otherReportsSettingsParameter = new OtherReportsSettingsParameter(clause.Type, clause.Sens);
                            foreach (string value in clause.Values)
                            {
                                otherReportsSettingsParameter.AddValue(value);
                            }

                            otherReportsSettingsParameters.Add(otherReportsSettingsParameter);
                        }
                        break;
                }
            }

            return otherReportsSettingsParameters;
        }
        #endregion
    }
}
