/*
 * Loads the settings of one accounting statement for a given model and statement, then flattens
 * its tree of sections into a list of printable sections, one per parameter derived from each
 * section's general-account clauses. The constructor does all the work: it stores the model and
 * statement, deserializes the settings, and then calls the builder. PrintableSections is therefore
 * complete as soon as the object exists and is never rebuilt. The recursive builder walks the tree
 * depth-first, so a section's own entries come before those of its nested sections. Name simply
 * returns the deserialized settings' ToString.
 */
using System;
using System.Collections.Generic;

namespace Multi_100.Classes.Statement
{
    /// <summary>
    /// Élément permettant de voir les paramètres du document 50 soit : les états comptable
    /// </summary>
    public class PrintableStatementSettings
    {
        //Fields
        private String _model;
        private String _statement;
        private XSD.Settings.Statement.StatementSettings.StatementSettings _settings;
        private List<PrintableSection> _printableSections;

        public PrintableStatementSettings(String model, String statement)
        {
            _model = model;
            _statement = statement;
            _settings = XSD.Settings.Statement.StatementSettings.StatementSettings.Deserialize(_model, _statement);
            // The list must exist before BuildPrintableSections runs, because the builder only
            // appends to it.
            _printableSections = new List<PrintableSection>();
            BuildPrintableSections();
        }

        #region Properties

        /// <summary>
        /// Modèle de l'état comptable
        /// </summary>
        public String Model
        {
            get { return _model; }
        }

        /// <summary>
        /// État comptable sélectionner
        /// </summary>
        public String Statement
        {
            get { return _statement; }
        }

        /// <summary>
        /// Nom du document
        /// </summary>
        public String Name
        {
            get { return _settings.ToString(); }
        }

        /// <summary>
        /// Liste des sections pour l'état comptable
        /// </summary>
        public List<PrintableSection> PrintableSections
        {
            get { return _printableSections; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Construire la liste des sections pour l'état comptable
        /// </summary>
        private void BuildPrintableSections()
        {
            // Top-level sections produce no entries of their own; only their descendants are
            // turned into printable sections by the recursive overload.
            foreach (XSD.Settings.Statement.StatementSettings.Section parentSection in _settings.Sections)
                _printableSections.AddRange(BuildPrintableSections(parentSection));
        }

        /// <summary>
        /// Construit les sections pour un parent particulier (récursivité)
        /// </summary>
        /// <param name="parentSection">Section parent (point de départ)</param>
        /// <returns>Liste des sections pour un parent</returns>
        private List<PrintableSection> BuildPrintableSections(XSD.Settings.Statement.StatementSettings.Section parentSection)
        {
            List<PrintableSection> printableSections = new List<PrintableSection>();
            foreach (XSD.Settings.Statement.StatementSettings.Section section in parentSection.Sections)
            {
                List<StatementSettingsParameter> parameters = new List<StatementSettingsParameter>();

                // A section without Parameters adds nothing itself, but its children are still
                // visited by the recursive call further down.
                if (section.Parameters != null)
                {
                    parameters = GetStatementParameters(section.Parameters.GeneralAccounts);

                    // Each parameter gives one printable section. A section whose clauses yield
                    // three parameters therefore appears three times with the same Id, Description
                    // and Title, differing only in StatementParameter and Sens.
                    for (Int32 i = 0; i < parameters.Count; i++ )
                    {
                            PrintableSection printableSection = new PrintableSection();
                            printableSection.Id = section.Id;
                            printableSection.Description = section.Description;
                            String title = section.Description;
                            // The title is the plain description when Tree is empty or whitespace;
                            // otherwise Tree and Description are combined through the resource
                            // format string.
                            if (!String.IsNullOrWhiteSpace(section.Tree))
                                title = String.Format(Properties.Resources.StatementSettingsSectionDescriptionFormat, section.Tree, section.Description);
                            printableSection.Title = title;
                            // The parameter's Clause and Values are rendered through a resource
                            // format string, giving the text shown for this entry.
                            printableSection.StatementParameter = String.Format(Properties.Resources.StatementSettingsSectionParameterFormat, parameters[i].Clause, parameters[i].Values);
                            printableSection.Sens = parameters[i].Sens;
                            printableSections.Add(printableSection);
                    }
                }
                // Recursion runs whether or not the section had parameters, so nested sections at
                // any depth are listed after their parent's own entries.
                printableSections.AddRange(BuildPrintableSections(section));
            }
            return printableSections;
        }

        /// <summary>
        /// Initialise la classe element pour l'état comptable
        /// </summary>
        /// <param name="clauses">Clauses pour initialiser</param>
        private List<StatementSettingsParameter> GetStatementParameters(List<XSD.Settings.Statement.StatementSettings.Clause> clauses)
        {
            List<StatementSettingsParameter> statementSettingsParameters = new List<StatementSettingsParameter>();
            // Each clause type splits its values differently. Like gives one parameter per value,
            // Between gives one per consecutive pair, and In gives a single parameter holding all
            // values. A clause of any other type adds nothing.
            foreach (XSD.Settings.Statement.StatementSettings.Clause clause in clauses)
            {
                switch (clause.Type)
                {
                    case XSD.Settings.Statement.StatementSettings.ClauseType.Like:
                        foreach (String values in clause.Values)
                        {
                            StatementSettingsParameter statementSettingsParameter = new StatementSettingsParameter(clause.Type, clause.Sens);
                            statementSettingsParameter.AddValue(values);
                            statementSettingsParameters.Add(statementSettingsParameter);
                        }
                        break;
                    case XSD.Settings.Statement.StatementSettings.ClauseType.Between:
                        // Stepping by two pairs the values as lower and upper bounds. For example,
                        // values "401","409","411","419" yield two parameters: (401,409) and
                        // (411,419).
                        for (Int32 i = 0; i < clause.Values.Count; i += 2)
                        {
                            StatementSettingsParameter statementSettingsParameter = new StatementSettingsParameter(clause.Type, clause.Sens);
                            statementSettingsParameter.AddValue(clause.Values[i]);
                            statementSettingsParameter.AddValue(clause.Values[i + 1]);

                            statementSettingsParameters.Add(statementSettingsParameter);
                        }
                        break;
                    case XSD.Settings.Statement.StatementSettings.ClauseType.In:
                        // An In clause always adds exactly one parameter, even when it has no
                        // values.
                        StatementSettingsParameter statementSettings = new StatementSettingsParameter(clause.Type, clause.Sens);
                        foreach (String values in clause.Values)
                        {
                            statementSettings.AddValue(values);
                        }
                        statementSettingsParameters.Add(statementSettings);
                        break;
                }
            }
            return statementSettingsParameters;
        }

        #endregion
    }
}
