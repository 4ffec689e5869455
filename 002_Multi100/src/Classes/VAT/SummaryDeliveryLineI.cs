using System;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Contains data of a line on the summary delivery form I.
    /// </summary>
    public class SummaryDeliveryLineI
    {
        /// <summary>
        /// Box 01 value.
        /// </summary>
        private string _box01;
        /// <summary>
        /// Box 02 value.
        /// </summary>
        private string _box02;
        /// <summary>
        /// Box 03 amount.
        /// </summary>
        private decimal _box03;

        /// <summary>
        /// Initializes a new instance of the SummaryDeliveryLineI class.
        /// </summary>
        public SummaryDeliveryLineI() : this(string.Empty, string.Empty, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SummaryDeliveryLineI class.
        /// </summary>
        public SummaryDeliveryLineI(string box01, string box02, decimal box03)
        {
            _box01 = box01;
            _box02 = box02;
            _box03 = box03;
        }

        /// <summary>
        /// Gets or sets the Box01 value.
        /// </summary>
        public string Box01
        {
            get
            {
                return _box01;
            }
            set
            {
                _box01 = value;
            }
        }
        /// <summary>
        /// Gets or sets the Box02 value.
        /// </summary>
        public string Box02
        {
            get
            {
                return _box02;
            }
            set
            {
                _box02 = value;
            }
        }
        /// <summary>
        /// Gets or sets the Box03 value.
        /// </summary>
        public decimal Box03
        {
            get
            {
                // Only the value read back is rounded to two decimals with halves away from zero,
                // e.g. 10.125 gives 10.13; the stored value keeps full precision.
                return decimal.Round(_box03, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box03 = value;
            }
        }

        /// <summary>
        /// Indicates if the line is empty.
        /// </summary>
        public bool IsEmpty()
        {
            // A line counts as empty only when both text boxes are null or whitespace and the
            // amount is exactly zero before rounding, so 0.001 makes the line not empty.
            return (string.IsNullOrWhiteSpace(_box01) && string.IsNullOrWhiteSpace(_box02) && _box03 == 0);
        }
    }
}
