/*
 * Builds a two-sided balance sheet (asset and liability lines plus their totals) from the section
 * tree of a balance settings object. There are two routes. The Sage route resolves the period
 * bounds, company identity and currency, then waits for Generate to load entries for N and N-1,
 * fill amounts, place the result, roll totals up the tree, build per-account detail and call
 * FormatData. The eCDF route picks a matching settings file, reads dates, currency and amounts
 * straight from a declaration's form items, and formats at once. FormatData replaces the line
 * lists with new filtered and padded lists, so lists obtained from the properties before that call
 * no longer reflect the balance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Globalization;

using Pro.Sage.Data;
using Multi_100.Classes.Balance;
using Multi_100.XSD.eCDFDeclarations_v1_1;
using Multi_100.XSD.Settings.Balance.BalanceSettings;
using Multi_100.Classes.Sage;
using Multi_100.Classes.eCDF;
using BalanceSettings = Multi_100.XSD.Settings.Balance.BalanceSettings;

namespace Multi_100.Classes.Balance
{
    /// <summary>
    /// Holds both the configuration (period bounds, print flags, settings) and the computed lines;
    /// the amounts are only meaningful after Generate (Sage route) or after the eCDF constructor
    /// has run.
    /// </summary>
    public class Balance
    {
        /// <summary>
        /// Page height used when the balance does not fit on one page: FormatData pads each side up
        /// to a multiple of this. For example, 70 asset lines become 116, since DivRem(69, 58) is 1
        /// and (1 + 1) * 58 - 70 = 46 blank lines are added.
        /// </summary>
        private const int MaxLine = 58;
        /// <summary>
        /// Threshold for CanBePrintedInOnePage, compared with the asset and liability line counts
        /// added together.
        /// </summary>
        private const int MaxLineOnePage = 46;

        private string _companyName;
        private string _companyAddress;
        private string _companyZipCode;
        private string _companyCity;
        private string _companyCountry;
        private string _companyMatriculeNumber;
        private string _companyRCSNumber;
        private string _companyVATNumber;

        private string _currency;

        /// <summary>
        /// Keeps the stop date as given even when an intermediate date later replaces _stopN.
        /// </summary>
        private DateTime _end;      // used for eCDF generation

        private DateTime _startN;
        private DateTime _stopN;
        private DateTime _startN1;
        private DateTime _stopN1;

        /// <summary>
        /// When set, the N period is cut at this date instead of at stopN.
        /// </summary>
        private DateTime? _intermediate = null;

        private DateTime _printingDate;

        private bool _printProvisional;

        private bool _printMatricule;
        private bool _printRCS;
        private bool _printVAT;
        private bool _printDate;

        /// <summary>
        /// FormatData and GetDetailAccounts read this flag, so on the Sage route it must be set
        /// before Generate to have an effect.
        /// </summary>
        private bool _printN1;

        /// <summary>
        /// Also read by FormatData, so it must be set before Generate as well.
        /// </summary>
        private bool _printEmpty;
        private bool _printNumbering;

        private bool _printDetail;
        private bool _printDetailOnly;

        /// <summary>
        /// Flat, depth-first lists of the settings subsections; parents come before their children
        /// (see BuildBalanceLines).
        /// </summary>
        private List<BalanceLine> _assets;
        private List<BalanceLine> _liabilities;

        /// <summary>
        /// One line per side built from the root section; its amounts are computed separately from
        /// the flat lists.
        /// </summary>
        private BalanceLine _assetsTotal;
        private BalanceLine _liabilitiesTotal;

        private List<DetailAccountLine> _assetDetails;
        private List<DetailAccountLine> _liabilityDetails;

        private BalanceSettings.BalanceSettings _balanceSettings;

        private P_DOSSIER _dossier;
        private P_DEVISE _devise;

        private SageConnection _sageConn;

        // eCDF version only

        private eCDFDeclarations _eCDFDeclarations;
        /// <summary>
        /// The single declaration this balance is built from, taken from the first declarations
        /// group at _index.
        /// </summary>
        private Declaration _declaration;

        private int _index;

        /// <summary>
        /// Only stored and exposed through References; no method here reads it.
        /// </summary>
        private List<ECDFSettingsDetailReferenceLine> _references;

        /// <summary>
        /// Passes null dossier and currency so the main constructor reads both from the Sage
        /// database.
        /// </summary>
        public Balance(DateTime startN, DateTime stopN, DateTime startN1, DateTime stopN1, DateTime? intermediate, bool completeN1, BalanceSettings.BalanceSettings balanceSettings, SageConnection sageConn)
            :this(startN, stopN, startN1, stopN1, intermediate, completeN1, balanceSettings, null, null, sageConn)
        {
        }

        /// <summary>
        /// Resolves the periods, loads company and currency data, and builds the empty line
        /// structure. All amounts stay zero until Generate is called.
        /// </summary>
        public Balance(DateTime startN, DateTime stopN, DateTime startN1, DateTime stopN1, DateTime? intermediate, bool completeN1, BalanceSettings.BalanceSettings balanceSettings, P_DOSSIER dossier, P_DEVISE devise, SageConnection sageConn)
        {
            _end = stopN;

            _startN = startN;
            _stopN = stopN;
            _startN1 = startN1;
            _stopN1 = stopN1;

            _intermediate = intermediate;

            _printingDate = DateTime.Now;

            if (_intermediate != null)
            {
                // The intermediate date becomes the N cut-off, while _end still holds the original
                // stopN.
                _stopN = (DateTime) _intermediate;

                if (!completeN1)
                {
                    _stopN1 = ((DateTime)_intermediate).AddYears(-1);       // Pour le bilan intermédiaire sur la période N-1, on ne prend que les écritures du N-1
                }
            }

            // If the N-1 stop lands on 28 February of a leap year (for example after AddYears(-1)
            // from 28 February), it moves to the 29th so that the last day of February is
            // included.
            if (DateTime.IsLeapYear(_stopN1.Year) && _stopN1.Month == 2 && _stopN1.Day == 28)
            {
                _stopN1 = _stopN1.AddDays(1);
            }

            _balanceSettings = balanceSettings;

            _sageConn = sageConn;

            if (dossier != null)
            {
                _dossier = dossier;
            }
            else
            {
                // Uses the first dossier record returned; First throws if the table is empty.
                _dossier = (from d in SageObjectParameterCollection<P_DOSSIER>.GetAll(_sageConn) select d)
                            .First();
            }

            if (devise != null)
            {
                _devise = devise;
            }
            else
            {
                // Looks up the currency whose index equals the dossier's account currency; First
                // throws if there is no match.
                _devise = (from d in SageObjectParameterCollection<P_DEVISE>.GetByWhere(_sageConn, "WHERE cbIndice = @N_DeviseCompte", new List<SageParameter>() { new SageParameter("@N_DeviseCompte", SageDbType.Int, _dossier.N_DeviseCompte) })
                           select d)
                          .First();
            }

            _companyName = _dossier.D_RaisonSoc;
            _companyAddress = _dossier.D_Adresse;
            _companyZipCode = _dossier.D_CodePostal;
            _companyCity = _dossier.D_Ville;
            _companyCountry = _dossier.D_Pays;

            // Uses the dossier's formatted identifiers rather than the raw fields.
            _companyMatriculeNumber = _dossier.MatriculeNumberFormatted;
            _companyRCSNumber = _dossier.RCSNumberFormatted;
            _companyVATNumber = _dossier.VATNumberFormatted;

            _currency = _devise.D_CodeISO;

            // Needs _balanceSettings to be set, since it reads the ASSET and LIABILITY sections.
            BuildBalance();
        }

        /// <summary>
        /// Rebuilds a balance from an existing eCDF declaration without querying Sage. _dossier
        /// stays null on this route, so GetP_DOSSIER returns null.
        /// </summary>
        public Balance(eCDFDeclarations eCDFDeclarations, int index)
        {
            _eCDFDeclarations = eCDFDeclarations;
            _index = index;

            // Throws if index is outside the first group's declarations.
            _declaration = _eCDFDeclarations.Declarations[0].Declaration[index];

            // int.Parse throws if the declaration year is not a plain integer.
            int _declarationYear = int.Parse(_declaration.Year);

            // Choose the correct balance settings

            BalanceSettings.BalanceType balanceType = BalanceSettings.BalanceType.Undefined;

            // Maps the declaration type to a balance type. An unknown type leaves Undefined, which
            // no settings file is expected to carry, so nothing matches further down.
            if (_declaration.type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_BILANString)
            {
                balanceType = BalanceSettings.BalanceType.Full;
            }
            else if (_declaration.type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_BILANABRString)
            {
                balanceType = BalanceSettings.BalanceType .Short;
            }
            else if (_declaration.type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_BILANSPFString)
            {
                balanceType = BalanceSettings.BalanceType.SPF;
            }

            List<BalanceSettings.BalanceSettings> listBalanceSettings = new List<BalanceSettings.BalanceSettings>();

            // Settings folder, then the balance folder, then the default model name; every XML
            // file in it is a candidate settings file.
            string path = PathUtils.GetFullPath(
                Properties.Settings.Default.SettingsPath + Path.DirectorySeparatorChar
                + Properties.Settings.Default.BalanceFolderName + Path.DirectorySeparatorChar
                + Properties.Settings.Default.DefaultBalanceModel);

            DirectoryInfo dir = new DirectoryInfo(path);

            foreach (FileInfo file in dir.GetFiles("*.xml"))
            {
                // Deserialize receives the model name and the bare file name, not the full path
                // built above.
                listBalanceSettings.Add(Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceSettings.Deserialize(Multi_100.Properties.Settings.Default.DefaultBalanceModel, file.Name));
            }

            // Keeps only official eCDF settings of the same balance type and language that declare
            // a period. Language values are compared through ToString because the two enums are
            // different types.
            List<BalanceSettings.BalanceSettings> lbs = listBalanceSettings
                        .Where(s => s.BalanceType == balanceType && s.Language.ToString() == _declaration.language.ToString() && s.OfficialSpecified && s.Official && s.eCDFSpecified && s.eCDF && s.Period != null)
                        .ToList();

            // The first candidate, in file enumeration order, whose year range contains the
            // declaration year wins. Bounds are inclusive, a missing bound is open, and a period
            // with neither bound is skipped. If nothing matches, _balanceSettings stays null and
            // BuildBalance fails when it reads the sections.
            foreach (BalanceSettings.BalanceSettings bs in lbs)
            {
                if (bs.Period.FromSpecified && bs.Period.ToSpecified)
                {
                    if (bs.Period.From.Date.Year <= _declarationYear
                        && _declarationYear <= bs.Period.To.Date.Year)
                    {
                        _balanceSettings = bs;
                        break;
                    }
                }
                else if (bs.Period.FromSpecified)
                {
                    if (bs.Period.From.Date.Year <= _declarationYear)
                    {
                        _balanceSettings = bs;
                        break;
                    }
                }
                else if (bs.Period.ToSpecified)
                {
                    if (bs.Period.To.Date.Year >= _declarationYear)
                    {
                        _balanceSettings = bs;
                        break;
                    }
                }
            }

            // The identifiers come from the declarations group, not from the database.
            _companyMatriculeNumber = _eCDFDeclarations.Declarations[0].MatrNbr;
            _companyRCSNumber = _eCDFDeclarations.Declarations[0].RCSNbr;
            _companyVATNumber = _eCDFDeclarations.Declarations[0].VATNbr;

            // The French culture is used for parsing, so dates are read day first and decimals
            // with a comma separator.
            CultureInfo ci = CultureInfo.GetCultureInfo("fr-FR");
            Object o;

            // Form items 01, 02 and 03 hold the N start, the N stop and the currency. A missing
            // item leaves the field at its default value.
            o = FindItem("01");
            if (o != null)
            {
                _startN = DateTime.Parse(((TextField)o).Value, ci);
            }

            o = FindItem("02");
            if (o != null)
            {
                _stopN = DateTime.Parse(((TextField)o).Value, ci);
            }

            o = FindItem("03");
            if (o != null)
            {
                _currency = ((TextField)o).Value;
            }

            // N-1 is derived rather than read. If N starts on 1 January, N-1 runs from 1 January
            // of the previous year to 31 December.
            _startN1 = _startN.AddYears(-1);
            _stopN1 = _startN.AddDays(-1);

            _end = _stopN;

            // The printing date is the declaration's creation date rather than the current time.
            _printingDate = eCDFDeclarations.GetCreationDate();

            BuildBalance();

            // The amounts come from the declaration's numeric fields; Generate is not used on this
            // route.
            FillAmounts(_assets);
            FillAmounts(_liabilities);
            
            FillAmounts(_assetsTotal);
            FillAmounts(_liabilitiesTotal);

            // Settings

            PrintProvisional = false;

            // These flags are fixed here. With PrintEmpty true, FormatData keeps every non-empty
            // line whatever its detailed flags.
            PrintMatricule = true;
            PrintRCS = true;
            PrintVAT = true;
            PrintDate = true;

            PrintN1 = true;

            PrintEmpty = true;
            PrintNumbering = true;

            PrintDetail = false;
            PrintDetailOnly = false;

            // Runs after the flags are set because it filters on PrintEmpty and PrintN1.
            FormatData();
        }

        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        public string CompanyAddress
        {
            get { return _companyAddress; }
            set { _companyAddress = value; }
        }

        public string CompanyZipCode
        {
            get { return _companyZipCode; }
            set { _companyZipCode = value; }
        }

        public string CompanyCity
        {
            get { return _companyCity; }
            set { _companyCity = value; }
        }

        public string CompanyCountry
        {
            get { return _companyCountry; }
            set { _companyCountry = value; }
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
            get { return _stopN; }
        }

        public DateTime StartN1
        {
            get { return _startN1; }
        }

        public DateTime StopN1
        {
            get { return _stopN1; }
        }

        /// <summary>
        /// True only when an intermediate cut-off date was supplied.
        /// </summary>
        public bool PrintIntermediate
        {
            get { return _intermediate != null; }
        }

        public DateTime Intermediate
        {
            get
            {
                // DateTime.MinValue signals that there is no intermediate date.
                if (_intermediate == null) return DateTime.MinValue;
                return (DateTime)_intermediate;
            }
        }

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

        public bool PrintDate
        {
            get { return _printDate; }
            set { _printDate = value; }
        }

        public DateTime PrintingDate
        {
            get { return _printingDate; }
        }

        public bool PrintN1
        {
            get { return _printN1; }
            set { _printN1 = value; }
        }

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

        public List<BalanceLine> Assets
        {
            get { return _assets; }
            set { _assets = value; }
        }

        public List<BalanceLine> Liabilities
        {
            get { return _liabilities; }
            set { _liabilities = value; }
        }

        public BalanceLine AssetsTotal
        {
            get { return _assetsTotal; }
            set { _assetsTotal = value; }
        }

        public BalanceLine LiabilitiesTotal
        {
            get { return _liabilitiesTotal; }
            set { _liabilitiesTotal = value; }
        }

        /// <summary>
        /// Reads the total line, which carries computed amounts only after Generate or the eCDF
        /// constructor has filled it.
        /// </summary>
        public decimal AssetsTotalN
        {
            get { return _assetsTotal.AmountN; }
        }

        public decimal AssetsTotalN1
        {
            get { return _assetsTotal.AmountN1; }
        }

        public decimal LiabilitiesTotalN
        {
            get { return _liabilitiesTotal.AmountN; }
        }

        public decimal LiabilitiesTotalN1
        {
            get { return _liabilitiesTotal.AmountN1; }
        }

        public List<DetailAccountLine> AssetDetails
        {
            get { return _assetDetails; }
            set { _assetDetails = value; }
        }

        public List<DetailAccountLine> LiabilityDetails
        {
            get { return _liabilityDetails; }
            set { _liabilityDetails = value; }
        }

        /// <summary>
        /// Counts the current lists, so the answer changes after FormatData filters or pads them.
        /// </summary>
        public bool CanBePrintedInOnePage
        {
            get { return _assets.Count + _liabilities.Count <= MaxLineOnePage; }
        }

        public List<ECDFSettingsDetailReferenceLine> References
        {
            get { return _references; }
            set { _references = value; }
        }

        /// <summary>
        /// Returns null when the balance was built from an eCDF declaration.
        /// </summary>
        public P_DOSSIER GetP_DOSSIER()
        {
            return _dossier;
        }

        public BalanceSettings.BalanceSettings GetBalanceSettings()
        {
            return _balanceSettings;
        }

        /// <summary>
        /// Computes every amount from Sage entries. It runs in a fixed order: load entries, fill
        /// the lines, compute the totals, place the result, roll the parents up, build the detail,
        /// then format. Each step relies on the one before it.
        /// </summary>
        public void Generate()
        {
            // One filler per period, because each keeps the entries it loaded.
            BalanceFiller fillerN = new BalanceFiller(_balanceSettings);
            BalanceFiller fillerN1 = new BalanceFiller(_balanceSettings);

            try
            {
                List<F_COMPTEG> comptes;

                // With the free-field option, account titles come from a free field whose name is
                // formatted with the settings language, so that column is loaded along with the
                // accounts.
                if (Properties.Settings.Default.UseFreeFieldAccountDescription)
                {
                    comptes = SageObjectFileCollection<F_COMPTEG>.GetAll(
                        _sageConn,
                        new List<SageField>() { new SageField(String.Format(Multi_100.Properties.Resources.FreeFieldAccountDescriptionFormat, Properties.Settings.Default.FreeFieldAccountDescription, _balanceSettings.Language), SageDbType.VarChar) });
                }
                else
                {
                    comptes = SageObjectFileCollection<F_COMPTEG>.GetAll(_sageConn);
                }

                // The two loading methods are chosen by an application setting; both receive the
                // same period bounds.
                if (!Properties.Settings.Default.UseOptimization)
                {
                    fillerN.LoadEcritures(_startN, _stopN, _sageConn);
                    fillerN1.LoadEcritures(_startN1, _stopN1, _sageConn);
                }
                else
                {
                    fillerN.LoadEcritures2(_startN, _stopN, _sageConn);
                    fillerN1.LoadEcritures2(_startN1, _stopN1, _sageConn);
                }

                // Each line gets the filler's value for its own settings section; isAsset tells
                // the filler which side it is computing.
                FillAmounts(_assets, fillerN, fillerN1, true);
                FillAmounts(_liabilities, fillerN, fillerN1, false);

                decimal assetsTotalN = 0;
                decimal assetsTotalN1 = 0;

                // Sums every line of the flat list at this point, before FillTotals rewrites the
                // parent amounts.
                GetTotals(_assets, ref assetsTotalN, ref assetsTotalN1);

                _assetsTotal.AmountN = assetsTotalN;
                _assetsTotal.AmountN1 = assetsTotalN1;

                decimal liabilitiesTotalN = 0;
                decimal liabilitiesTotalN1 = 0;

                GetTotals(_liabilities, ref liabilitiesTotalN, ref liabilitiesTotalN1);

                _liabilitiesTotal.AmountN = liabilitiesTotalN;
                _liabilitiesTotal.AmountN1 = liabilitiesTotalN1;


                // A positive difference means assets exceed liabilities, which is the amount the
                // result line must absorb for the sheet to balance.
                decimal diffN = _assetsTotal.AmountN - _liabilitiesTotal.AmountN;
                decimal diffN1 = _assetsTotal.AmountN1 - _liabilitiesTotal.AmountN1;

                // Union compares references, so a line is counted once. With no result line, the
                // sides are left unbalanced.
                int n = _assets.Union(_liabilities).Where(al => al.IsResult).Count();           // 0, 1 ou 2

                // With a single result line, it is looked up on the liability side, so it must be
                // configured there. It takes the signed difference: assets 1000 and liabilities
                // 900 give 100, and assets 900 and liabilities 1000 give -100.
                if (n == 1)
                {
                    _liabilitiesTotal.AmountN += diffN;
                    _liabilitiesTotal.AmountN1 += diffN1;

                    BalanceLine resultLine = _liabilities.Where(l => l.IsResult).First();
                    resultLine.AmountN = diffN;
                    resultLine.IsDetailedN = true;
                    resultLine.AmountN1 = diffN1;
                    resultLine.IsDetailedN1 = true;
                }
                else if (n == 2)
                {
                    if (diffN > 0)
                    {
                        _liabilitiesTotal.AmountN += diffN;

                        BalanceLine resultLine = _liabilities.Where(l => l.IsResult).First();
                        resultLine.AmountN = diffN;
                        resultLine.IsDetailedN = true;
                    }
                    else if (diffN < 0)
                    {
                        diffN = decimal.Negate(diffN);

                        _assetsTotal.AmountN += diffN;

                        BalanceLine resultLine = _assets.Where(l => l.IsResult).First();
                        resultLine.AmountN = diffN;
                        resultLine.IsDetailedN = true;
                    }
                    else
                    {
                        // A zero difference still marks both result lines as detailed, so
                        // filtering in FormatData does not drop them.
                        _assets.Where(l => l.IsResult).First().IsDetailedN = true;
                        _liabilities.Where(l => l.IsResult).First().IsDetailedN = true;
                    }

                    // N-1 is placed independently of N, so the profit can sit on one side for N
                    // and on the other side for N-1.
                    if (diffN1 > 0)
                    {
                        _liabilitiesTotal.AmountN1 += diffN1;

                        BalanceLine resultLine = _liabilities.Where(l => l.IsResult).First();
                        resultLine.AmountN1 = diffN1;
                        resultLine.IsDetailedN1 = true;
                    }
                    else if (diffN1 < 0)
                    {
                        diffN1 = decimal.Negate(diffN1);

                        _assetsTotal.AmountN1 += diffN1;

                        BalanceLine resultLine = _assets.Where(l => l.IsResult).First();
                        resultLine.AmountN1 = diffN1;
                        resultLine.IsDetailedN1 = true;
                    }
                    else
                    {
                        _assets.Where(l => l.IsResult).First().IsDetailedN1 = true;
                        _liabilities.Where(l => l.IsResult).First().IsDetailedN1 = true;
                    }
                }

                // Runs after the result placement so that parent lines include the result amounts.
                FillTotals(_assets);
                FillTotals(_liabilities);

                // Detail

                _assetDetails = BuildDetailAccounts(_assets, comptes, fillerN, fillerN1, true);
                _liabilityDetails = BuildDetailAccounts(_liabilities, comptes, fillerN, fillerN1, false);

                FormatData();
            }
            catch (Exception ex)
            {
                // Rethrowing resets the exception's stack trace to this method.
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, releasing the fillers' loaded entries and
                // forcing a collection.
                fillerN = null;
                fillerN1 = null;

                GC.Collect();
            }
        }

        /// <summary>
        /// Recreates the line structure from the settings. The lists are cleared and then replaced
        /// by new ones, so an earlier caller's list ends up empty.
        /// </summary>
        private void BuildBalance()
        {
            if (_assets == null)
            {
                _assets = new List<BalanceLine>();
            }
            else
            {
                _assets.Clear();
            }

            if (_liabilities == null)
            {
                _liabilities = new List<BalanceLine>();
            }
            else
            {
                _liabilities.Clear();
            }

            // First throws if the settings lack a section with Id ASSET or LIABILITY.
            Section assetSection = _balanceSettings.Sections.Where(a => a.Id == "ASSET").First();
            Section liabilitySection = _balanceSettings.Sections.Where(a => a.Id == "LIABILITY").First();

            _assets = BuildBalanceLines(assetSection);
            _liabilities = BuildBalanceLines(liabilitySection);

            _assetsTotal = new BalanceLine(assetSection);
            _liabilitiesTotal = new BalanceLine(liabilitySection);

            _assetDetails = new List<DetailAccountLine>();
            _liabilityDetails = new List<DetailAccountLine>();
        }

        /// <summary>
        /// Flattens the tree depth first in pre-order and leaves out the root itself. A root with
        /// children A1 and A2, where A1 has a child A1a, gives A1, A1a, A2.
        /// </summary>
        private List<BalanceLine> BuildBalanceLines(Section section)
        {
            List<BalanceLine> la = new List<BalanceLine>();
            BalanceLine al;

            foreach (Section s in section.Sections)
            {
                al = new BalanceLine(s);
                la.Add(al);
                la.AddRange(BuildBalanceLines(s));
            }

            return la;
        }

        /// <summary>
        /// Looks up the line's N and N1 item ids in the declaration. Each value found is parsed and
        /// the line is marked detailed for that period. The cast throws if the matching item is a
        /// text or choice field.
        /// </summary>
        private void FillAmounts(BalanceLine line)
        {
            CultureInfo ci = CultureInfo.GetCultureInfo("fr-FR");

            var o = FindItem(line.N);

            if (o != null)
            {
                line.AmountN = decimal.Parse(((NumericField)o).Value, ci);
                line.IsDetailedN = true;
            }

            o = FindItem(line.N1);

            if (o != null)
            {
                line.AmountN1 = decimal.Parse(((NumericField)o).Value, ci);
                line.IsDetailedN1 = true;
            }
        }

        private void FillAmounts(List<BalanceLine> lines)
        {
            CultureInfo ci = CultureInfo.GetCultureInfo("fr-FR");
            
            foreach (BalanceLine line in lines)
            {
                FillAmounts(line);
            }
        }

        /// <summary>
        /// Overwrites both period amounts of every line, parents included; FillTotals later
        /// replaces the parent values.
        /// </summary>
        private void FillAmounts(List<BalanceLine> lines, BalanceFiller fillerN, BalanceFiller fillerN1, bool isAsset)
        {
            foreach (BalanceLine line in lines)
            {
                line.AmountN = fillerN.GetValue(FindSection(line.Id), isAsset);
                line.AmountN1 = fillerN1.GetValue(FindSection(line.Id), isAsset);
            }
        }

        /// <summary>
        /// Works from the deepest level up to level 1. Each parent's amounts are replaced by the
        /// sum of its direct children, and deeper levels are done first so their results feed the
        /// level above. For example, children of P worth 10 and 20 make P 30. The Parent of each
        /// line at level 1 or more must match the Id of a line in the list, otherwise First throws.
        /// </summary>
        private void FillTotals(List<BalanceLine> lines)
        {
            for (int level = lines.Max(l => l.Level); level > 0; level--)
            {
                List<string> parents = lines
                        .Where(l => l.Level == level)
                        .Select(l => l.Parent)
                        .Distinct().ToList();

                foreach (string parent in parents)
                {
                    decimal amountN = lines.Where(l => l.Parent == parent).Sum(l => l.AmountN);
                    decimal amountN1 = lines.Where(l => l.Parent == parent).Sum(l => l.AmountN1);

                    BalanceLine line = lines.Where(l => l.Id == parent).First();
                    line.AmountN = amountN;
                    line.AmountN1 = amountN1;
                }
            }
        }

        /// <summary>
        /// Both totals are reset, so values passed in through ref are ignored.
        /// </summary>
        private void GetTotals(List<BalanceLine> lines, ref decimal totalN, ref decimal totalN1)
        {
            totalN = 0;
            totalN1 = 0;

            foreach (BalanceLine line in lines)
            {
                totalN += line.AmountN;
                totalN1 += line.AmountN1;
            }
        }

        /// <summary>
        /// Returns each balance line as a detail line, followed immediately by its account lines
        /// when its section is configurable. It also sets the detailed flags on the balance lines
        /// and on their ancestors.
        /// </summary>
        private List<DetailAccountLine> BuildDetailAccounts(List<BalanceLine> balanceLines, List<F_COMPTEG> comptes, BalanceFiller fillerN, BalanceFiller fillerN1, bool isAsset)
        {
            List<DetailAccountLine> detailLines = new List<DetailAccountLine>();

            DetailAccountLine newDetailAccountLine;
            List<DetailAccountLine> newDetailAccountLines;

            foreach (BalanceLine balanceLine in balanceLines)
            {
                newDetailAccountLine = new DetailAccountLine(balanceLine);

                detailLines.Add(newDetailAccountLine);

                if (newDetailAccountLine.Type == SectionType.Configurable)
                {
                    newDetailAccountLines = GetDetailAccounts(newDetailAccountLine, comptes, fillerN, fillerN1, isAsset);


                    (from d in newDetailAccountLines where d.AmountN != 0 select d).ToList().ForEach(d => { d.IsDetailedN = true; });
                    (from d in newDetailAccountLines where d.AmountN1 != 0 select d).ToList().ForEach(d => { d.IsDetailedN1 = true; });

                    detailLines.AddRange(newDetailAccountLines);

                    // This overwrites any earlier flag on the balance line, including one set
                    // during the result placement.
                    balanceLine.IsDetailedN = (from d in newDetailAccountLines where d.IsDetailedN select d).Count() > 0;
                    balanceLine.IsDetailedN1 = (from d in newDetailAccountLines where d.IsDetailedN1 select d).Count() > 0;

                    newDetailAccountLine.IsDetailedN = balanceLine.IsDetailedN;
                    newDetailAccountLine.IsDetailedN1 = balanceLine.IsDetailedN1;

                    // Walks up the ancestors and only ever turns their flags on, never off.
                    // Because the lists are in pre-order, each ancestor has already been added to
                    // detailLines. The walk stops at level 0 or at an id it cannot find.
                    if (balanceLine.IsDetailedN || balanceLine.IsDetailedN1)
                    {
                        int level = balanceLine.Level;
                        string parent = balanceLine.Parent;
                        while (level != 0)
                        {
                            BalanceLine parentLine = balanceLines.Where(l => l.Id == parent).FirstOrDefault();
                            DetailAccountLine parentDetail = detailLines.Where(l => l.Id == parent).FirstOrDefault();

                            if (parentLine == null || parentDetail == null) break;

                            parentLine.IsDetailedN = (parentLine.IsDetailedN) ? parentLine.IsDetailedN : balanceLine.IsDetailedN;
                            parentLine.IsDetailedN1 = (parentLine.IsDetailedN1) ? parentLine.IsDetailedN1 : balanceLine.IsDetailedN1;

                            parentDetail.IsDetailedN = parentLine.IsDetailedN;
                            parentDetail.IsDetailedN1 = parentLine.IsDetailedN1;

                            level = parentLine.Level;
                            parent = parentLine.Parent;
                        }
                    }
                }
            }

            return detailLines;
        }

        /// <summary>
        /// Merges the per-account amounts of both periods into one line per account number. Every
        /// account number returned by a filler must exist in comptes, or First throws.
        /// </summary>
        private List<DetailAccountLine> GetDetailAccounts(DetailAccountLine detailLine, List<F_COMPTEG> comptes, BalanceFiller fillerN, BalanceFiller fillerN1, bool isAsset)
        {
            List<DetailAccountLine> detailAccountLines = new List<DetailAccountLine>();

            var valuesN=fillerN.GetValuesByCG_Num(FindSection(detailLine.Id), isAsset);
            var valuesN1 = fillerN1.GetValuesByCG_Num(FindSection(detailLine.Id), isAsset);

            foreach (string cg_num in valuesN.Keys)
            {
                F_COMPTEG compte = comptes.Where(c => c.CG_Num == cg_num).First();

                DetailAccountLine l = new DetailAccountLine(detailLine, true);

                l.AccountNumber = compte.CG_Num;
                
                if (!Properties.Settings.Default.UseFreeFieldAccountDescription)
                {
                    l.AccountTitle = compte.CG_Intitule;
                }
                else
                {
                    l.AccountTitle = (string)compte.GetFreeFieldValue(String.Format(Multi_100.Properties.Resources.FreeFieldAccountDescriptionFormat, Properties.Settings.Default.FreeFieldAccountDescription, _balanceSettings.Language));
                }

                // N-1 stays zero for now; the second loop sets it if the account also has an N-1
                // value.
                l.AmountN = valuesN[compte.CG_Num];

                detailAccountLines.Add(l);
            }

            // An account that appears only in N-1 gets a new line with N left at zero; otherwise
            // the existing line receives its N-1 amount.
            foreach (string cg_num in valuesN1.Keys)
            {
                F_COMPTEG compte = comptes.Where(c => c.CG_Num == cg_num).First();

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
                        detailAccountLine.AccountTitle = (string)compte.GetFreeFieldValue(String.Format(Multi_100.Properties.Resources.FreeFieldAccountDescriptionFormat, Properties.Settings.Default.FreeFieldAccountDescription, _balanceSettings.Language));
                    }
                    detailAccountLine.AmountN1 = valuesN1[compte.CG_Num];

                    detailAccountLines.Add(detailAccountLine);
                }
                else
                {
                    // Replaces the element with the same object, so the list is unchanged apart
                    // from the amount set above.
                    int i = detailAccountLines.IndexOf(detailAccountLine);

                    detailAccountLine.AmountN1 = valuesN1[compte.CG_Num];

                    detailAccountLines[i] = detailAccountLine;
                }
            }

            // Without N-1 printing, only accounts with a non-zero N amount are kept. Lines are
            // sorted by account number as strings, so 1010 comes before 201.
            if (!_printN1)
            {
                detailAccountLines = (from d in detailAccountLines where d.AmountN != 0 orderby d.AccountNumber select d).ToList();
            }
            else
            {
                detailAccountLines = (from d in detailAccountLines where d.AmountN != 0 || d.AmountN1 != 0 orderby d.AccountNumber select d).ToList();
            }

            return detailAccountLines;
        }

        /// <summary>
        /// Filters both sides and their detail lists, then pads to whole pages when everything does
        /// not fit on one. With PrintEmpty true, only empty lines are removed. With PrintEmpty
        /// false, lines must also be detailed for N, or for N or N-1 when N-1 is printed.
        /// </summary>
        private void FormatData()
        {
            int m = 0;
            int q = 0;

            if (_printEmpty)
            {
                _assets = _assets.Where(l => !l.IsEmpty()).ToList();
                _liabilities = _liabilities.Where(l => !l.IsEmpty()).ToList();

                _assetDetails = _assetDetails.Where(l => !l.IsEmpty()).ToList();
                _liabilityDetails = _liabilityDetails.Where(l => !l.IsEmpty()).ToList();
            }
            else
            {
                if (_printN1)
                {
                    _assets = _assets.Where(l => !l.IsEmpty() && (l.IsDetailedN || l.IsDetailedN1)).ToList();
                    _liabilities = _liabilities.Where(l => !l.IsEmpty() && (l.IsDetailedN || l.IsDetailedN1)).ToList();

                    _assetDetails = _assetDetails.Where(l => !l.IsEmpty() && (l.IsDetailedN || l.IsDetailedN1)).ToList();
                    _liabilityDetails = _liabilityDetails.Where(l => !l.IsEmpty() && (l.IsDetailedN || l.IsDetailedN1)).ToList();
                }
                else
                {
                    _assets = _assets.Where(l => !l.IsEmpty() && l.IsDetailedN).ToList();
                    _liabilities = _liabilities.Where(l => !l.IsEmpty() && l.IsDetailedN).ToList();

                    _assetDetails = _assetDetails.Where(l => !l.IsEmpty() && l.IsDetailedN).ToList();
                    _liabilityDetails = _liabilityDetails.Where(l => !l.IsEmpty() && l.IsDetailedN).ToList();
                }
            }

            // Padding is decided on the filtered counts. The padding lines are blank BalanceLine
            // objects added at the end of each side.
            if (!CanBePrintedInOnePage)
            {
                m = (Math.DivRem(_assets.Count - 1, MaxLine, out q) + 1) * MaxLine - _assets.Count;
                for (int i = 0; i < m; i++)
                {
                    _assets.Add(new BalanceLine());
                }

                // Same arithmetic as for assets: 50 lines give DivRem(49, 58) = 0, so 58 - 50 = 8
                // blank lines are added.
                m = (Math.DivRem(_liabilities.Count - 1, MaxLine, out q) + 1) * MaxLine - _liabilities.Count;
                for (int i = 0; i < m; i++)
                {
                    _liabilities.Add(new BalanceLine());
                }
            }
        }

        /// <summary>
        /// Builds a probe section carrying only the Id and lets the settings search their tree for
        /// it.
        /// </summary>
        private Section FindSection(string id)
        {
            Section section = new Section();
            section.Id = id;

            return _balanceSettings.FindSection(section);
        }
        
        /// <summary>
        /// Returns the first text, numeric or choice field of the current declaration whose id
        /// matches, or null when none does. The caller must cast the result to the expected field
        /// type.
        /// </summary>
        private Object FindItem(string id)
        {
            return (from i in _declaration.FormData.Items
                    where i is TextField && ((TextField)i).id == id ||
                            i is NumericField && ((NumericField)i).id == id ||
                            i is Choice && ((Choice)i).id == id
                    select i)
                    .FirstOrDefault();
        }
    }
}
