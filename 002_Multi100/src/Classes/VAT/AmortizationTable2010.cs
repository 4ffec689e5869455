/*
 * Totals an amortization table of AmortizationLine2010 rows. Boxes 610 to 614 sum the matching
 * line boxes 605 to 609, Box615 is set from outside, and Box616 is Box613 minus Box615. Every box
 * is rounded to two decimals with midpoints away from zero, so 10.005 becomes 10.01. The overrides
 * report how many lines fit on the first page and on later pages.
 */
using System;
using System.Linq;

namespace Multi_100.Classes.VAT
{
    public class AmortizationTable2010 : ImmobilizationTable<AmortizationLine2010>
    {
        public const int MaxLineFirstPage = 20;
        public const int MaxLineOtherPage = 26;

        private decimal _box615;

        public AmortizationTable2010()
        {
        }

        public decimal Box610 { get { return decimal.Round(ImmobilizationLines.Sum(l => l.Box605), 2, MidpointRounding.AwayFromZero); } }

        public decimal Box611 { get { return decimal.Round(ImmobilizationLines.Sum(l => l.Box606), 2, MidpointRounding.AwayFromZero); } }

        public decimal Box612 { get { return decimal.Round(ImmobilizationLines.Sum(l => l.Box607), 2, MidpointRounding.AwayFromZero); } }

        public decimal Box613 { get { return decimal.Round(ImmobilizationLines.Sum(l => l.Box608), 2, MidpointRounding.AwayFromZero); } }

        public decimal Box614 { get { return decimal.Round(ImmobilizationLines.Sum(l => l.Box609), 2, MidpointRounding.AwayFromZero); } }

        /// <summary>
        /// The raw value is stored unrounded and only rounded when read.
        /// </summary>
        public decimal Box615 { get { return decimal.Round(_box615, 2, MidpointRounding.AwayFromZero); } set { _box615 = value; } }

        public decimal Box616 { get { return decimal.Round(Box613 - Box615, 2, MidpointRounding.AwayFromZero); } }

        public override int GetMaxLineFirstPage()
        {
            // Reports 19 lines, one fewer than the MaxLineFirstPage constant.
            return MaxLineFirstPage - 1;
        }

        public override int GetMaxLineOtherPage()
        {
            return MaxLineOtherPage;
        }
    }
}
