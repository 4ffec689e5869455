using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Multi_100.Classes.Sage;
using Pro.Sage.Data;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Pro.Globalization;
using DeclarationCategory = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationCategory;
using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Recapitulative statement of the intra-community supplies, 2010 form. Section I lists the
    /// deliveries of goods and section II the supplies of services per customer (VAT number,
    /// member state, amount), both taken from the entries of the period grouped by third party on
    /// the clauses of the model's tables "I" and "II". Section III lists the corrections of
    /// earlier periods that the user enters in the detail dialog. Each section shows a fixed
    /// number of lines; the lines beyond go to its annex.
    /// </summary>
    public class SummaryDelivery2010 : Summary2010Base
    {
        #region Constants

        /// <summary>
        /// Lines shown in section I; the others go to annex I.
        /// </summary>
        private const int MaxLineTableI = 10;

        /// <summary>
        /// Lines shown in section II; the others go to annex II.
        /// </summary>
        private const int MaxLineTableII = 10;

        /// <summary>
        /// Lines shown in section III; the others go to annex III.
        /// </summary>
        private const int MaxLineTableIII = 5;

        #endregion

        #region Fields

        private Month _month;
        private Quarter _quarter;
        private ShortenedQuarter _shortenedQuarter;
        private List<SummaryDeliveryLineI> _linesI;
        private List<SummaryDeliveryLineII> _linesII;
        private List<SummaryDeliveryLineIII> _linesIII;
        private List<SummaryDeliveryLineI> _tableI;
        private List<SummaryDeliveryLineII> _tableII;
        private List<SummaryDeliveryLineIII> _tableIII;
        private List<SummaryDeliveryLineI> _annexeI;
        private List<SummaryDeliveryLineII> _annexeII;
        private List<SummaryDeliveryLineIII> _annexeIII;

        #endregion

        #region Constructors

        public SummaryDelivery2010(DeclarationType type, Month month, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, year, vatSettings, dossier, fiscal, sageConn)
        {
            SetCategory(DeclarationCategory.Delivery);
            InitTables();
            _month = month;
            Start = DateUtils.GetStartOfMonth(year, month);
            Stop = DateUtils.GetEndOfMonth(year, month);
        }

        public SummaryDelivery2010(DeclarationType type, Quarter quarter, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, year, vatSettings, dossier, fiscal, sageConn)
        {
            SetCategory(DeclarationCategory.Delivery);
            InitTables();
            _quarter = quarter;
            Start = DateUtils.GetStartOfQuarter(year, quarter);
            Stop = DateUtils.GetEndOfQuarter(year, quarter);
        }

        public SummaryDelivery2010(DeclarationType type, ShortenedQuarter shortenedQuarter, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, year, vatSettings, dossier, fiscal, sageConn)
        {
            SetCategory(DeclarationCategory.Delivery);
            InitTables();
            _shortenedQuarter = shortenedQuarter;
            Start = DateUtils.GetStartOfShortenedQuarter(year, shortenedQuarter);
            Stop = DateUtils.GetEndOfShortenedQuarter(year, shortenedQuarter);
        }

        /// <summary>
        /// The annual statement covers the whole calendar year, as the base sets it.
        /// </summary>
        public SummaryDelivery2010(DeclarationType type, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, year, vatSettings, dossier, fiscal, sageConn)
        {
            SetCategory(DeclarationCategory.Delivery);
            InitTables();
        }

        /// <summary>
        /// Rebuilds the statement from an eTVA file; the annex lines follow the table lines in the
        /// file, so they are split again here.
        /// </summary>
        public SummaryDelivery2010(XSD.VATDeclarations_v2_0.VATDeclarations vatDeclarations, int vatIndex)
            : base(vatDeclarations, vatIndex)
        {
            SetCategory(DeclarationCategory.Delivery);
            InitTables();
            switch (DeclarationType)
            {
                case DeclarationType.Monthly:
                    _month = (Month)Enum.Parse(typeof(Month), Declaration.Period.Value);
                    break;
                case DeclarationType.Quarterly:
                    _quarter = (Quarter)Enum.Parse(typeof(Quarter), Declaration.Period.Value);
                    break;
                case DeclarationType.ShortenedQuarterly:
                    _shortenedQuarter = (ShortenedQuarter)Enum.Parse(typeof(ShortenedQuarter), Declaration.Period.Value);
                    break;
            }
            VATDeclarationFillerXml = new VATDeclarationFillerXml(Declaration.FormData);
            FillPropertiesFromVATDeclarationFillerXml();
        }

        #endregion

        #region Properties

        public Month Month
        {
            get
            {
                return _month;
            }
        }

        public Quarter Quarter
        {
            get
            {
                return _quarter;
            }
        }

        public ShortenedQuarter ShortenedQuarter
        {
            get
            {
                return _shortenedQuarter;
            }
        }

        public List<SummaryDeliveryLineI> TableI
        {
            get
            {
                return _tableI;
            }
        }

        public List<SummaryDeliveryLineII> TableII
        {
            get
            {
                return _tableII;
            }
        }

        public List<SummaryDeliveryLineIII> TableIII
        {
            get
            {
                return _tableIII;
            }
        }

        public List<SummaryDeliveryLineI> AnnexeI
        {
            get
            {
                return _annexeI;
            }
        }

        public List<SummaryDeliveryLineII> AnnexeII
        {
            get
            {
                return _annexeII;
            }
        }

        public List<SummaryDeliveryLineIII> AnnexeIII
        {
            get
            {
                return _annexeIII;
            }
        }

        public bool HasAnnexeI
        {
            get
            {
                return _annexeI.Any(l => !l.IsEmpty());
            }
        }

        public bool HasAnnexeII
        {
            get
            {
                return _annexeII.Any(l => !l.IsEmpty());
            }
        }

        public bool HasAnnexeIII
        {
            get
            {
                return _annexeIII.Any(l => !l.IsEmpty());
            }
        }

        /// <summary>
        /// Total of section I and its annex.
        /// </summary>
        public decimal Box04
        {
            get
            {
                return decimal.Round(_linesI.Sum(l => l.Box03), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of section II and its annex.
        /// </summary>
        public decimal Box08
        {
            get
            {
                return decimal.Round(_linesII.Sum(l => l.Box07), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the corrections of section III and its annex: a line whose sign (box 13) is
        /// "-" counts negative.
        /// </summary>
        public decimal Box16
        {
            get
            {
                return decimal.Round(_linesIII.Sum(l => l.Box13 == "-" ? -l.Box14 : l.Box14), 2, MidpointRounding.AwayFromZero);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Section III takes the corrections entered in the detail dialog. The detail must be a
        /// VATSettingsDetailSummaryDelivery2010, or the cast throws.
        /// </summary>
        public override void FillVATSettingsDetail(VATSettingsDetail detail)
        {
            VATSettingsDetailSummaryDelivery2010 summaryDetail = (VATSettingsDetailSummaryDelivery2010)detail;
            _linesIII = summaryDetail.Lines.Where(l => !l.IsEmpty()).ToList();
            FormatData();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Sections I and II: one line per third party with a non-zero total on the clause of
        /// the model's table, its VAT number split into member state and number.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFiller()
        {
            Dictionary<string, decimal> valuesI = VATDeclarationFiller.GetValuesByCT_Num(FindTable("I"));
            foreach (KeyValuePair<string, decimal> value in valuesI.Where(v => v.Value != 0))
            {
                string country;
                string number;
                SplitIdentifiant(value.Key, out country, out number);
                _linesI.Add(new SummaryDeliveryLineI(number, country, value.Value));
            }

            Dictionary<string, decimal> valuesII = VATDeclarationFiller.GetValuesByCT_Num(FindTable("II"));
            foreach (KeyValuePair<string, decimal> value in valuesII.Where(v => v.Value != 0))
            {
                string country;
                string number;
                SplitIdentifiant(value.Key, out country, out number);
                _linesII.Add(new SummaryDeliveryLineII(number, country, value.Value));
            }

            _linesI = _linesI.OrderBy(l => l.Box02).ThenBy(l => l.Box01).ToList();
            _linesII = _linesII.OrderBy(l => l.Box06).ThenBy(l => l.Box05).ToList();
            FormatData();
        }

        /// <summary>
        /// Table lines are read by their line number; amounts are stored with the fr-FR decimal
        /// comma. The totals are not read: they follow from the lines.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFillerXml()
        {
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo("fr-FR");

            List<string> values01 = VATDeclarationFillerXml.GetValues("01");
            List<string> values02 = VATDeclarationFillerXml.GetValues("02");
            List<string> values03 = VATDeclarationFillerXml.GetValues("03");
            for (int i = 0; i < values03.Count; i++)
            {
                _linesI.Add(new SummaryDeliveryLineI(GetAt(values01, i) ?? string.Empty,
                    GetAt(values02, i) ?? string.Empty,
                    decimal.Parse(GetAt(values03, i) ?? "0", cultureInfo)));
            }

            List<string> values05 = VATDeclarationFillerXml.GetValues("05");
            List<string> values06 = VATDeclarationFillerXml.GetValues("06");
            List<string> values07 = VATDeclarationFillerXml.GetValues("07");
            for (int i = 0; i < values07.Count; i++)
            {
                _linesII.Add(new SummaryDeliveryLineII(GetAt(values05, i) ?? string.Empty,
                    GetAt(values06, i) ?? string.Empty,
                    decimal.Parse(GetAt(values07, i) ?? "0", cultureInfo)));
            }

            List<string> values09 = VATDeclarationFillerXml.GetValues("09");
            List<string> values10 = VATDeclarationFillerXml.GetValues("10");
            List<string> values11 = VATDeclarationFillerXml.GetValues("11");
            List<string> values12 = VATDeclarationFillerXml.GetValues("12");
            List<string> values13 = VATDeclarationFillerXml.GetValues("13");
            List<string> values14 = VATDeclarationFillerXml.GetValues("14");
            List<string> values15 = VATDeclarationFillerXml.GetValues("15");
            List<string> values17 = VATDeclarationFillerXml.GetValues("17");
            List<string> values18 = VATDeclarationFillerXml.GetValues("18");
            for (int i = 0; i < values14.Count; i++)
            {
                _linesIII.Add(new SummaryDeliveryLineIII(GetAt(values09, i) ?? string.Empty,
                    GetAt(values10, i) ?? string.Empty,
                    int.Parse(GetAt(values11, i) ?? "0"),
                    int.Parse(GetAt(values12, i) ?? "0"),
                    GetAt(values13, i) ?? string.Empty,
                    decimal.Parse(GetAt(values14, i) ?? "0", cultureInfo),
                    GetAt(values15, i) ?? string.Empty,
                    int.Parse(GetAt(values17, i) ?? "0"),
                    int.Parse(GetAt(values18, i) ?? "0")));
            }

            FormatData();
        }

        #endregion

        #region Private methods

        private void InitTables()
        {
            _linesI = new List<SummaryDeliveryLineI>();
            _linesII = new List<SummaryDeliveryLineII>();
            _linesIII = new List<SummaryDeliveryLineIII>();
            FormatData();
        }

        /// <summary>
        /// Fills each section with its first lines, padded with empty lines to the section's
        /// size, and puts the lines beyond into its annex.
        /// </summary>
        private void FormatData()
        {
            _tableI = Pad(_linesI.Take(MaxLineTableI).ToList(), MaxLineTableI);
            _annexeI = _linesI.Skip(MaxLineTableI).ToList();
            _tableII = Pad(_linesII.Take(MaxLineTableII).ToList(), MaxLineTableII);
            _annexeII = _linesII.Skip(MaxLineTableII).ToList();
            _tableIII = Pad(_linesIII.Take(MaxLineTableIII).ToList(), MaxLineTableIII);
            _annexeIII = _linesIII.Skip(MaxLineTableIII).ToList();
        }

        #endregion
    }
}
