using System;
using Multi_100.Classes.Sage;
using Pro.Sage.Data;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Pro.Globalization;
using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Monthly or quarterly VAT return, 2012 form: the second 2010 form without box 06, with a
    /// second free rate (box 418, base 416, tax 417), the tax due 227 and the input tax 228.
    /// Boxes 32 to 35 are taxed at the fixed rates of 15, 6, 3 and 12 %, and box 82 at the rate
    /// of box 84 (the same pattern holds for the acquisitions, imports and services received
    /// from abroad). Stored fields keep full precision and getters round to cents; boxes without
    /// a setter are computed from the others on each read.
    /// </summary>
    public class VATMonthlyQuarterly2012 : VATMonthlyQuarterly2012Base
    {
        #region Constructors

        /// <summary>
        /// Declaration of one month of the year, computed from the entries of that month.
        /// </summary>
        public VATMonthlyQuarterly2012(DeclarationType type, Month month, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, month, year, vatSettings, dossier, fiscal, sageConn)
        {
        }

        /// <summary>
        /// Declaration of one quarter of the year, computed from the entries of that quarter.
        /// </summary>
        public VATMonthlyQuarterly2012(DeclarationType type, Quarter quarter, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, quarter, year, vatSettings, dossier, fiscal, sageConn)
        {
        }

        /// <summary>
        /// Rebuilds the declaration from an eTVA file. The period is read from the file, as a
        /// number or as the name of the month or quarter.
        /// </summary>
        public VATMonthlyQuarterly2012(XSD.VATDeclarations_v2_0.VATDeclarations vatDeclarations, int vatIndex)
            : base(vatDeclarations, vatIndex)
        {
        }

        #endregion

        #region Properties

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
                return decimal.Round(Box42 + Box52 + Box70 + Box71 + Box219 + Box97 + Box421 + Box227, 2, MidpointRounding.AwayFromZero);
            }
        }

        #endregion
    }
}
