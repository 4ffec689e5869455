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
    /// Monthly or quarterly VAT return, second 2010 form: the 2010 form with the exempt box 419 and
    /// the base 420, taxed at 15 % in box 421.
    /// Boxes 32 to 35 are taxed at the fixed rates of 15, 6, 3 and 12 %, and box 82 at the rate
    /// of box 84 (the same pattern holds for the acquisitions, imports and services received
    /// from abroad). Stored fields keep full precision and getters round to cents; boxes without
    /// a setter are computed from the others on each read.
    /// </summary>
    public class VATMonthlyQuarterly2010v2 : VATMonthlyQuarterly2010
    {
        #region Fields

        private decimal _box419;
        private decimal _box420;

        #endregion

        #region Constructors

        /// <summary>
        /// Declaration of one month of the year, computed from the entries of that month.
        /// </summary>
        public VATMonthlyQuarterly2010v2(DeclarationType type, Month month, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, month, year, vatSettings, dossier, fiscal, sageConn)
        {
        }

        /// <summary>
        /// Declaration of one quarter of the year, computed from the entries of that quarter.
        /// </summary>
        public VATMonthlyQuarterly2010v2(DeclarationType type, Quarter quarter, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, quarter, year, vatSettings, dossier, fiscal, sageConn)
        {
        }

        /// <summary>
        /// Rebuilds the declaration from an eTVA file. The period is read from the file, as a
        /// number or as the name of the month or quarter.
        /// </summary>
        public VATMonthlyQuarterly2010v2(XSD.VATDeclarations_v2_0.VATDeclarations vatDeclarations, int vatIndex)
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
                return decimal.Round(Box03 - (Box04 + Box05 + Box06 + Box09 + Box11 + Box12 + Box13 + Box14 + Box15 + Box16 + Box423 + Box424 + Box17 + Box419), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the tax due.
        /// </summary>
        public override decimal Box72
        {
            get
            {
                return decimal.Round(Box42 + Box52 + Box70 + Box71 + Box219 + Box97 + Box421, 2, MidpointRounding.AwayFromZero);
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

        #endregion

        #region Protected methods

        /// <summary>
        /// Reads the boxes of every form, then the boxes that this form adds.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFiller()
        {
            base.FillPropertiesFromVATDeclarationFiller();
            _box419 = VATDeclarationFiller.GetValue(FindBox("419"));
            _box420 = VATDeclarationFiller.GetValue(FindBox("420"));
        }

        /// <summary>
        /// Reads the boxes of every form, then the boxes that this form adds, the same way.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFillerXml()
        {
            base.FillPropertiesFromVATDeclarationFillerXml();

            CultureInfo cultureInfo = CultureInfo.GetCultureInfo("fr-FR");
            _box419 = decimal.Parse(VATDeclarationFillerXml.GetValue("419", "0"), cultureInfo);
            _box420 = decimal.Parse(VATDeclarationFillerXml.GetValue("420", "0"), cultureInfo);
        }

        #endregion
    }
}
