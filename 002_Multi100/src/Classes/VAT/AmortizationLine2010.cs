using System;
namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Amortization Line %II (2010 Provisional model)
    /// </summary>
    public class AmortizationLine2010 : ImmobilizationLine
    {
        #region Fields



        private string _box617;
        private DateTime _box602;
        private string _box601;
        private decimal _box603;
        private decimal _box604;
        private decimal _box605;
        private decimal _box606;
        private decimal _box607;
        private decimal _box608;
        #endregion

        #region Constructors

        /// <summary>
        /// Basic Constructor
        /// </summary>
        public AmortizationLine2010()
            : base()
        {
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AmortizationLine2010(string box617, DateTime box602, string box601, decimal box603, decimal box604, decimal box605, decimal box606, decimal box607, decimal box608)
        {
            _box617 = box617;
            _box602 = box602;
            _box601 = box601;
            _box603 = box603;
            _box604 = box604;
            _box605 = box605;
            _box606 = box606;
            _box607 = box607;
            _box608 = box608;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the description of the investment
        /// </summary>
        public string Box617
        {
            get { return _box617; }
            set { _box617 = value; }
        }

        /// <summary>
        /// Gets or sets the date the investment was acquired or the investment was
        /// First activity of property
        /// </summary>
        public DateTime Box602
        {
            get { return _box602; }
            set { _box602 = value; }
        }

        /// <summary>
        /// Gets or sets the description
        /// </summary>
        public string Box601
        {
            get { return _box601; }
            set { _box601 = value; }
        }

        /// <summary>
        /// Gets or sets the year of depreciation of the investment
        /// </summary>
        public decimal Box603
        {
            // Amounts keep full precision internally and read rounded to two places, half away
            // from zero.
            get { return decimal.Round(_box603, 2, MidpointRounding.AwayFromZero); }
            set { _box603 = value; }
        }

        /// <summary>
        /// Gets or sets the year of the depreciation of the investment
        /// </summary>
        public decimal Box604
        {
            get { return decimal.Round(_box604, 2, MidpointRounding.AwayFromZero); }
            set { _box604 = value; }
        }

        /// <summary>
        /// Gets or sets the Duration
        /// </summary>
        public decimal Box605
        {
            get { return decimal.Round(_box605, 2, MidpointRounding.AwayFromZero); }
            set { _box605 = value; }
        }

        /// <summary>
        /// Gets or sets the The amount subject to amortization
        /// </summary>
        public decimal Box606
        {
            get { return decimal.Round(_box606, 2, MidpointRounding.AwayFromZero); }
            set { _box606 = value; }
        }

        /// <summary>
        /// Gets or sets The previous depreciations
        /// </summary>
        public decimal Box607
        {
            get { return decimal.Round(_box607, 2, MidpointRounding.AwayFromZero); }
            set { _box607 = value; }
        }

        /// <summary>
        /// Gets or sets the depreciation Amortizations of the Year
        /// </summary>
        public decimal Box608
        {
            get { return decimal.Round(_box608, 2, MidpointRounding.AwayFromZero); }
            set { _box608 = value; }
        }

        /// <summary>
        /// Gets or sets the Balance Amortissable
        /// </summary>
        public decimal Box609
        {
            get
            {
                // When Box605 is nonzero it is used as the base, otherwise Box606; both operands
                // are already rounded, so 1000.00 - 333.33 gives 666.67.
                if (Box605 != 0)
                    return decimal.Round(Box605 - Box608, 2, MidpointRounding.AwayFromZero);
                else
                    return decimal.Round(Box606 - Box608, 2, MidpointRounding.AwayFromZero);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Allows to know if the current instance is empty
        /// </summary>
        /// <returns>Returns a boolean indicating if the current instance is empty or not</returns>
        public override bool IsEmpty()
        {
            // A date left at DateTime.MinValue counts as unset; amounts are checked unrounded, so
            // a tiny nonzero value keeps the line non-empty.
            return string.IsNullOrWhiteSpace(_box617) &&
                _box602 == DateTime.MinValue &&
                string.IsNullOrWhiteSpace(_box601) &&
                _box603 == 0 &&
                _box604 == 0 &&
                _box605 == 0 &&
                _box606 == 0 &&
                _box607 == 0 &&
                _box608 == 0;
        }
        #endregion
    }
}
