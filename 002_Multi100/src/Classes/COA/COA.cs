/*
 * Builds a report from the sections in the COA settings and from amounts read from a Sage
 * database. The constructor resolves the company record and currency, then turns each settings
 * section into a COALine, promoting an account line to a total-account line when another line's
 * Data extends it. Generate must then be called. It loads accounts and entries through a
 * COAFiller, fills account amounts, sums total-account lines and evaluates formula totals. It then
 * builds the per-account detail list and finally filters both lists for printing. Company details,
 * print flags and the date range are exposed as properties for whatever consumes the result.
 */
namespace Multi_100.Classes.COA
{
    using Multi_100.Classes.Sage;
    using Multi_100.Properties;
    using Multi_100.XSD.Settings.COA.COASettings;
    using Pro.Sage.Data;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.CompilerServices;

    public class COA
    {
        private string _companyAddress;
        private string _companyCity;
        private string _companyCountry;
        private string _companyName;
        private string _companyMatriculeNumber;
        private string _companyRCSNumber;
        private string _companyVATNumber;
        private string _companyZipCode;
        private string _currency;
        /// <summary>
        /// Keeps the stop date exactly as passed, even when _stop is replaced by the intermediate
        /// date.
        /// </summary>
        private DateTime _end;
        private DateTime _printingDate;
        private DateTime _start;
        /// <summary>
        /// Upper bound of the entry range loaded in Generate: the intermediate date when one is
        /// given, otherwise the stop date.
        /// </summary>
        private DateTime _stop;
        private DateTime? _intermediate;
        /// <summary>
        /// Lines in settings order; Generate fills their amounts, and FormatData replaces this list
        /// with a filtered copy.
        /// </summary>
        private List<COALine> _lines;
        /// <summary>
        /// Per-account detail rows; stays empty until Generate builds them.
        /// </summary>
        private List<DetailAccountLine> _lineDetails;
        private Multi_100.XSD.Settings.COA.COASettings.COASettings _coaSettings;
        private Multi_100.Classes.Sage.P_DOSSIER _dossier;
        private Multi_100.Classes.Sage.P_DEVISE _devise;
        private SageConnection _sageConn;
        private bool _printDate;
        private bool _printEmpty;
        private bool _printMatricule;
        private bool _printRCS;
        private bool _printVAT;

        /// <summary>
        /// Passes a null dossier and currency, so both are loaded from the Sage connection.
        /// </summary>
        public COA(DateTime start, DateTime stop, DateTime? intermediate, Multi_100.XSD.Settings.COA.COASettings.COASettings coaSettings, SageConnection sageConn) : this(start, stop, intermediate, coaSettings, null, null, sageConn)
        {
        }

        public COA(DateTime start, DateTime stop, DateTime? intermediate, Multi_100.XSD.Settings.COA.COASettings.COASettings coaSettings, Multi_100.Classes.Sage.P_DOSSIER dossier, Multi_100.Classes.Sage.P_DEVISE devise, SageConnection sageConn)
        {
            this._end = stop;
            this._start = start;
            this._stop = stop;
            this._intermediate = intermediate;
            this._printingDate = DateTime.Now;
            if (this._intermediate.HasValue)
            {
                // Entries are loaded only up to the intermediate date, while End still reports the
                // original stop date.
                this._stop = this._intermediate.Value;
            }
            this._coaSettings = coaSettings;
            this._sageConn = sageConn;
            if (dossier != null)
            {
                this._dossier = dossier;
            }
            else
            {
                // Takes the first dossier record; indexing throws if the table returns none.
                this._dossier = SageObjectParameterCollection<Multi_100.Classes.Sage.P_DOSSIER>.GetAll(this._sageConn)[0];
            }
            if (devise != null)
            {
                this._devise = devise;
            }
            else
            {
                List<SageParameter> sageParameters = new List<SageParameter>();
                sageParameters.Add(new SageParameter("@N_DeviseCompte", SageDbType.Int, this._dossier.N_DeviseCompte));
                // Finds the currency whose cbIndice equals the dossier's N_DeviseCompte; the first
                // match is used, and an empty result throws.
                this._devise = SageObjectParameterCollection<Multi_100.Classes.Sage.P_DEVISE>.GetByWhere(this._sageConn, "WHERE cbIndice = @N_DeviseCompte", sageParameters)[0];
            }
            this._companyName = this._dossier.D_RaisonSoc;
            this._companyAddress = this._dossier.D_Adresse;
            this._companyZipCode = this._dossier.D_CodePostal;
            this._companyCity = this._dossier.D_Ville;
            this._companyCountry = this._dossier.D_Pays;
            this._companyMatriculeNumber = this._dossier.MatriculeNumberFormatted;
            this._companyRCSNumber = this._dossier.RCSNumberFormatted;
            this._companyVATNumber = this._dossier.VATNumberFormatted;
            this._currency = this._devise.D_CodeISO;
            // Lines are built here, but their amounts stay unset until Generate runs.
            this.BuildCOA();
        }

