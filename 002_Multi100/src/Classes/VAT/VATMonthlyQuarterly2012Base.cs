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
    /// What the monthly or quarterly VAT returns of the 2012 and 2013 forms have in common: the
    /// boxes of every form, the exempt box 419 and the base 420 taxed at 15 % in box 421 (as on
    /// the second 2010 form), a second free rate (box 418, base 416, tax 417), the tax due 227 and
    /// the input tax 228. Box 06 is not on these forms.
    /// </summary>
    public abstract class VATMonthlyQuarterly2012Base : VATMonthlyQuarterlyBase
    {
        #region Fields

        private decimal _box418;
        private decimal _box419;
        private decimal _box420;
        private decimal _box416;
        private decimal _box227;
        private decimal _box228;

        #endregion

        #region Constructors

        /// <summary>
        /// Declaration of one month of the year, computed from the entries of that month.
        /// </summary>
        protected VATMonthlyQuarterly2012Base(DeclarationType type, Month month, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, month, year, vatSettings, dossier, fiscal, sageConn)
        {
        }

        /// <summary>
        /// Declaration of one quarter of the year, computed from the entries of that quarter.
        /// </summary>
        protected VATMonthlyQuarterly2012Base(DeclarationType type, Quarter quarter, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, quarter, year, vatSettings, dossier, fiscal, sageConn)
        {
        }

        /// <summary>
        /// Rebuilds the declaration from an eTVA file. The period is read from the file, as a
        /// number or as the name of the month or quarter.
        /// </summary>
        protected VATMonthlyQuarterly2012Base(XSD.VATDeclarations_v2_0.VATDeclarations vatDeclarations, int vatIndex)
            : base(vatDeclarations, vatIndex)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Total of the bases on which the customer owes the tax.
        /// </summary>
        public override decimal Box10
        {
            get
            {
                return decimal.Round(Box420 + Box422 + Box92, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Taxable turnover: the overall turnover less the exempt turnover.
        /// </summary>
        public override decimal Box22
        {
            get
            {
                return decimal.Round(Box03 - (Box04 + Box05 + Box09 + Box11 + Box12 + Box13 + Box14 + Box15 + Box16 + Box423 + Box424 + Box17 + Box419), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the deductible input tax: the input tax less the non-deductible part (boxes 29 and 30).
        /// </summary>
        public override decimal Box31
        {
            get
            {
                return decimal.Round(Box23 + Box24 + Box25 + Box26 + Box27 + Box28 + Box228 - Box29 - Box30, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the taxable bases of the supplies.
        /// </summary>
        public override decimal Box41
        {
            get
            {
                return decimal.Round(Box32 + Box33 + Box34 + Box35 + Box82 + Box416, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the tax on the supplies.
        /// </summary>
        public override decimal Box42
        {
            get
            {
                return decimal.Round(Box37 + Box38 + Box39 + Box40 + Box83 + Box417, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box419
        {
            get
            {
                return decimal.Round(_box419, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box419 = value;
            }
        }

        public decimal Box420
        {
            get
            {
                return decimal.Round(_box420, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box420 = value;
            }
        }

        /// <summary>
        /// Tax at 15 % on the base of box 420.
        /// </summary>
        public decimal Box421
        {
            get
            {
                return decimal.Round(Box420 * 0.15m, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box227
        {
            get
            {
                return decimal.Round(_box227, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box227 = value;
            }
        }

        public decimal Box228
        {
            get
            {
                return decimal.Round(_box228, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box228 = value;
            }
        }

        public decimal Box416
        {
            get
            {
                return decimal.Round(_box416, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box416 = value;
            }
        }

        /// <summary>
        /// Tax on the base of box 416 at the rate (percentage) of box 418.
        /// </summary>
        public decimal Box417
        {
            get
            {
                return decimal.Round(Box416 * Box418 / 100, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box418
        {
            get
            {
                return decimal.Round(_box418, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box418 = value;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Copies what the user set in the detail dialog over the values taken from the model.
        /// The detail must be a VATSettingsDetailVATMonthlyQuarterly2012 (the 2013 detail derives
        /// from it), or the cast throws.
        /// </summary>
        public override void FillVATSettingsDetail(VATSettingsDetail detail)
        {
            VATSettingsDetailVATMonthlyQuarterly2012 vatDetail = (VATSettingsDetailVATMonthlyQuarterly2012)detail;
            base.FillVATSettingsDetail(detail);
            _box418 = vatDetail.Box418;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Reads the boxes of every form, then the boxes that the 2012 and 2013 forms add.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFiller()
        {
            base.FillPropertiesFromVATDeclarationFiller();
            _box418 = FindBox("418").NumericField;
            _box419 = VATDeclarationFiller.GetValue(FindBox("419"));
            _box420 = VATDeclarationFiller.GetValue(FindBox("420"));
            _box416 = VATDeclarationFiller.GetValue(FindBox("416"));
            _box227 = VATDeclarationFiller.GetValue(FindBox("227"));
            _box228 = VATDeclarationFiller.GetValue(FindBox("228"));
        }

        /// <summary>
        /// Reads the boxes of every form, then the boxes that the 2012 and 2013 forms add, the
        /// same way.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFillerXml()
        {
            base.FillPropertiesFromVATDeclarationFillerXml();

            CultureInfo cultureInfo = CultureInfo.GetCultureInfo("fr-FR");
            _box418 = decimal.Parse(VATDeclarationFillerXml.GetValue("418", "0"), cultureInfo);
            _box419 = decimal.Parse(VATDeclarationFillerXml.GetValue("419", "0"), cultureInfo);
            _box420 = decimal.Parse(VATDeclarationFillerXml.GetValue("420", "0"), cultureInfo);
            _box416 = decimal.Parse(VATDeclarationFillerXml.GetValue("416", "0"), cultureInfo);
            _box227 = decimal.Parse(VATDeclarationFillerXml.GetValue("227", "0"), cultureInfo);
            _box228 = decimal.Parse(VATDeclarationFillerXml.GetValue("228", "0"), cultureInfo);
        }

        #endregion
    }
}
