/*
 * Turns the VAT settings of one declaration model and period into a flat list of printable rows.
 * The constructor does all the work: it deserializes the settings file whose name comes from the
 * period's FileName, then walks every section and fills PrintableBoxesTables, which is complete
 * once construction returns. Sections are walked depth first, and within a section the nested
 * sections come first, then its boxes, then its tables. Each box or table becomes zero or more
 * PrintableBoxTable rows, and GetVATParameters expands each account or tax-code clause into the
 * parameters that are paired into those rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using VATSettingsBox = Multi_100.XSD.Settings.Declarations.VATSettings.Box;
using VATSettingsDataType = Multi_100.XSD.Settings.Declarations.VATSettings.DataType;
using VATSettingsSection = Multi_100.XSD.Settings.Declarations.VATSettings.Section;
using VATSettingsTable = Multi_100.XSD.Settings.Declarations.VATSettings.Table;
using Declarations = Multi_100.XSD.Settings.Declarations;
using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;
using DeclarationCategory = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationCategory;
using Period = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.Period;

namespace Multi_100.Classes.VAT
{
    public class PrintableVATSettings
    {
        private string _model = null;
        private DeclarationCategory _category = default(DeclarationCategory);
        private DeclarationType _type = default(DeclarationType);
        private Period _period = default(Period);
        private Declarations.VATSettings.VATSettings _settings = null;
        /// <summary>
        /// Filled only during construction; every Build method appends to this one list, so the
        /// order of the recursion is the printed order.
        /// </summary>
        private List<PrintableBoxTable> _printableBoxesTables = null;

        public PrintableVATSettings(string model,DeclarationCategory category, DeclarationType type, Period period)
        {
            _model = model;
            _category = category;
            _type = type;
            _period = period;

            _settings = Declarations.VATSettings.VATSettings.Deserialize(_model, String.Format(Multi_100.Properties.Resources.VATSettingsFileNameFormat, _period.FileName));
            _printableBoxesTables = new List<PrintableBoxTable>();
            BuildPrintableBoxesTables();
        }

        public string Model { get { return _model; } }
        /// <summary>
        /// Each read builds a new DeclarationCategoryString or DeclarationTypeString and returns
        /// its Title, so the text is resolved on every call rather than stored.
        /// </summary>
        public string DeclarationCategory { get { return new Declarations.DeclarationsSettings.DeclarationCategoryString(_category).Title; } }
        public string DeclarationType { get { return new Declarations.DeclarationsSettings.DeclarationTypeString(_category, _type).Title; } }
        public string Period { get { return _period.ToString(); } }
        public List<PrintableBoxTable> PrintableBoxesTables { get { return _printableBoxesTables; } }

        private void BuildPrintableBoxesTables()
        {
            foreach (Section section in _settings.Sections)
            {
                BuildPrintableBoxesTables(section);
            }
        }

        /// <summary>
        /// Recursion ends at sections with no child sections, so the nesting depth of the settings
        /// file sets the recursion depth.
        /// </summary>
        private void BuildPrintableBoxesTables(Section parentSection)
        {
            foreach (Section section in parentSection.Sections)
            {
                BuildPrintableBoxesTables(section);
            }
            foreach (VATSettingsBox box in parentSection.Boxes)
            {
                _printableBoxesTables.AddRange(BuildPrintableBoxes(box));
            }
            foreach (VATSettingsTable table in parentSection.Tables)
            {
                _printableBoxesTables.AddRange(BuildPrintableTables(table));
            }
        }

        private List<PrintableBoxTable> BuildPrintableBoxes(VATSettingsBox box)
        {
            List<PrintableBoxTable> printableBoxesTables = new List<PrintableBoxTable>();

            int nbResults = 0;
            List<VATSettingsParameter> parametersGA = new List<VATSettingsParameter>();
            List<VATSettingsParameter> parametersTC = new List<VATSettingsParameter>();
            // This first switch only sizes the loop for the Parameters type. If box.Parameters is
            // null the count stays 0, and such a box produces no rows.
            switch (box.Type)
            {
                case VATSettingsDataType.CheckField:
                case VATSettingsDataType.NumericField:
                case VATSettingsDataType.TextField:
                    nbResults = 1;
                    break;
                case VATSettingsDataType.Parameters:
                    if (box.Parameters != null)
                    {
                        parametersGA = GetVATParameters(box.Parameters.GeneralAccounts);
                        parametersTC = GetVATParameters(box.Parameters.TaxCodes);
                        // General-account and tax-code parameters are paired by position, so the
                        // row count is the longer list; for example 3 accounts and 1 tax code give
                        // 3 rows.
                        nbResults = Math.Max(parametersGA.Count, parametersTC.Count);
                    }
                    break;
            }
            // Any box type not listed in either switch produces an empty list.
            switch (box.Type)
            {
                case VATSettingsDataType.CheckField:
                case VATSettingsDataType.NumericField:
                case VATSettingsDataType.TextField:
                    PrintableBoxTable printableBox = new PrintableBoxTable();
                    printableBox.Id = box.Id;
                    printableBox.Description = box.Description;
                    printableBox.Title = String.Format(Multi_100.Properties.Resources.VATSettingsBoxDescriptionFormat, box.Id, box.Description);
                    // Field boxes print their value in Other rather than in the two parameter
                    // columns, which HasOther tells apart.
                    printableBox.HasOther = true;
                    switch (box.Type)
                    {
                        case VATSettingsDataType.CheckField:
                            if (box.CheckFieldSpecified)
                            {
                                printableBox.Other = box.CheckField.ToString();
                            }
                            else
                            {
                                // no false available for checkbox
                                printableBox = null;
                            }
                            break;
                        case VATSettingsDataType.NumericField:
                            if (box.NumericFieldSpecified)
                            {
                                printableBox.Other = box.NumericField.ToString();
                            }
                            else
                            {
                                // no formatted zero available for numeric
                                printableBox = null;
                            }
                            break;
                        case VATSettingsDataType.TextField:
                            if (!String.IsNullOrWhiteSpace(box.TextField))
                            {
                                printableBox.Other = box.TextField;
                            }
                            else
                            {
                                // A null, empty or whitespace-only text is not printed.
                                printableBox = null;
                            }
                            break;
                    }
                    // Unset check and numeric fields and blank texts were turned into null above,
                    // so they add no row at all.
                    if (printableBox != null)
                    {
                        printableBoxesTables.Add(printableBox);
                    }
                    break;
                case VATSettingsDataType.Parameters:
                    // Rows past the end of the shorter list leave that column unset. With 3
                    // accounts and 1 tax code, rows 2 and 3 carry only VATParameterGA.
                    for (int i = 0; i < nbResults; i++)
                    {
                        PrintableBoxTable printableBoxTable = new PrintableBoxTable();
                        printableBoxTable.Id = box.Id;
                        printableBoxTable.Description = box.Description;
                        printableBoxTable.Title = String.Format(Multi_100.Properties.Resources.VATSettingsBoxDescriptionFormat, box.Id, box.Description);
                        printableBoxTable.HasOther = false;
                        if (parametersGA.Count > i)
                        {
                            printableBoxTable.VATParameterGA = String.Format(Multi_100.Properties.Resources.VATSettingsBoxTableParameterFormat, parametersGA[i].Type, parametersGA[i].Values);
                        }
                        if (parametersTC.Count > i)
                        {
                            printableBoxTable.VATParameterTC = String.Format(Multi_100.Properties.Resources.VATSettingsBoxTableParameterFormat, parametersTC[i].Type, parametersTC[i].Values);
                        }
                        printableBoxesTables.Add(printableBoxTable);
                    }
                    break;
            }
            return printableBoxesTables;
        }

        /// <summary>
        /// Works like the Parameters case of BuildPrintableBoxes but for tables; a table without
        /// Parameters yields no rows.
        /// </summary>
        private List<PrintableBoxTable> BuildPrintableTables(VATSettingsTable table)
        {
            List<PrintableBoxTable> printableBoxesTables = new List<PrintableBoxTable>();

            int nbResults = 0;
            List<VATSettingsParameter> parametersGA = new List<VATSettingsParameter>();
            List<VATSettingsParameter> parametersTC = new List<VATSettingsParameter>();
            if (table.Parameters != null)
            {
                parametersGA = GetVATParameters(table.Parameters.GeneralAccounts);
                parametersTC = GetVATParameters(table.Parameters.TaxCodes);
                nbResults = Math.Max(parametersGA.Count, parametersTC.Count);
            }
            for (int i = 0; i < nbResults; i++)
            {
                PrintableBoxTable printableBoxTable = new PrintableBoxTable();
                printableBoxTable.Id = table.Id;
                printableBoxTable.Description = table.Description;
                printableBoxTable.Title = String.Format(Multi_100.Properties.Resources.VATSettingsBoxDescriptionFormat, table.Id, table.Description);
                printableBoxTable.HasOther = false;
                if (parametersGA.Count > i)
                {
                    printableBoxTable.VATParameterGA = String.Format(Multi_100.Properties.Resources.VATSettingsBoxTableParameterFormat, parametersGA[i].Type, parametersGA[i].Values);
                }
                if (parametersTC.Count > i)
                {
                    printableBoxTable.VATParameterTC = String.Format(Multi_100.Properties.Resources.VATSettingsBoxTableParameterFormat, parametersTC[i].Type, parametersTC[i].Values);
                }
                printableBoxesTables.Add(printableBoxTable);
            }
            return printableBoxesTables;
        }

        /// <summary>
        /// The clause type sets how values are grouped, so the count of parameters can differ from
        /// the count of values. Clause types other than Like, Between and In add nothing.
        /// </summary>
        private List<VATSettingsParameter> GetVATParameters(List<Clause> clauses)
        {
            List<VATSettingsParameter> parameters = new List<VATSettingsParameter>();
            foreach (Clause clause in clauses)
            {
                switch (clause.Type)
                {
                    // Each Like value becomes its own parameter; two patterns give two rows.
                    case ClauseType.Like:
                        foreach (string value in clause.Values)
                        {
                            VATSettingsParameter parameter = new VATSettingsParameter(clause.Type);
                            parameter.AddValue(value);
                            parameters.Add(parameter);
                        }
                        break;
                    // Values are read as consecutive pairs, one lower and one upper bound each;
                    // four values give two range parameters.
                    case ClauseType.Between:
                        for (int i = 0; i < clause.Values.Count; i += 2)
                        {
                            VATSettingsParameter parameter = new VATSettingsParameter(clause.Type);
                            parameter.AddValue(clause.Values[i]);
                            parameter.AddValue(clause.Values[i + 1]);
                            parameters.Add(parameter);
                        }
                        break;
                    // All In values go into a single parameter, so a list of five accounts gives
                    // one row.
                    case ClauseType.In:
                        VATSettingsParameter vatSettingsParameter = new VATSettingsParameter(clause.Type);
                        foreach (string value in clause.Values)
                        {
                            vatSettingsParameter.AddValue(value);
                        }
                        parameters.Add(vatSettingsParameter);
                        break;
                }
            }
            return parameters;
        }
    }
}
