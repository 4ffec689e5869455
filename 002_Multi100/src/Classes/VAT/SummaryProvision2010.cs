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
    /// Recapitulative statement of the intra-community supplies of services, 2010 form. Section I
    /// lists per customer (VAT number, member state, amount) the services taken from the entries
    /// of the month or quarter grouped by third party on the clause of the model's table "I".
    /// Section II lists the corrections of earlier periods that the user enters in the detail
    /// dialog. Each section shows a fixed number of lines; the lines beyond go to its annex.
    /// </summary>
    public class SummaryProvision2010 : Summary2010Base
    {
        #region Constants

        /// <summary>
        /// Lines shown in section I; the others go to annex I.
        /// </summary>
        private const int MaxLineTableI = 10;

        /// <summary>
        /// Lines shown in section II; the others go to annex II.
        /// </summary>
        private const int MaxLineTableII = 5;

        #endregion

        #region Fields

        private Month _month;
        private Quarter _quarter;
        private List<SummaryProvisionLineI> _linesI;
        private List<SummaryProvisionLineII> _linesII;
        private List<SummaryProvisionLineI> _tableI;
        private List<SummaryProvisionLineII> _tableII;
        private List<SummaryProvisionLineI> _annexeI;
        private List<SummaryProvisionLineII> _annexeII;

        #endregion

        #region Constructors

        public SummaryProvision2010(DeclarationType type, Month month, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, year, vatSettings, dossier, fiscal, sageConn)
        {
            SetCategory(DeclarationCategory.Provision);
            InitTables();
            _month = month;
            Start = DateUtils.GetStartOfMonth(year, month);
            Stop = DateUtils.GetEndOfMonth(year, month);
        }

        public SummaryProvision2010(DeclarationType type, Quarter quarter, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, year, vatSettings, dossier, fiscal, sageConn)
        {
            SetCategory(DeclarationCategory.Provision);
            InitTables();
            _quarter = quarter;
            Start = DateUtils.GetStartOfQuarter(year, quarter);
            Stop = DateUtils.GetEndOfQuarter(year, quarter);
        }

        /// <summary>
        /// Rebuilds the statement from an eTVA file; the annex lines follow the table lines in the
        /// file, so they are split again here.
        /// </summary>
        public SummaryProvision2010(XSD.VATDeclarations_v2_0.VATDeclarations vatDeclarations, int vatIndex)
            : base(vatDeclarations, vatIndex)
        {
            SetCategory(DeclarationCategory.Provision);
            InitTables();
            switch (DeclarationType)
            {
                case DeclarationType.Monthly:
                    _month = (Month)Enum.Parse(typeof(Month), Declaration.Period.Value);
                    break;
                case DeclarationType.Quarterly:
                    _quarter = (Quarter)Enum.Parse(typeof(Quarter), Declaration.Period.Value);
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

        public List<SummaryProvisionLineI> TableI
        {
            get
            {
                return _tableI;
            }
        }

        public List<SummaryProvisionLineII> TableII
        {
            get
            {
                return _tableII;
            }
        }

        public List<SummaryProvisionLineI> AnnexeI
        {
            get
            {
                return _annexeI;
            }
        }

        public List<SummaryProvisionLineII> AnnexeII
        {
            get
            {
                return _annexeII;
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
        /// Total of the corrections of section II and its annex: a line whose sign (box 13) is
        /// "-" counts negative.
        /// </summary>
        public decimal Box16
        {
            get
            {
                return decimal.Round(_linesII.Sum(l => l.Box13 == "-" ? -l.Box14 : l.Box14), 2, MidpointRounding.AwayFromZero);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Section II takes the corrections entered in the detail dialog. The detail must be a
        /// VATSettingsDetailSummaryProvision2010, or the cast throws.
        /// </summary>
        public override void FillVATSettingsDetail(VATSettingsDetail detail)
        {
            VATSettingsDetailSummaryProvision2010 summaryDetail = (VATSettingsDetailSummaryProvision2010)detail;
            _linesII = summaryDetail.Lines.Where(l => !l.IsEmpty()).ToList();
            FormatData();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Section I: one line per third party with a non-zero total on the clause of the model's
        /// table, its VAT number split into member state and number.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFiller()
        {
            Dictionary<string, decimal> valuesI = VATDeclarationFiller.GetValuesByCT_Num(FindTable("I"));
            foreach (KeyValuePair<string, decimal> value in valuesI.Where(v => v.Value != 0))
            {
                string country;
                string number;
                SplitIdentifiant(value.Key, out country, out number);
                _linesI.Add(new SummaryProvisionLineI(number, country, value.Value));
            }

            _linesI = _linesI.OrderBy(l => l.Box02).ThenBy(l => l.Box01).ToList();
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
                _linesI.Add(new SummaryProvisionLineI(GetAt(values01, i) ?? string.Empty,
                    GetAt(values02, i) ?? string.Empty,
                    decimal.Parse(GetAt(values03, i) ?? "0", cultureInfo)));
            }

            List<string> values09 = VATDeclarationFillerXml.GetValues("09");
            List<string> values10 = VATDeclarationFillerXml.GetValues("10");
            List<string> values11 = VATDeclarationFillerXml.GetValues("11");
            List<string> values12 = VATDeclarationFillerXml.GetValues("12");
            List<string> values13 = VATDeclarationFillerXml.GetValues("13");
            List<string> values14 = VATDeclarationFillerXml.GetValues("14");
            List<string> values18 = VATDeclarationFillerXml.GetValues("18");
            for (int i = 0; i < values14.Count; i++)
            {
                _linesII.Add(new SummaryProvisionLineII(GetAt(values09, i) ?? string.Empty,
                    GetAt(values10, i) ?? string.Empty,
                    int.Parse(GetAt(values11, i) ?? "0"),
                    int.Parse(GetAt(values12, i) ?? "0"),
                    GetAt(values13, i) ?? string.Empty,
                    decimal.Parse(GetAt(values14, i) ?? "0", cultureInfo),
                    int.Parse(GetAt(values18, i) ?? "0")));
            }

            FormatData();
        }

        #endregion

        #region Private methods

        private void InitTables()
        {
            _linesI = new List<SummaryProvisionLineI>();
            _linesII = new List<SummaryProvisionLineII>();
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
        }

        #endregion
    }
}
