/*
 * Sets page capacities for a table of AcquisitionLine2010 rows, reporting 19 lines on the first
 * page and 26 on later ones through the base class's overridable getters, and adds two rounded
 * column totals.
 */
using System;
using System.Linq;
using Multi_100.Classes;

namespace Multi_100.Classes.VAT
{
    public class AcquisitionTable2010 : ImmobilizationTable<AcquisitionLine2010>
    {
        public const int MaxLineFirstPage = 19;
        public const int MaxLineOtherPage = 26;

        #region Builder
        public AcquisitionTable2010()
            : base()
        { }
        #endregion

        #region Accessors
        /// <summary>
        /// Sums Box505 over all lines and rounds the total to two decimals, midpoints away from
        /// zero: a sum of 15.005 gives 15.01, and a table with no lines gives 0.
        /// </summary>
        public decimal Box509
        {
            get
            {
                return decimal.Round(ImmobilizationLines.Sum(l => l.Box505), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box510
        {
            get
            {
                return decimal.Round(ImmobilizationLines.Sum(l => l.Box506), 2, MidpointRounding.AwayFromZero);
            }
        }
        #endregion

        #region Methods
        public override int GetMaxLineFirstPage()
        {
            return MaxLineFirstPage;
        }
        public override int GetMaxLineOtherPage()
        {
            return MaxLineOtherPage;
        }
        #endregion
    }
}
