/*
 * Builds a financial report from configured sections for two periods: the current one, called N,
 * and the prior one, called N1. The constructor works out the period bounds, reads the company and
 * currency from Sage, and creates one line per section. Generate then loads entries into one
 * filler per period and fills each line's amounts. It evaluates the total formulas through
 * DataTable expressions, adds per-account detail lines, optionally computes percentages and
 * finally filters the lines. The print flags must be set before Generate, since the detail and
 * filter steps read them. Generate's steps depend on their order: totals need filled amounts,
 * detail flags need the expanded formulas, and percentages need the unfiltered lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Multi_100.Classes.Sage;
using Multi_100.XSD.Settings.OtherReports.OtherReportsSettings;
using Pro.Sage.Data;

namespace Multi_100.Classes.OtherReports
{
    public class OtherReports
    {
        private string _companyName;

        private string _companyAddress;

        private string _companyZipCode;

        private string _companyCity;

        private string _companyCountry;

        private string _companyMatriculeNumber;

        private string _companyRCSNumber;

        private string _companyVATNumber;

        private string _companyPSFNumber;

        private string _currency;

        /// <summary>
        /// Keeps the stop date as passed in, even when an intermediate date replaces _stopN.
        /// </summary>
        private DateTime _end;

        private DateTime _startN;

        private DateTime _stopN;

        private DateTime _startN1;

        private DateTime _stopN1;

        /// <summary>
        /// When set, this date becomes the stop of period N and, unless N1 is complete, a year
        /// earlier becomes the stop of N1.
        /// </summary>
        private DateTime? _intermediate;

        private bool _printProvisional;

        private bool _printMatricule;

        private bool _printRCS;

        private bool _printVAT;

        private bool _printPSF;

        private bool _printDate;

        private bool _printN1;

        private bool _printEmpty;

        private bool _printNumbering;

        private bool _printPercentages;

        private bool _printDetail;

        private bool _printDetailOnly;

        /// <summary>
        /// Id of the section flagged Percentage; if several are flagged, the last one wins.
        /// FillPercentages needs it to match a line.
        /// </summary>
        private string _percentageId;

        /// <summary>
        /// One line per configured section, in settings order; FormatData replaces it with a
        /// filtered list.
        /// </summary>
        private List<OtherReportsLine> _lines;

        /// <summary>
        /// Section lines, each followed by its account details; FormatData also replaces it with a
        /// filtered list.
        /// </summary>
        private List<DetailAccountLine> _lineDetails;

        private OtherReportsSettings _otherReportsSettings;

        private P_DOSSIER _dossier;

        private P_DEVISE _devise;

        private SageConnection _sageConn;
        public OtherReports(DateTime startN, DateTime stopN, DateTime startN1, DateTime stopN1, DateTime? intermediate, bool completeN1, OtherReportsSettings otherReportsSettings, SageConnection sageConn)
            : this(startN, stopN, startN1, stopN1, intermediate, completeN1, otherReportsSettings, null, null, sageConn)
        {
        }

        /// <summary>
        /// A null dossier or devise is read from Sage, so the three-argument-shorter overload
        /// always queries the database.
        /// </summary>
        public OtherReports(DateTime startN, DateTime stopN, DateTime startN1, DateTime stopN1, DateTime? intermediate, bool completeN1, OtherReportsSettings otherReportsSettings, P_DOSSIER dossier, P_DEVISE devise, SageConnection sageConn)
        {
            _end = stopN;
            _startN = startN;
            _stopN = stopN;
            _startN1 = startN1;
            _stopN1 = stopN1;
            _intermediate = intermediate;
            // Worked example: intermediate 2025-02-28 with completeN1 false gives _stopN
            // 2025-02-28 and _stopN1 2024-02-28, which the next check moves to 2024-02-29.
            if (_intermediate.HasValue)
            {
                _stopN = _intermediate.Value;
                if (!completeN1)
                {
                    _stopN1 = _intermediate.Value.AddYears(-1);
                }
            }
            // A stop on 28 February of a leap year is pushed to the 29th so the N1 period covers
            // the whole month; this also applies to a stopN1 passed in directly.
            if (DateTime.IsLeapYear(_stopN1.Year) && _stopN1.Month == 2 && _stopN1.Day == 28)
            {
                _stopN1 = _stopN1.AddDays(1);
            }
            _otherReportsSettings = otherReportsSettings;
            _sageConn = sageConn;
            if (dossier != null)
            {
                _dossier = dossier;
            }
            else
            {
                // Takes the first dossier record, so at least one must exist.
                _dossier = SageObjectParameterCollection<P_DOSSIER>.GetAll(_sageConn)[0];
            }
            if (devise != null)
            {
                _devise = devise;
            }
            else
            {
                List<SageParameter> sageParameter = new List<SageParameter>();
                // The currency is the one whose cbIndice equals the dossier's account currency,
                // passed as a parameter rather than written into the WHERE text.
                sageParameter.Add(new SageParameter("@N_DeviseCompte", SageDbType.SmallInt, _dossier.N_DeviseCompte));
                _devise = SageObjectParameterCollection<P_DEVISE>.GetByWhere(_sageConn, "WHERE cbIndice = @N_DeviseCompte", sageParameter)[0];
            }
            _companyName = _dossier.D_RaisonSoc;
            _companyAddress = _dossier.D_Adresse;
            _companyZipCode = _dossier.D_CodePostal;
            _companyCity = _dossier.D_Ville;
            _companyCountry = _dossier.D_Pays;
            _companyMatriculeNumber = _dossier.MatriculeNumberFormatted;
            _companyRCSNumber = _dossier.RCSNumberFormatted;
            _companyVATNumber = _dossier.VATNumberFormatted;
            _companyPSFNumber = _dossier.PSFNumberFormatted;
            _currency = _devise.D_CodeISO;

            // Lines exist right after construction, but their amounts stay unfilled until Generate
            // runs.
            BuildOtherReports();
        }

        #region Get/Set
        public string Name
        {
            get { return _otherReportsSettings.NameToPrinting; }
        }
        public string CompanyName
        {
            get { return _companyName; }
        }

        public string CompanyAddress
        {
            get { return _companyAddress; }
        }

        public string CompanyZipCode
        {
            get { return _companyZipCode; }
        }

        public string CompanyCity
        {
            get { return _companyCity; }
        }

        public string CompanyCountry
        {
            get { return _companyCountry; }
        }

        public string CompanyMatriculeNumber
        {
            get { return _companyMatriculeNumber; }
        }

        public string CompanyRCSNumber
        {
            get { return _companyRCSNumber; }
        }

        public string CompanyVATNumber
        {
            get { return _companyVATNumber; }
        }

        public string CompanyPSFNumber
        {
            get { return _companyPSFNumber; }
        }

        public string Currency
        {
            get { return _currency; }
        }

        public DateTime End
        {
            get { return _end; }
        }
        public DateTime StartN
        {
            get { return _startN; }
        }

        public DateTime StopN
        {
            // After construction this equals _stopN, because the constructor already put the
            // intermediate date there.
            get { return (_intermediate.HasValue) ? _intermediate.Value : _stopN; }
        }

        public DateTime StartN1
        {
            get { return _startN1; }
        }

        public DateTime StopN1
        {
            get { return _stopN1; }
        }

        public bool PrintIntermediate
        {
            get { return _intermediate.HasValue; }
        }

        public DateTime Intermediate
        {
            get
            {
                if (!_intermediate.HasValue)
                {
                    // MinValue means "no intermediate date"; PrintIntermediate tells the two cases
                    // apart.
                    return DateTime.MinValue;
                }
                return _intermediate.Value;
            }
        }

        /// <summary>
        /// This class only stores this flag and those after it up to PrintN1; none of them is read
        /// in this file.
        /// </summary>
        public bool PrintProvisional
        {
            get { return _printProvisional; }
            set { _printProvisional = value; }
        }

        public bool PrintMatricule
        {
            get { return _printMatricule; }
            set { _printMatricule = value; }
        }

        public bool PrintRCS
        {
            get { return _printRCS; }
            set { _printRCS = value; }
        }

        public bool PrintVAT
        {
            get { return _printVAT; }
            set { _printVAT = value; }
        }

        public bool PrintPSF
        {
            get { return _printPSF; }
            set { _printPSF = value; }
        }

        public bool PrintDate
        {
            get { return _printDate; }
            set { _printDate = value; }
        }

        /// <summary>
        /// Read by GetDetailAccounts and FormatData: when false, only N amounts decide whether an
        /// account or line is kept.
        /// </summary>
        public bool PrintN1
        {
            get { return _printN1; }
            set { _printN1 = value; }
        }

        /// <summary>
        /// When true, FormatData keeps lines without detailed amounts and removes only the empty
        /// ones.
        /// </summary>
        public bool PrintEmpty
        {
            get { return _printEmpty; }
            set { _printEmpty = value; }
        }

        public bool PrintNumbering
        {
            get { return _printNumbering; }
            set { _printNumbering = value; }
        }

        /// <summary>
        /// When true, Generate fills percentages against the line that _percentageId names.
        /// </summary>
        public bool PrintPercentages
        {
            get { return _printPercentages; }
            set { _printPercentages = value; }
        }

        public bool PrintDetail
        {
            get { return _printDetail; }
            set { _printDetail = value; }
        }

        public bool PrintDetailOnly
        {
            get { return _printDetailOnly; }
            set { _printDetailOnly = value; }
        }

        public List<OtherReportsLine> Lines
        {
            get { return _lines; }
            set { _lines = value; }
        }

        public List<DetailAccountLine> LineDetails
        {
            get { return _lineDetails; }
            set { _lineDetails = value; }
        }

        #endregion

        #region Public methods
        public OtherReportsSettings GetOtherReportsSettings()
        {
            return _otherReportsSettings;
        }

        /// <summary>
        /// Must be called once, after the print flags are set; it fills amounts, totals, details
        /// and percentages, then filters Lines and LineDetails.
        /// </summary>
        public void Generate()
        {
            OtherReportsFiller fillerN = new OtherReportsFiller(_otherReportsSettings);
            OtherReportsFiller fillerN1 = new OtherReportsFiller(_otherReportsSettings);

            try
            {
                List<F_COMPTEG> comptes;
                // With the free-field setting on, the description column is built from a resource
                // format, the configured field name and the report language. GetDetailAccounts
                // later reads the same column.
                if (Properties.Settings.Default.UseFreeFieldAccountDescription)
                {
                    List<SageField> fields = new List<SageField>();
                    fields.Add(new SageField(string.Format(Properties.Resources.FreeFieldAccountDescriptionFormat, Properties.Settings.Default.FreeFieldAccountDescription, _otherReportsSettings.Language), SageDbType.VarChar));                    
                    comptes = SageObjectFileCollection<F_COMPTEG>.GetAll(_sageConn, fields);
                }
                else
                {
                    comptes = SageObjectFileCollection<F_COMPTEG>.GetAll(_sageConn);
                }

                // Both fillers load with the same method, N over its own range and N1 over its
                // own; UseOptimization picks which loader is used.
                if (!Properties.Settings.Default.UseOptimization) {
                    fillerN.LoadEcritures(_startN, _stopN, _sageConn);
                    fillerN1.LoadEcritures(_startN1, _stopN1, _sageConn);
                } else {
                    fillerN.LoadEcritures2(_startN, _stopN, _sageConn);
                    fillerN1.LoadEcritures2(_startN1, _stopN1, _sageConn);
                }                

                // Amounts must be filled before totals, since FillTotals replaces each [id] with a
                // line's amount.
                FillAmounts(_lines, fillerN, fillerN1);
                FillTotals(_lines);

                // Runs after FillTotals because it looks for "[id]" in the expanded formulas.
                _lineDetails = BuildDetailAccounts(_lines, comptes, fillerN, fillerN1);

                // Percentages are computed before FormatData, so the reference line is still in
                // _lines even if it would be filtered out.
                if (_printPercentages)
                {
                    FillPercentages(_lines);
                    FillPercentages(_lineDetails);
                }

                FormatData();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                fillerN = null;
                fillerN1 = null;
                
                // The fillers and the entries they loaded are dropped and a collection is forced,
                // whether generation succeeded or failed.
                System.GC.Collect();
            }
        }        
        #endregion

        #region Private methods
        private void BuildOtherReports()
        {
            if (_lines == null)
            {
                _lines = new List<OtherReportsLine>();
            }
            else
            {
                _lines.Clear();
            }

            // Replaces the list outright, so the clearing above has no lasting effect on the
            // result.
            _lines = BuildLines(_otherReportsSettings.Sections);
            _lineDetails = new List<DetailAccountLine>();
        }

        private List<OtherReportsLine> BuildLines(List<XSD.Settings.OtherReports.OtherReportsSettings.Section> sections)
        {
            List<OtherReportsLine> lines = new List<OtherReportsLine>();

            foreach (XSD.Settings.OtherReports.OtherReportsSettings.Section section in sections)
            {
                OtherReportsLine line = new OtherReportsLine(section);
                // The flag only counts when it is also marked as specified.
                if (section.PercentageSpecified && section.Percentage)
                {
                    _percentageId = line.Id;
                }
                lines.Add(line);
            }

            return lines;
        }

        /// <summary>
        /// Each line's amounts come from its own section's settings, looked up by Id; a
        /// ZeroNegative line has negative amounts clamped to 0 in each period separately, so -150
        /// becomes 0.
        /// </summary>
        private void FillAmounts(List<OtherReportsLine> lines, OtherReportsFiller fillerN, OtherReportsFiller fillerN1)
        {
            foreach (OtherReportsLine line in lines)
            {
                line.AmountN = fillerN.GetValue(FindSection(line.Id));
                line.AmountN1 = fillerN1.GetValue(FindSection(line.Id));

                if (line.ZeroNegative)
                {
                    if (line.AmountN < 0)
                    {
                        line.AmountN = 0;
                    }
                    if (line.AmountN1 < 0)
                    {
                        line.AmountN1 = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Each total's formula is expanded until only [id] references to plain lines remain. Those
        /// ids are then replaced by amounts and the result is evaluated as a DataTable expression,
        /// once for N and once for N1.
        /// </summary>
        private void FillTotals(List<OtherReportsLine> lines)
        {

            List<OtherReportsLine> totalLines = lines.Where(l => l.IsTotal).ToList();
            // ZeroNegative totals are wrapped in <...> before any expansion, so the clamp travels
            // with the formula wherever that total is inlined.
            totalLines.Where(l => l.ZeroNegative).ToList().ForEach(l => { l.Formula = '<' + l.Formula + '>'; });

            foreach (OtherReportsLine line in totalLines)
            {
                if (!string.IsNullOrEmpty(line.Formula))
                {
                    // Each pass expands the first {id} left in the formula. A total is inlined as
                    // its own formula in parentheses and any other line becomes [id], so a lookup
                    // table never has to be built. An id matching no line stops generation with an
                    // exception.
                    while (line.Formula.Contains('{') || line.Formula.Contains('}'))
                    {
                        // Worked example: "{A}+{B}", where B is a total with formula "{C}-{D}",
                        // becomes "[A]+{B}", then "[A]+({C}-{D})", and finally "[A]+([C]-[D])".
                        int open = line.Formula.IndexOf('{', 0) + 1;
                        int close = line.Formula.IndexOf('}', 0);
                        string id = line.Formula.Substring(open, close - open);

                        OtherReportsLine other = lines.Where(l => l.Id == id).FirstOrDefault();
                        if (other != null)
                        {
                            if (other.IsTotal)
                            {
                                // The formula is stored back on the line, so later steps see the
                                // expanded form; BuildDetailAccounts relies on this.
                                line.Formula = line.Formula.Replace('{' + id + '}', '(' + other.Formula + ')');
                            }
                            else
                            {
                                line.Formula = line.Formula.Replace('{' + id + '}', '[' + id + ']');
                            }
                        }
                        else
                        {
                            throw new InvalidOperationException(string.Format("Total '{0}' references unknown line '{1}'.", line.Id, id));
                        }
                    }
                }
            }

            // Totals are never referenced by amount, only inlined, so the order in which totals
            // are evaluated doesn't change any result.
            foreach (OtherReportsLine line in totalLines)
            {
                string formulaN = line.Formula;
                string formulaN1 = line.Formula;

                while (formulaN.Contains('[') || formulaN.Contains(']'))
                {
                    int open = formulaN.IndexOf('[', 0) + 1;
                    int close = formulaN.IndexOf(']', 0);
                    string id = formulaN.Substring(open, close - open);

                    OtherReportsLine other = lines.Where(l => l.Id == id).FirstOrDefault();
                    if (other != null)
                    {
                        // The en-US "g" format writes decimals with a '.' separator, which the
                        // DataTable expression parser needs.
                        formulaN = formulaN.Replace('[' + id + ']', other.AmountN.ToString("g", CultureInfo.GetCultureInfo("en-US")));
                        formulaN1 = formulaN1.Replace('[' + id + ']', other.AmountN1.ToString("g", CultureInfo.GetCultureInfo("en-US")));
                    }
                }

                #region Gestion des ZeroNegative
                // Every <...> pair is handled, innermost first: the first '>' is paired with the
                // last '<' before it, so nested and repeated ZeroNegative totals are resolved.
                while (formulaN.Contains('<'))
                {
                    // Only formulaN is tested in the loop condition; formulaN1 comes from the same
                    // formula, so its <...> pairs sit in the same places.
                    int closeN = formulaN.IndexOf('>', 0);
                    int openN = formulaN.LastIndexOf('<', closeN) + 1;

                    int closeN1 = formulaN1.IndexOf('>', 0);
                    int openN1 = formulaN1.LastIndexOf('<', closeN1) + 1;

                    // Worked example: "100+<20-50>" evaluates the inner "20-50" to -30, which is
                    // below zero, so the text becomes "100+0".
                    string formulaBetweenZeroNegativeN = formulaN.Substring(openN, closeN - openN);
                    string formulaBetweenZeroNegativeN1 = formulaN1.Substring(openN1, closeN1 - openN1);

                    // A DataTable with a decimal expression column and one empty row is used as
                    // the expression evaluator; the column's value is computed from the expression
                    // when the row is read.
                    DataTable resultBetweenZeroNegative = new DataTable();
                    resultBetweenZeroNegative.Columns.Add("TotalN", typeof(decimal), formulaBetweenZeroNegativeN);
                    resultBetweenZeroNegative.Columns.Add("TotalN1", typeof(decimal), formulaBetweenZeroNegativeN1);
                    resultBetweenZeroNegative.Rows.Add(new object[] { });
                    decimal valueBetweenZeroNegativeN = System.Convert.ToDecimal(resultBetweenZeroNegative.Rows[0][0]);
                    decimal valueBetweenZeroNegativeN1 = System.Convert.ToDecimal(resultBetweenZeroNegative.Rows[0][1]);

                    if (valueBetweenZeroNegativeN < 0)
                    {
                        formulaN = formulaN.Replace('<' + formulaBetweenZeroNegativeN + '>', "0");
                    }
                    else
                    {
                        formulaN = formulaN.Replace('<' + formulaBetweenZeroNegativeN + '>', valueBetweenZeroNegativeN.ToString("g", CultureInfo.GetCultureInfo("en-US")));
                    }

                    if (valueBetweenZeroNegativeN1 < 0)
                    {
                        formulaN1 = formulaN1.Replace('<' + formulaBetweenZeroNegativeN1 + '>', "0");
                    }
                    else
                    {
                        formulaN1 = formulaN1.Replace('<' + formulaBetweenZeroNegativeN1 + '>', valueBetweenZeroNegativeN1.ToString("g", CultureInfo.GetCultureInfo("en-US")));
                    }
                }
                #endregion

                // The fully substituted formulas are evaluated the same way and become the total's
                // N and N1 amounts.
                DataTable result = new DataTable();
                result.Columns.Add("TotalN", typeof(decimal), formulaN);
                result.Columns.Add("TotalN1", typeof(decimal), formulaN1);
                result.Rows.Add(new object[] { });

                line.AmountN = System.Convert.ToDecimal(result.Rows[0][0]);
                line.AmountN1 = System.Convert.ToDecimal(result.Rows[0][1]);
            }
        }

        /// <summary>
        /// Each ratio is an absolute value; a line of 250 against a reference of -1000 gives 0.25.
        /// When the reference amount is 0, the percentage is left unchanged.
        /// </summary>
        private void FillPercentages(List<OtherReportsLine> lines)
        {
            // The reference line is always taken from _lines, whatever list is passed in.
            OtherReportsLine percentageLine = _lines.Where(l => l.Id == _percentageId).First();

            foreach (OtherReportsLine line in lines)
            {
                if (percentageLine.AmountN != 0)
                {
                    line.PercentageN = Math.Abs(line.AmountN / percentageLine.AmountN);
                }
                if (percentageLine.AmountN1 != 0)
                {
                    line.PercentageN1 = Math.Abs(line.AmountN1 / percentageLine.AmountN1);
                }
            }
        }

        /// <summary>
        /// A section line is measured against the reference line; an account detail is measured
        /// against its own section line, so 60 in a section of 200 gives 0.3.
        /// </summary>
        private void FillPercentages(List<DetailAccountLine> lines)
        {
            OtherReportsLine percentageLine = _lines.Where(l => l.Id == _percentageId).First();

            foreach (DetailAccountLine line in lines)
            {
                if (!line.IsDetail)
                {
                    if (percentageLine.AmountN != 0)
                    {
                        line.PercentageN = Math.Abs(line.AmountN / percentageLine.AmountN);
                    }
                    if (percentageLine.AmountN1 != 0)
                    {
                        line.PercentageN1 = Math.Abs(line.AmountN1 / percentageLine.AmountN1);
                    }
                }
                else
                {
                    // A detail line shares its section's Id, and the non-detail line with that Id
                    // is the section itself.
                    DetailAccountLine sectionLine = lines.Where(l => l.Id == line.Id && !l.IsDetail).First();

                    if (sectionLine.AmountN != 0)
                    {
                        line.PercentageN = Math.Abs(line.AmountN / sectionLine.AmountN);
                    }
                    if (sectionLine.AmountN1 != 0)
                    {
                        line.PercentageN1 = Math.Abs(line.AmountN1 / sectionLine.AmountN1);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the detail list, with each section line followed by its accounts. It also sets
        /// the IsDetailed flags that FormatData later uses to decide what to keep.
        /// </summary>
        private List<DetailAccountLine> BuildDetailAccounts(List<OtherReportsLine> otherReportsLines, List<F_COMPTEG> comptes, OtherReportsFiller fillerN, OtherReportsFiller fillerN1)
        {
            List<DetailAccountLine> detailAccountLines = new List<DetailAccountLine>();

            foreach (OtherReportsLine otherReportsLine in otherReportsLines)
            {
                DetailAccountLine detailAccountLine = new DetailAccountLine(otherReportsLine);
                detailAccountLines.Add(detailAccountLine);

                // Only configurable sections get per-account lines; an account counts as detailed
                // in a period when its amount there is nonzero.
                if (detailAccountLine.Type == SectionType.Configurable)
                {
                    List<DetailAccountLine> detailAccounts = GetDetailAccounts(detailAccountLine, comptes, fillerN, fillerN1);

                    detailAccounts.Where(d => d.AmountN != 0).ToList().ForEach(d => { d.IsDetailedN = true; });
                    detailAccounts.Where(d => d.AmountN1 != 0).ToList().ForEach(d => { d.IsDetailedN1 = true; });

                    detailAccountLines.AddRange(detailAccounts);

                    // A section counts as detailed when at least one of its accounts is.
                    otherReportsLine.IsDetailedN = detailAccounts.Where(d => d.IsDetailedN).Count() > 0;
                    otherReportsLine.IsDetailedN1 = detailAccounts.Where(d => d.IsDetailedN1).Count() > 0;
                    detailAccountLine.IsDetailedN = otherReportsLine.IsDetailedN;
                    detailAccountLine.IsDetailedN1 = otherReportsLine.IsDetailedN1;

                    if (otherReportsLine.IsDetailedN || otherReportsLine.IsDetailedN1)
                    {
                        // The titles above a section with amounts are kept with it.
                        OtherReportsLine parentLine = otherReportsLines.Where(l => l.Id == otherReportsLine.Parent).FirstOrDefault();
                        while (parentLine != null)
                        {
                            parentLine.IsDetailedN = parentLine.IsDetailedN || otherReportsLine.IsDetailedN;
                            parentLine.IsDetailedN1 = parentLine.IsDetailedN1 || otherReportsLine.IsDetailedN1;
                            parentLine = otherReportsLines.Where(l => l.Id == parentLine.Parent).FirstOrDefault();
                        }

                        // After FillTotals, a formula contains "[id]" for every plain line it
                        // reaches, including those reached through inlined totals. Those formula
                        // lines are marked detailed as well.
                        List<OtherReportsLine> otherReportsLinesWhichIsAPartOfTheFormula = otherReportsLines.Where(l => !string.IsNullOrEmpty(l.Formula) && l.Formula.Contains("[" + otherReportsLine.Id + "]")).ToList();

                        foreach (OtherReportsLine otherReportsLineWhichIsAPartOfTheFormula in otherReportsLinesWhichIsAPartOfTheFormula)
                        {
                            otherReportsLineWhichIsAPartOfTheFormula.IsDetailedN = (otherReportsLineWhichIsAPartOfTheFormula.IsDetailedN) ? true : otherReportsLine.IsDetailedN;
                            otherReportsLineWhichIsAPartOfTheFormula.IsDetailedN1 = (otherReportsLineWhichIsAPartOfTheFormula.IsDetailedN1) ? true : otherReportsLine.IsDetailedN1;
                        }
                    }
                }
                else if (detailAccountLine.IsTotal)
                {
                    // A total is always marked detailed in both periods, whatever its amounts.
                    otherReportsLine.IsDetailedN = true;
                    otherReportsLine.IsDetailedN1 = true;
                    detailAccountLine.IsDetailedN = true;
                    detailAccountLine.IsDetailedN1 = true;
                }
            }

            // Parents and formula lines may be updated after their detail line was created, so the
            // flags are copied again. First finds the section line because it is added before its
            // accounts, which share its Id.
            foreach (OtherReportsLine otherReportsLine in otherReportsLines)
            {
                DetailAccountLine detailAccountLine = detailAccountLines.Where(d => d.Id == otherReportsLine.Id).First();
                detailAccountLine.IsDetailedN = otherReportsLine.IsDetailedN;
                detailAccountLine.IsDetailedN1 = otherReportsLine.IsDetailedN1;
            }

            return detailAccountLines;
        }

        /// <summary>
        /// Merges the per-account values of both periods into one detail line per account number.
        /// It then keeps the accounts with amounts in the printed periods, sorted by account number
        /// as text, so "4011" comes before "402".
        /// </summary>
        private List<DetailAccountLine> GetDetailAccounts(DetailAccountLine detailLine, List<F_COMPTEG> comptes, OtherReportsFiller fillerN, OtherReportsFiller fillerN1)
        {
            #region Init
            List<DetailAccountLine> detailAccountLines = new List<DetailAccountLine>();
            // Both lookups are keyed by account number and use the same section settings.
            Dictionary<string, decimal> valuesN = fillerN.GetValuesByCG_Num(FindSection(detailLine.Id));
            Dictionary<string, decimal> valuesN1 = fillerN1.GetValuesByCG_Num(FindSection(detailLine.Id));
            #endregion

            foreach (string cg_num in valuesN.Keys)
            {
                // Every account number found in the entries must exist in the chart loaded by
                // Generate, or First throws.
                F_COMPTEG compte = comptes.Where(c => c.CG_Num == cg_num).First();

                DetailAccountLine detailAccountLine = new DetailAccountLine(detailLine, true);
                detailAccountLine.AccountNumber = compte.CG_Num;

                if (!Properties.Settings.Default.UseFreeFieldAccountDescription)
                {
                    detailAccountLine.AccountTitle = compte.CG_Intitule;
                }
                else
                {
                    detailAccountLine.AccountTitle = (string)compte.GetFreeFieldValue(string.Format(Properties.Resources.FreeFieldAccountDescriptionFormat, Properties.Settings.Default.FreeFieldAccountDescription, _otherReportsSettings.Language));
                }

                detailAccountLine.AmountN = valuesN[compte.CG_Num];

                detailAccountLines.Add(detailAccountLine);
            }

            foreach (string cg_num in valuesN1.Keys)
            {
                F_COMPTEG compte = comptes.Where(c => c.CG_Num == cg_num).First();
                // An account already created from N only gets its N1 amount; a new line is made
                // only when the account has no N value.
                DetailAccountLine detailAccountLine = detailAccountLines.Where(d => d.AccountNumber == cg_num).FirstOrDefault();

                if (detailAccountLine == null)
                {
                    detailAccountLine = new DetailAccountLine(detailLine, true);
                    detailAccountLine.AccountNumber = compte.CG_Num;

                    if (!Properties.Settings.Default.UseFreeFieldAccountDescription)
                    {
                        detailAccountLine.AccountTitle = compte.CG_Intitule;
                    }
                    else
                    {
                        detailAccountLine.AccountTitle = (string)compte.GetFreeFieldValue(string.Format(Properties.Resources.FreeFieldAccountDescriptionFormat, Properties.Settings.Default.FreeFieldAccountDescription, _otherReportsSettings.Language));
                    }

                    detailAccountLine.AmountN1 = valuesN1[compte.CG_Num];
                    detailAccountLines.Add(detailAccountLine);
                }
                else
                {
                    int index = detailAccountLines.IndexOf(detailAccountLine);
                    detailAccountLine.AmountN1 = valuesN1[compte.CG_Num];
                    detailAccountLines[index] = detailAccountLine;
                }
            }

            // Without N1 printing, an account with only N1 amounts is dropped.
            if (!_printN1)
            {
                detailAccountLines = detailAccountLines.Where(d => d.AmountN != 0).OrderBy(d => d.AccountNumber).ToList();
            }
            else
            {
                detailAccountLines = detailAccountLines.Where(d => d.AmountN != 0 || d.AmountN1 != 0).OrderBy(d => d.AccountNumber).ToList();
            }

            return detailAccountLines;
        }

        /// <summary>
        /// Filters the lines in three steps. First, HideZero lines that are zero in every printed
        /// period are dropped. Then empty lines are removed. Unless PrintEmpty is set, only lines
        /// flagged as detailed for a printed period are kept.
        /// </summary>
        private void FormatData()
        {
            if (_printN1)
            {
                if (_lines.Where(l => l.HideZero && l.AmountN == 0 && l.AmountN1 == 0).Count() > 0)
                {
                    _lines = _lines.Where(l => !l.HideZero || l.AmountN != 0 || l.AmountN1 != 0).ToList();
                }
                if (_lineDetails.Where(l => l.HideZero && l.AmountN == 0 && l.AmountN1 == 0).Count() > 0)
                {
                    _lineDetails = _lineDetails.Where(l => !l.HideZero || l.AmountN != 0 || l.AmountN1 != 0).ToList();
                }
            }
            else
            {
                if (_lines.Where(l => l.HideZero && l.AmountN == 0).Count() > 0)
                {
                    _lines = _lines.Where(l => !l.HideZero || l.AmountN != 0).ToList();
                }
                if (_lineDetails.Where(l => l.HideZero && l.AmountN == 0).Count() > 0)
                {
                    _lineDetails = _lineDetails.Where(l => !l.HideZero || l.AmountN != 0).ToList();
                }
            }

            // PrintEmpty skips the detailed-flag filter, so sections without amounts stay in the
            // report.
            if (_printEmpty)
            {
                _lines = _lines.Where(l => !l.IsEmpty()).ToList();
                _lineDetails = _lineDetails.Where(l => !l.IsEmpty()).ToList();
                return;
            }
            if (_printN1)
            {
                _lines = _lines.Where(l => !l.IsEmpty() && (l.IsDetailedN || l.IsDetailedN1)).ToList();
                _lineDetails = _lineDetails.Where(l => !l.IsEmpty() && (l.IsDetailedN || l.IsDetailedN1)).ToList();
            }
            else
            {
                _lines = _lines.Where(l => !l.IsEmpty() && l.IsDetailedN).ToList();
                _lineDetails = _lineDetails.Where(l => !l.IsEmpty() && l.IsDetailedN).ToList();
            }
        }

        /// <summary>
        /// Returns null when no section has the given Id; the result is passed straight to the
        /// fillers.
        /// </summary>
        private XSD.Settings.OtherReports.OtherReportsSettings.Section FindSection(string id)
        {
            return _otherReportsSettings.Sections.Where(s => s.Id == id).FirstOrDefault();
        }
        #endregion
    }
}
