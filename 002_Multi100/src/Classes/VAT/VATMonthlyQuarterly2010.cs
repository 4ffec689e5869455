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
    /// Monthly or quarterly VAT return, 2010 form: the boxes of every form with box 06 and the
    /// import tax totals 70 and 71. Built either from the entries of a month or a quarter and a
    /// VAT settings model, or from an eTVA file.
    /// Boxes 32 to 35 are taxed at the fixed rates of 15, 6, 3 and 12 %, and box 82 at the rate
    /// of box 84 (the same pattern holds for the acquisitions, imports and services received
    /// from abroad). Stored fields keep full precision and getters round to cents; boxes without
    /// a setter are computed from the others on each read.
    /// </summary>
    public class VATMonthlyQuarterly2010 : VATMonthlyQuarterlyBase
    {
        #region Fields

        private decimal _box06;

        #endregion

        #region Constructors

        /// <summary>
        /// Declaration of one month of the year, computed from the entries of that month.
        /// </summary>
        public VATMonthlyQuarterly2010(DeclarationType type, Month month, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, month, year, vatSettings, dossier, fiscal, sageConn)
        {
        }

        /// <summary>
        /// Declaration of one quarter of the year, computed from the entries of that quarter.
        /// </summary>
        public VATMonthlyQuarterly2010(DeclarationType type, Quarter quarter, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, quarter, year, vatSettings, dossier, fiscal, sageConn)
        {
        }

        /// <summary>
        /// Rebuilds the declaration from an eTVA file. The period is read from the file, as a
        /// number or as the name of the month or quarter.
        /// </summary>
        public VATMonthlyQuarterly2010(XSD.VATDeclarations_v2_0.VATDeclarations vatDeclarations, int vatIndex)
            : base(vatDeclarations, vatIndex)
        {
        }

        #endregion

        #region Properties

        public decimal Box06
        {
            get
            {
                return decimal.Round(_box06, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box06 = value;
            }
        }

        /// <summary>
        /// Taxable turnover: the overall turnover less the exempt turnover.
        /// </summary>
        public override decimal Box22
        {
            get
            {
                return decimal.Round(Box03 - (Box04 + Box05 + Box06 + Box09 + Box11 + Box12 + Box13 + Box14 + Box15 + Box16 + Box423 + Box424 + Box17), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the tax on the imports of box 53 to 56.
        /// </summary>
        public decimal Box70
        {
            get
            {
                return decimal.Round(Box62 + Box63 + Box64 + Box65, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the tax on the imports of box 57 to 60.
        /// </summary>
        public decimal Box71
        {
            get
            {
                return decimal.Round(Box66 + Box67 + Box68 + Box69, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the tax due.
        /// </summary>
        public override decimal Box72
        {
            get
            {
                return decimal.Round(Box42 + Box52 + Box70 + Box71 + Box219 + Box97, 2, MidpointRounding.AwayFromZero);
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
            _box06 = VATDeclarationFiller.GetValue(FindBox("06"));
        }

        /// <summary>
        /// Reads the boxes of every form, then the boxes that this form adds, the same way.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFillerXml()
        {
            base.FillPropertiesFromVATDeclarationFillerXml();

            CultureInfo cultureInfo = CultureInfo.GetCultureInfo("fr-FR");
            _box06 = decimal.Parse(VATDeclarationFillerXml.GetValue("06", "0"), cultureInfo);
        }

        #endregion
    }
}
