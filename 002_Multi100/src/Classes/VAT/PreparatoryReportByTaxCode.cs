using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Sage.Data;
using Multi_100.Classes.Sage;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Contains methods and objects to make the Preparatory Report by Tax Code.
    /// </summary>
    public class PreparatoryReportByTaxCode
    {
        /// <summary>
        /// First date.
        /// </summary>
        private DateTime _start;
        /// <summary>
        /// Last date.
        /// </summary>
        private DateTime _stop;
        /// <summary>
        /// Name of the company.
        /// </summary>
        private string _companyName;
        /// <summary>
        /// Lines of the report
        /// </summary>
        private List<PreparatoryReportByTaxCodeLine> _lines;
        /// <summary>
        /// Indicates if the account detail must be printed on the report.
        /// </summary>
        private bool _printAccountDetail;
        /// <summary>
        /// Indicates if the period detail must be printed on the report.
        /// </summary>
        private bool _printPeriodDetail;
        /// <summary>
        /// Indicates if the general entries must be included in the calculations.
        /// </summary>
        private bool _includeGeneral;
        /// <summary>
        /// Indicates if the situation entries must be included in the calculations.
        /// </summary>
        private bool _includeSituation;
        /// <summary>
        /// The P_DOSSIER object.
        /// </summary>
        private P_DOSSIER _dossier;
        /// <summary>
        /// Sage connection.
        /// </summary>
        private SageConnection _sageConn;

        /// <summary>
        /// Initializes a new instance of the PreparatoryReportByTaxCode class.
        /// </summary>
        public PreparatoryReportByTaxCode(DateTime start, DateTime stop, P_DOSSIER dossier, SageConnection sageConn)
        {
            _start = start;
            _stop = stop;
            _sageConn = sageConn;

            // When no dossier is given, the first P_DOSSIER returned for the connection is used,
            // so at least one must exist or the indexer throws.
            if (dossier != null)
                _dossier = dossier;
            else
                _dossier = SageObjectParameterCollection<P_DOSSIER>.GetAll(_sageConn)[0];

            _companyName = _dossier.D_RaisonSoc;
            _lines = new List<PreparatoryReportByTaxCodeLine>();
        }
        /// <summary>
        /// Gets the name of the company.
        /// </summary>
        public string CompanyName
        {
            get
            {
                return _companyName;
            }
        }
        /// <summary>
        /// Gets the start date.
        /// </summary>
        public DateTime Start
        {
            get
            {
                return _start;
            }
        }
        /// <summary>
        /// Gets the end date.
        /// </summary>
        public DateTime Stop
        {
            get
            {
                return _stop;
            }
        }
        /// <summary>
        /// Indicates if the account detail must be printed on the report.
        /// </summary>
        public bool PrintAccountDetail
        {
            get
            {
                return _printAccountDetail;
            }
            set
            {
                _printAccountDetail = value;
            }
        }
        /// <summary>
        /// Indicates if the period detail must be printed on the report.
        /// </summary>
        public bool PrintPeriodDetail
        {
            get
            {
                return _printPeriodDetail;
            }
            set
            {
                _printPeriodDetail = value;
            }
        }
        /// <summary>
        /// Indicates if the general entries must be included in the calculations.
        /// </summary>
        public bool IncludeGeneral
        {
            get
            {
                return _includeGeneral;
            }
            set
            {
                _includeGeneral = value;
            }
        }
        /// <summary>
        /// Indicates if the situation entries must be included in the calculations.
        /// </summary>
        public bool IncludeSituation
        {
            get
            {
                return _includeSituation;
            }
            set
            {
                _includeSituation = value;
            }
        }
        /// <summary>
        /// Gets the lines of the report.
        /// </summary>
        public List<PreparatoryReportByTaxCodeLine> Lines
        {
            get
            {
                return _lines;
            }
        }

        /// <summary>
        /// Generates the preparatory report.
        /// </summary>
        public void Generate(List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)
        {
            var parameters = new List<SageParameter>();
            parameters.Add(new SageParameter("@start", SageDbType.DateTime, _start));
            parameters.Add(new SageParameter("@stop", SageDbType.DateTime, _stop));

            // Journal types 0, 1 and 2 are always included; types 3 and 4 are appended only when
            // general or situation entries are requested.
            string s = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num AND J.JO_Type IN (0, 1, 2";

            if (_includeGeneral)
                s += ", 3";

            if (_includeSituation)
                s += ", 4";

            // The entry date is built from the journal month plus the day minus one, e.g. a
            // JM_Date of 1 March with EC_Jour 15 gives 15 March, and both bounds are inclusive.
            s += ") AND T.TA_Code IS NOT NULL AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";

            var ecritures = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(_sageConn, s, parameters);

            // Entries posted on an account that is the VAT account of any tax code are dropped, so
            // only base amounts are totalled and the tax lines are not counted twice.
            var vatCG_NumList = taxCodes.Select(t => t.CG_Num).Distinct().ToList();
            var nonVatEcritures = ecritures.Where(e => !vatCG_NumList.Contains(e.CG_Num)).ToList();

            foreach (var ecriture in nonVatEcritures)
            {
                // First throws if an entry's account or tax code is missing from the lists passed
                // in, so both lists must cover every account and code the query can return.
                var compteg = generalAccounts.Where(g => g.CG_Num == ecriture.CG_Num).First();
                var tax = taxCodes.Where(t => t.TA_Code == ecriture.TA_Code).First();

                // Blanking the account before the lookup makes all accounts of a tax code fall
                // into one line; the change is made on the loaded entry object itself.
                if (!_printAccountDetail) // Si on n'imprime pas le détail du compte, on vide le cg_num et on totalise sur le code TVA seulement
                    ecriture.CG_Num = "";

                // DateTime.MinValue acts as the shared period key when periods are not detailed,
                // so every entry of a code matches the same line.
                if (!_printPeriodDetail) // Si on n'imprime pas le détail par période, on vide la date
                    ecriture.JM_Date = DateTime.MinValue;

                bool createLine = false;

                // Crée ou obtient la ligne
                var l = _lines.Where(l2 => l2.TA_Code == ecriture.TA_Code && l2.CG_Num == ecriture.CG_Num && l2.PeriodDate == ecriture.JM_Date).FirstOrDefault();
                if (l == null)
                {
                    l = new PreparatoryReportByTaxCodeLine();
                    createLine = true;
                }

                l.TA_Code = ecriture.TA_Code;
                l.TA_Intitule = tax.TA_Intitule;
                l.CG_Num = ecriture.CG_Num;
                // With account detail off, the title comes from whichever entry reaches the line
                // last, even though its account number is blank.
                l.CG_Intitule = compteg.CG_Intitule;
                l.PeriodDate = ecriture.JM_Date;
                l.Amount += ecriture.EC_MontantSigned;
                // VAT is rounded per entry before summing, so the total can differ from rounding
                // the summed base, e.g. 0.125 and 0.125 at 100% give 0.26, not 0.25.
                l.VATAmount += decimal.Round((ecriture.EC_MontantSigned * tax.TA_Taux.Value) / 100, 2, MidpointRounding.AwayFromZero);

                // Ajoute la ligne a la liste
                if (createLine)
                    _lines.Add(l);
            }
        }
    }
}
