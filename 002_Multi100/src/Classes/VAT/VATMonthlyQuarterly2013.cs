using System;
using System.Globalization;
using Multi_100.Classes.Sage;
using Pro.Sage.Data;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Pro.Globalization;
using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Monthly or quarterly VAT return, 2013 form: the 2012 form with a third free rate (box 453,
    /// base 451, tax 452); the two import tax totals 70 and 71 give way to the single total 407.
    /// Boxes 32 to 35 are taxed at the fixed rates of 15, 6, 3 and 12 %, and box 82 at the rate
    /// of box 84 (the same pattern holds for the acquisitions, imports and services received
    /// from abroad). Stored fields keep full precision and getters round to cents; boxes without
    /// a setter are computed from the others on each read.
    /// </summary>
    public class VATMonthlyQuarterly2013 : VATMonthlyQuarterly2012Base
    {
        #region Fields

        private decimal _box453;
        private decimal _box451;

        #endregion

        #region Constructors

        /// <summary>
        /// Declaration of one month of the year, computed from the entries of that month.
        /// </summary>
        public VATMonthlyQuarterly2013(DeclarationType type, Month month, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, month, year, vatSettings, dossier, fiscal, sageConn)
        {
        }

        /// <summary>
        /// Declaration of one quarter of the year, computed from the entries of that quarter.
        /// </summary>
        public VATMonthlyQuarterly2013(DeclarationType type, Quarter quarter, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, quarter, year, vatSettings, dossier, fiscal, sageConn)
        {
        }

        /// <summary>
        /// Rebuilds the declaration from an eTVA file. The period is read from the file, as a
        /// number or as the name of the month or quarter.
        /// </summary>
        public VATMonthlyQuarterly2013(XSD.VATDeclarations_v2_0.VATDeclarations vatDeclarations, int vatIndex)
            : base(vatDeclarations, vatIndex)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Total of the taxable bases of the supplies.
        /// </summary>
        public override decimal Box41
        {
            get
            {
                return decimal.Round(Box32 + Box33 + Box34 + Box35 + Box82 + Box416 + Box451, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the tax on the supplies.
        /// </summary>
        public override decimal Box42
        {
            get
            {
                return decimal.Round(Box37 + Box38 + Box39 + Box40 + Box83 + Box417 + Box452, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the tax due.
        /// </summary>
        public override decimal Box72
        {
            get
            {
                return decimal.Round(Box42 + Box52 + Box407 + Box219 + Box97 + Box421 + Box227, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the tax on the imports.
        /// </summary>
        public decimal Box407
        {
            get
            {
                return decimal.Round(Box62 + Box63 + Box64 + Box65 + Box66 + Box67 + Box68 + Box69, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box451
        {
            get
            {
                return decimal.Round(_box451, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box451 = value;
            }
        }

        /// <summary>
        /// Tax on the base of box 451 at the rate (percentage) of box 453.
        /// </summary>
        public decimal Box452
        {
            get
            {
                return decimal.Round(Box451 * Box453 / 100, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box453
        {
            get
            {
                return decimal.Round(_box453, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box453 = value;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Copies what the user set in the detail dialog over the values taken from the model.
        /// The detail must be a VATSettingsDetailVATMonthlyQuarterly2013, or the cast throws.
        /// </summary>
        public override void FillVATSettingsDetail(VATSettingsDetail detail)
        {
            VATSettingsDetailVATMonthlyQuarterly2013 vatDetail = (VATSettingsDetailVATMonthlyQuarterly2013)detail;
            base.FillVATSettingsDetail(detail);
            _box453 = vatDetail.Box453;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Reads the boxes of every form, then the boxes that this form adds.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFiller()
        {
            base.FillPropertiesFromVATDeclarationFiller();
            _box453 = FindBox("453").NumericField;
            _box451 = VATDeclarationFiller.GetValue(FindBox("451"));
        }

        /// <summary>
        /// Reads the boxes of every form, then the boxes that this form adds, the same way.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFillerXml()
        {
            base.FillPropertiesFromVATDeclarationFillerXml();

            CultureInfo cultureInfo = CultureInfo.GetCultureInfo("fr-FR");
            _box453 = decimal.Parse(VATDeclarationFillerXml.GetValue("453", "0"), cultureInfo);
            _box451 = decimal.Parse(VATDeclarationFillerXml.GetValue("451", "0"), cultureInfo);
        }

        #endregion
    }
}
