using System;
namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Summary Line %II (Other Informations)
    /// </summary>
    public class SummaryDeliveryLineII
    {
        #region Fields

        private string _box05;
        private string _box06;
        private decimal _box07;
        
        #endregion

        #region Constructors
        /// <summary>
        /// Basic Constructor
        /// </summary>
        public SummaryDeliveryLineII()
            :
                this(string.Empty, string.Empty, 0)
        {
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SummaryDeliveryLineII(string box05, string box06, decimal box07)
        {
            // Values are stored as given; null strings are kept and still count as empty.
            _box05 = box05;
            _box06 = box06;
            _box07 = box07;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the VAT Number of the other EU Members - Clients
        /// </summary>
        public string Box05
        {
            get { return _box05; }
            set { _box05 = value; }
        }

        /// <summary>
        /// Gets or sets the Member State of the other EU Members - Clients
        /// </summary>
        public string Box06
        {
            get { return _box06; }
            set { _box06 = value; }
        }

        /// <summary>
        /// Gets or sets the Indication rectificative periods
        /// </summary>
        public decimal Box07
        {
            // The stored value keeps full precision; only reads are rounded to two places, half
            // away from zero, so 1.005 reads as 1.01 and -1.005 as -1.01.
            get { return decimal.Round(_box07, 2, MidpointRounding.AwayFromZero); }
            set { _box07 = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Allows to know if the current instance is empty
        /// </summary>
        /// <returns>Returns a boolean indicating if the current instance is empty or not</returns>
        public bool IsEmpty()
        {
            // Whitespace-only text counts as empty, and the amount is compared unrounded, so 0.004
            // makes the line non-empty even though Box07 reads 0.00.
            return string.IsNullOrWhiteSpace(_box05) &&
                string.IsNullOrWhiteSpace(_box06) &&
                _box07 == 0;
        }
        #endregion
    }
}