        private List<COALine> BuildLines(List<Section> sections)
        {
            List<COALine> list = new List<COALine>();
            foreach (Section section in sections)
            {
                COALine item = new COALine(section);
                list.Add(item);
            }
            foreach (COALine line in list)
            {
                if (line.Type == SectionType.Account)
                {
                    // A line counts as a parent when the Data of some non-title, non-text line
                    // starts with its Data and is longer. For example, account "60" becomes
                    // TotalAccount when "601" exists, while "601" stays Account unless "6011" also
                    // exists.
                    bool hasLongerAccount = list.Where<COALine>(l => ((!l.IsTitle && !l.IsText) && (l.Data.StartsWith(line.Data) && (l.Data.Length > line.Data.Length)))).Count<COALine>() > 0;
                    if (hasLongerAccount)
                    {
                        line.Type = SectionType.TotalAccount;
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Produces the detail list in settings order, with each Account line followed by its
        /// nonzero per-account rows. It sets IsDetailed on both the COALine and its
        /// DetailAccountLine, so FormatData can later drop lines that have nothing to show.
        /// </summary>
        private List<DetailAccountLine> BuildDetailAccounts(List<COALine> coaLines, List<Multi_100.Classes.Sage.F_COMPTEG> comptes, COAFiller filler)
        {
            List<DetailAccountLine> list = new List<DetailAccountLine>();
            foreach (COALine line in coaLines)
            {
                DetailAccountLine item = new DetailAccountLine(line);
                list.Add(item);
                if (item.Type == SectionType.Account)
                {
                    List<DetailAccountLine> detailAccounts = this.GetDetailAccounts(item, comptes, filler);
                    // GetDetailAccounts already drops zero amounts, so every row returned here
                    // ends up marked as detailed.
                    detailAccounts.Where<DetailAccountLine>(d => d.Amount != 0M).ToList<DetailAccountLine>().ForEach(d => d.IsDetailed = true);
                    list.AddRange(detailAccounts);
                    line.IsDetailed = detailAccounts.Where<DetailAccountLine>(d => d.IsDetailed).Count<DetailAccountLine>() > 0;
                    item.IsDetailed = line.IsDetailed;
                    if (line.IsDetailed)
                    {
                        // Marks each TotalAccount whose Data is a prefix of this account, from one
                        // character shorter down to two characters. For "6011" the loop checks
                        // "601" and then "60", and stops before "6".
                        int lenght = line.Data.Length;
                        while (lenght > 2)
                        {
                            coaLines.Where<COALine>(l => ((l.Type == SectionType.TotalAccount) && (l.Data == line.Data.Substring(0, lenght - 1)))).ToList<COALine>().ForEach(l => l.IsDetailed = true);
                            lenght--;
                        }
                    }
                    continue;
                }
                // Formula totals and text lines are always kept as detailed; title lines keep
                // their default value.
                if (item.IsTotal)
                {
                    line.IsDetailed = true;
                    item.IsDetailed = true;
                    continue;
                }
                if (item.IsText)
                {
                    line.IsDetailed = true;
                    item.IsDetailed = true;
                }
            }
            // Propagation above can mark a TotalAccount after its DetailAccountLine was already
            // created. This pass therefore copies each COALine's final IsDetailed onto the first
            // detail line with the same Id.
            using (List<COALine>.Enumerator coaLineEnumerator = coaLines.GetEnumerator())
            {
                while (coaLineEnumerator.MoveNext())
                {
                    DetailAccountLine detailLine = list.Where<DetailAccountLine>(d => (d.Id == coaLineEnumerator.Current.Id)).First<DetailAccountLine>();
                    detailLine.IsDetailed = coaLineEnumerator.Current.IsDetailed;
                }
            }
            return list;
        }

        /// <summary>
        /// Account lines take their value from the filler for their section, and each TotalAccount
        /// then sums only the Account lines whose Data extends its own. A nested parent is itself a
        /// TotalAccount, so nothing is counted twice: with "60", "601" and "6011", "60" sums only
        /// "6011". This must run before FillTotals, which reads these amounts.
        /// </summary>
        private void FillAmounts(List<COALine> lines, COAFiller filler)
        {
            List<COALine> accountLines = (from l in lines
                where l.Type == SectionType.Account
                select l).ToList<COALine>();
            foreach (COALine line in accountLines)
            {
                // FindSection returns null when no section has this id, and that null is passed
                // straight to the filler.
                line.Amount = filler.GetValue(this.FindSection(line.Id));
            }
            List<COALine> totalAccountLines = (from l in lines
                where l.Type == SectionType.TotalAccount
                select l).ToList<COALine>();
            using (List<COALine>.Enumerator totalAccountEnumerator = totalAccountLines.GetEnumerator())
            {
                while (totalAccountEnumerator.MoveNext())
                {
                    COALine totalAccount = totalAccountEnumerator.Current;
                    totalAccount.Amount = (from l in accountLines
                        where l.Data.StartsWith(totalAccount.Data) && (l.Data.Length > totalAccount.Data.Length)
                        select l).Sum<COALine>(l => l.Amount);
                }
            }
        }

        /// <summary>
        /// Evaluates the formula of each IsTotal line in list order by substituting its "{id}"
        /// references and computing the result through a DataTable expression column. The
        /// substituted text overwrites Data. IsCalculated records that Amount is final, so later
        /// totals use the number instead of the formula.
        /// </summary>
        private void FillTotals(List<COALine> lines)
        {
            List<COALine> totalLines = (from l in lines
                where l.IsTotal
                select l).ToList<COALine>();
            using (List<COALine>.Enumerator enumerator = totalLines.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    COALine total = enumerator.Current;
                    if (!string.IsNullOrEmpty(total.Data))
                    {
                        // Each pass replaces one "{id}" reference. A total that is not yet
                        // calculated is inlined as "(its own formula)" so it can be resolved in a
                        // later pass. An id that matches no line throws, and a "}" with
                        // no "{" before it breaks the Substring, so the loop needs well-formed
                        // references.
                        while (total.Data.Contains('{') || total.Data.Contains('}'))
                        {
                            int startIndex = total.Data.IndexOf('{', 0) + 1;
                            int closeIndex = total.Data.IndexOf('}', 0);
                            string id = total.Data.Substring(startIndex, closeIndex - startIndex);
                            COALine referencedLine = (from l in lines
                                where l.Id == id
                                select l).FirstOrDefault<COALine>();
                            if (referencedLine != null)
                            {
                                if ((referencedLine.Type != SectionType.Total) || ((referencedLine.Type == SectionType.Total) && referencedLine.IsCalculated))
                                {
                                    // Amounts are written with two decimals and a period
                                    // separator, so the expression parser reads them the same way
                                    // under any current culture; for example, 1234.567 becomes
                                    // "1234.57".
                                    total.Data = total.Data.Replace('{' + id + '}', referencedLine.Amount.ToString("f2", CultureInfo.GetCultureInfo("en-US")));
                                    continue;
                                }
                                total.Data = total.Data.Replace('{' + id + '}', '(' + referencedLine.Data + ')');
                            }
                            else
                            {
                                throw new InvalidOperationException(string.Format("Total '{0}' references unknown section '{1}'.", total.Id, id));
                            }
                        }
                        total.IsCalculated = true;
                        DataTable table = new DataTable();
                        // An expression column with one empty row evaluates the formula; for
                        // example, "100.50+(250.00-10)" yields 340.50.
                        table.Columns.Add("Total", typeof(decimal), total.Data);
                        table.Rows.Add(new object[0]);
                        total.Amount = Convert.ToDecimal(table.Rows[0][0]);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the calculation in a fixed order: accounts and entries are loaded, then account
        /// amounts, formula totals and detail rows are computed. FormatData filters last because it
        /// depends on the IsDetailed flags set while the details are built.
        /// </summary>
        public void Generate()
        {
            COAFiller filler = new COAFiller(this._coaSettings);
            try
            {
                List<Multi_100.Classes.Sage.F_COMPTEG> comptes;
                if (Properties.Settings.Default.UseFreeFieldAccountDescription)
                {
                    List<SageField> fields = new List<SageField>();
                    // Requests an extra free-field column whose name combines the configured field
                    // with the settings language. GetDetailAccounts reads the value under the same
                    // formatted name, so the two formats must stay in step.
                    fields.Add(new SageField(string.Format(Resources.FreeFieldAccountDescriptionFormat, Properties.Settings.Default.FreeFieldAccountDescription, this._coaSettings.Language), SageDbType.VarChar));
                    comptes = SageObjectFileCollection<Multi_100.Classes.Sage.F_COMPTEG>.GetAll(this._sageConn, fields);
                }
                else
                {
                    comptes = SageObjectFileCollection<Multi_100.Classes.Sage.F_COMPTEG>.GetAll(this._sageConn);
                }

                // Both loaders take the same date range, from Start up to Stop, and Stop is the
                // intermediate date when one was given.
                if (!Properties.Settings.Default.UseOptimization)
                {
                    filler.LoadEcritures(this._start, this._stop, _sageConn);
                }
                else
                {
                    filler.LoadEcritures2(this._start, this._stop, _sageConn);
                }
                
                this.FillAmounts(this._lines, filler);
                this.FillTotals(this._lines);
                this._lineDetails = this.BuildDetailAccounts(this._lines, comptes, filler);
                this.FormatData();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // The filler is released and a collection is forced whether generation succeeds or
                // fails.
                filler = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Turns the filler's per-account amounts for one section into detail rows titled from the
        /// matching general account. It drops zero amounts and sorts the rows by account number
        /// compared as text.
        /// </summary>
        private List<DetailAccountLine> GetDetailAccounts(DetailAccountLine detailLine, List<Multi_100.Classes.Sage.F_COMPTEG> comptes, COAFiller filler)
        {
            List<DetailAccountLine> list = new List<DetailAccountLine>();
            Dictionary<string, decimal> valuesByCG_Num = filler.GetValuesByCG_Num(this.FindSection(detailLine.Id));
            foreach (string accountNumber in valuesByCG_Num.Keys)
            {
                // First throws if an account number found in the entries has no record among the
                // loaded accounts.
                Multi_100.Classes.Sage.F_COMPTEG generalAccount = (from c in comptes where c.CG_Num == accountNumber select c).First<Multi_100.Classes.Sage.F_COMPTEG>();
                DetailAccountLine item = new DetailAccountLine();
                item.AccountNumber = generalAccount.CG_Num;
                if (!Properties.Settings.Default.UseFreeFieldAccountDescription)
                {
                    item.AccountTitle = generalAccount.CG_Intitule;
                }
                else
                {
                    // Reads the free field under the same formatted name that Generate requested,
                    // so the title comes from that column instead of CG_Intitule.
                    item.AccountTitle = (string) generalAccount.GetFreeFieldValue(string.Format(Resources.FreeFieldAccountDescriptionFormat, Properties.Settings.Default.FreeFieldAccountDescription, this._coaSettings.Language));
                }
                item.Amount = valuesByCG_Num[generalAccount.CG_Num];
                list.Add(item);
            }
            return (from d in list
                where d.Amount != 0M
                orderby d.AccountNumber
                select d).ToList<DetailAccountLine>();
        }

        public string CompanyAddress
        {
            get
            {
                return this._companyAddress;
            }
            set
            {
                this._companyAddress = value;
            }
        }

        public string CompanyCity
        {
            get
            {
                return this._companyCity;
            }
            set
            {
                this._companyCity = value;
            }
        }

        public string CompanyCountry
        {
            get
            {
                return this._companyCountry;
            }
            set
            {
                this._companyCountry = value;
            }
        }

        public string CompanyMatriculeNumber
        {
            get
            {
                return this._companyMatriculeNumber;
            }
        }

        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                this._companyName = value;
            }
        }

        public string CompanyRCSNumber
        {
            get
            {
                return this._companyRCSNumber;
            }
        }

        public string CompanyVATNumber
        {
            get
            {
                return this._companyVATNumber;
            }
        }

        public string CompanyZipCode
        {
            get
            {
                return this._companyZipCode;
            }
            set
            {
                this._companyZipCode = value;
            }
        }

        public string Currency
        {
            get
            {
                return this._currency;
            }
        }

        public DateTime End
        {
            get
            {
                return this._end;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue when no intermediate date was given; PrintIntermediate tells
        /// the two cases apart.
        /// </summary>
        public DateTime Intermediate
        {
            get
            {
                if (!this._intermediate.HasValue)
                {
                    return DateTime.MinValue;
                }
                return this._intermediate.Value;
            }
        }

        public List<COALine> Lines
        {
            get
            {
                return this._lines;
            }
            set
            {
                this._lines = value;
            }
        }

        public List<DetailAccountLine> LineDetails
        {
            get
            {
                return this._lineDetails;
            }
            set
            {
                this._lineDetails = value;
            }
        }

        public bool PrintDate
        {
            get
            {
                return this._printDate;
            }
            set
            {
                this._printDate = value;
            }
        }

        /// <summary>
        /// Captured once in the constructor, not when Generate runs.
        /// </summary>
        public DateTime PrintingDate
        {
            get
            {
                return this._printingDate;
            }
        }

        public bool PrintEmpty
        {
            get
            {
                return this._printEmpty;
            }
            set
            {
                this._printEmpty = value;
            }
        }

        public bool PrintIntermediate
        {
            get
            {
                return this._intermediate.HasValue;
            }
        }

        public bool PrintMatricule
        {
            get
            {
                return this._printMatricule;
            }
            set
            {
                this._printMatricule = value;
            }
        }

        public bool PrintRCS
        {
            get
            {
                return this._printRCS;
            }
            set
            {
                this._printRCS = value;
            }
        }

        public bool PrintVAT
        {
            get
            {
                return this._printVAT;
            }
            set
            {
                this._printVAT = value;
            }
        }

        public DateTime Start
        {
            get
            {
                return this._start;
            }
        }

        public DateTime Stop
        {
            get
            {
                return this._stop;
            }
        }

        public Multi_100.Classes.Sage.P_DOSSIER GetP_DOSSIER()
        {
            return this._dossier;
        }

        public Multi_100.XSD.Settings.COA.COASettings.COASettings GetCOASettings()
        {
            return this._coaSettings;
        }
        
        /// <summary>
        /// Rebuilds the lines from the settings sections and empties the detail list, which
        /// Generate fills later.
        /// </summary>
        private void BuildCOA()
        {
            if (this._lines == null)
            {
                this._lines = new List<COALine>();
            }
            else
            {
                this._lines.Clear();
            }
            this._lines = this.BuildLines(this._coaSettings.Sections);
            this._lineDetails = new List<DetailAccountLine>();
        }

        /// <summary>
        /// When PrintEmpty is set, only lines that report IsEmpty are removed. Otherwise a line
        /// must also be a title or be detailed to stay. Both lists are replaced by new filtered
        /// lists.
        /// </summary>
        private void FormatData()
        {
            if (this._printEmpty)
            {
                this._lines = (from l in this._lines
                    where !l.IsEmpty()
                    select l).ToList<COALine>();
                this._lineDetails = (from l in this._lineDetails
                    where !l.IsEmpty()
                    select l).ToList<DetailAccountLine>();
            }
            else
            {
                this._lines = (from l in this._lines
                    where !l.IsEmpty() && (l.IsTitle || l.IsDetailed)
                    select l).ToList<COALine>();
                this._lineDetails = (from l in this._lineDetails
                    where !l.IsEmpty() && (l.IsTitle || l.IsDetailed)
                    select l).ToList<DetailAccountLine>();
            }
        }

        /// <summary>
        /// Returns the first section with the given id, or null when none matches.
        /// </summary>
        private Section FindSection(string id)
        {
            return (from s in this._coaSettings.Sections
                where s.Id == id
                select s).FirstOrDefault<Section>();
        }
    }
}
