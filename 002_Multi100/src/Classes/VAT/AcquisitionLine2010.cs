/*
 * Holds one line of seven box values, Box501 to Box507, plus a derived Box508, as an
 * ImmobilizationLine. Setters store values unrounded, and the decimal getters round to two places
 * on every read. The raw fields therefore keep full precision while callers see cents. IsEmpty
 * works on the raw fields.
 */
using System;

namespace Multi_100.Classes.VAT
{
    public class AcquisitionLine2010 : ImmobilizationLine
    {
        #region Private declarations

        private string _box501;
        private DateTime _box502;
        private string _box503;
        private decimal _box504;
        private decimal _box505;
        private decimal _box506;
        private decimal _box507;

        #endregion

        #region Constructors

        public AcquisitionLine2010()
        {
        }

        public AcquisitionLine2010(string box501, DateTime box502, string box503, decimal box504, decimal box505, decimal box506, decimal box507)
        {
            _box501 = box501;
            _box502 = box502;
            _box503 = box503;
            _box504 = box504;
            _box505 = box505;
            _box506 = box506;
            _box507 = box507;
        }

        #endregion

        #region New Properties

        public string Box501
        {
            get
            {
                return _box501;
            }
            set
            {
                _box501 = value;
            }
        }

        public DateTime Box502
        {
            get
            {
                return _box502;
            }
            set
            {
                _box502 = value;
            }
        }

        public string Box503
        {
            get
            {
                return _box503;
            }
            set
            {
                _box503 = value;
            }
        }

        public decimal Box504
        {
            get
            {
                // MidpointRounding.AwayFromZero sends halves outward: 2.345 reads as 2.35 and
                // -2.345 as -2.35, where the default banker's rounding would give 2.34 and -2.34.
                return Math.Round(_box504, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box504 = value;
            }
        }

        public decimal Box505
        {
            get
            {
                return Math.Round(_box505, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box505 = value;
            }
        }

        public decimal Box506
        {
            get
            {
                return Math.Round(_box506, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box506 = value;
            }
        }

        public decimal Box507
        {
            get
            {
                return Math.Round(_box507, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box507 = value;
            }
        }

        public decimal Box508
        {
            get
            {
                // Subtracts the already rounded getters, not the raw fields. Raw values 10.005 and
                // 3.004 read as 10.01 and 3.00, giving 7.01. The outer Round keeps the result at
                // two places.
                return Math.Round(Box506 - Box507, 2, MidpointRounding.AwayFromZero);
            }

        }

        #endregion

        public override bool IsEmpty()
        {
            // Compares the raw fields against their defaults, so a stored 0.001 makes the line
            // non-empty even though its getter shows 0.00. Box508 is not checked because it is
            // derived from Box506 and Box507.
            return String.IsNullOrWhiteSpace(_box501) && _box502 == DateTime.MinValue && String.IsNullOrWhiteSpace(_box503) && _box504 == 0 && _box505 == 0 && _box506 == 0 && _box507 == 0;
        }
    }
}
