/*
 * Turns the balance settings loaded for one model and balance into a flat list of printable rows,
 * one row per balance parameter. The constructor deserializes the settings, then walks the section
 * tree depth-first, so each child section's rows come before those of its own subsections;
 * top-level sections only serve as roots. GetBalanceParameters splits a section's clauses into
 * parameters. Each parameter then becomes a PrintableSection that carries the section's id,
 * description and title, the formatted clause and its sens. The list is built once, in the
 * constructor.
 */
namespace Multi_100.Classes.Balance
{
    public class PrintableBalanceSettings
    {
        private string _model, _balance;
        private Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceSettings _settings;
        /// <summary>
        /// Filled once by the constructor; the getter hands out this same list, so a caller that
        /// changes it changes what every later reader sees.
        /// </summary>
        private System.Collections.Generic.List<PrintableSection> _printableSections;

        public PrintableBalanceSettings(string model, string balance)
        {
            _model = model;
            _balance = balance;

            _settings = Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceSettings.Deserialize(_model, _balance);
            // The settings and the empty list must both exist before BuildPrintableSections runs,
            // because it reads _settings.Sections and appends to _printableSections.
            _printableSections = new System.Collections.Generic.List<PrintableSection>();
            BuildPrintableSections();
        }

        public string Model { get { return _model; } }
        public string Balance { get { return _balance; } }
        public string Name { get { return _settings.ToString(); } }
        public System.Collections.Generic.List<PrintableSection> PrintableSections { get { return _printableSections; } }

        /// <summary>
        /// Only the children of each top-level section are passed down, so the top-level sections'
        /// own Parameters are never read and add no rows.
        /// </summary>
        private void BuildPrintableSections()
        {
            foreach (Multi_100.XSD.Settings.Balance.BalanceSettings.Section section in _settings.Sections)
            {
                _printableSections.AddRange(BuildPrintableSections(section));
            }
        }

        /// <summary>
        /// Returns the rows for every descendant of parentSection in pre-order, with siblings kept
        /// in their settings order.
        /// </summary>
        private System.Collections.Generic.List<PrintableSection> BuildPrintableSections(Multi_100.XSD.Settings.Balance.BalanceSettings.Section parentSection)
        {
            System.Collections.Generic.List<PrintableSection> printableSections = new System.Collections.Generic.List<PrintableSection>();

            foreach (Multi_100.XSD.Settings.Balance.BalanceSettings.Section section in parentSection.Sections)
            {
                System.Collections.Generic.List<BalanceSettingsParameter> parameters = new System.Collections.Generic.List<BalanceSettingsParameter>();
                // A section without Parameters adds no rows, but its subsections are still visited
                // below.
                if (section.Parameters != null)
                {
                    parameters = GetBalanceParameters(section.Parameters.GeneralAccounts);
                    // A section whose clauses yield three parameters appears three times, each row
                    // repeating the same Id, Description and Title.
                    for (int i = 0; i < parameters.Count; i++)
                    {
                        PrintableSection printableSection = new PrintableSection();

                        printableSection.Id = section.Id;
                        printableSection.Description = section.Description;

                        string title = section.Description;
                        // A non-blank Tree is combined with Description through a resource format
                        // string; otherwise the title is the description alone.
                        if (!string.IsNullOrWhiteSpace(section.Tree))
                        {
                            title = string.Format(Multi_100.Properties.Resources.BalanceSettingsSectionDescriptionFormat, section.Tree, section.Description);
                        }

                        printableSection.Title = title;

                        printableSection.BalanceParameter = string.Format(Multi_100.Properties.Resources.BalanceSettingsSectionParameterFormat, parameters[i].Clause, parameters[i].Values);
                        printableSection.Sens = parameters[i].Sens;

                        printableSections.Add(printableSection);
                    }
                }

                printableSections.AddRange(BuildPrintableSections(section));
            }

            return printableSections;
        }

        /// <summary>
        /// Each parameter copies its clause's type and sens, and the result keeps clause order.
        /// Clause types other than Like, Between and In add nothing.
        /// </summary>
        private System.Collections.Generic.List<BalanceSettingsParameter> GetBalanceParameters(System.Collections.Generic.List<Multi_100.XSD.Settings.Balance.BalanceSettings.Clause> clauses)
        {
            System.Collections.Generic.List<BalanceSettingsParameter> parameters = new System.Collections.Generic.List<BalanceSettingsParameter>();

            foreach (Multi_100.XSD.Settings.Balance.BalanceSettings.Clause clause in clauses)
            {
                switch (clause.Type)
                {
                    case Multi_100.XSD.Settings.Balance.BalanceSettings.ClauseType.Like:
                        // For Like, values ["401", "411"] become two parameters with one value
                        // each.
                        foreach (string value in clause.Values)
                        {
                            BalanceSettingsParameter parameter = new BalanceSettingsParameter(clause.Type, clause.Sens);
                            parameter.AddValue(value);
                            parameters.Add(parameter);
                        }
                        break;
                    case Multi_100.XSD.Settings.Balance.BalanceSettings.ClauseType.Between:
                        // For Between, values are read in consecutive pairs, so [A, B, C, D] gives
                        // (A, B) and (C, D). An odd count makes Values[i + 1] run past the end and
                        // throw.
                        for (int i = 0; i < clause.Values.Count; i += 2)
                        {
                            BalanceSettingsParameter parameter = new BalanceSettingsParameter(clause.Type, clause.Sens);
                            parameter.AddValue(clause.Values[i]);
                            parameter.AddValue(clause.Values[i + 1]);
                            parameters.Add(parameter);
                        }
                        break;
                    case Multi_100.XSD.Settings.Balance.BalanceSettings.ClauseType.In:
                        // For In, all values go into a single parameter, so [A, B, C] gives one
                        // parameter holding three values.
                        BalanceSettingsParameter p = new BalanceSettingsParameter(clause.Type, clause.Sens);
                        foreach (string value in clause.Values)
                        {
                            p.AddValue(value);
                        }
                        parameters.Add(p);
                        break;
                }
            }

            return parameters;
        }
    }
}
