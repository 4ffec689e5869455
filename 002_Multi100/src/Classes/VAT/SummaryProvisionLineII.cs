namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// One correction line of the provision summary (section II): the customer's VAT number and
    /// member state, the year and period corrected, the sign and amount of the correction, and
    /// box 18. A line is written only when it is not empty.
    /// </summary>
    public class SummaryProvisionLineII
    {
        // === fields ==========================================================

        private string _box09;
        private string _box10;
        private int _box11;
        private int _box12;
        private string _box13;
        private decimal _box14;
        private int _box18;

        // === constructors/destructor =========================================

        public SummaryProvisionLineII() : this(string.Empty, string.Empty, 0, 0, string.Empty, 0, 0)
        {
        }

        public SummaryProvisionLineII(string box09,
            string box10,
            int box11,
            int box12,
            string box13,
            decimal box14,
            int box18)
        {
            _box09 = box09;
            _box10 = box10;
            _box11 = box11;
            _box12 = box12;
            _box13 = box13;
            _box14 = box14;
            _box18 = box18;
        }

        // === public properties ===============================================

        public string Box09
        {
            get
            {
                return _box09;
            }

            set
            {
                _box09 = value;
            }
        }

        public string Box10
        {
            get
            {
                return _box10;
            }

            set
            {
                _box10 = value;
            }
        }

        public int Box11
        {
            get
            {
                return _box11;
            }

            set
            {
                _box11 = value;
            }
        }

        public int Box12
        {
            get
            {
                return _box12;
            }

            set
            {
                _box12 = value;
            }
        }

        public string Box13
        {
            get
            {
                return _box13;
            }

            set
            {
                _box13 = value;
            }
        }

        /// <summary>
        /// Rounded to two decimals on read, halves away from zero; the unrounded value stays
        /// stored.
        /// </summary>
        public decimal Box14
        {
            get
            {
                return decimal.Round(_box14, 2, System.MidpointRounding.AwayFromZero);
            }

            set
            {
                _box14 = value;
            }
        }

        public int Box18
        {
            get
            {
                return _box18;
            }

            set
            {
                _box18 = value;
            }
        }

        /// <summary>
        /// True only when every text box is null or whitespace and every number is zero; box 14
        /// is tested unrounded.
        /// </summary>
        public bool IsEmpty()
        {
            return
                string.IsNullOrWhiteSpace(_box09) &&
                string.IsNullOrWhiteSpace(_box10) &&
                _box11 == 0 &&
                _box12 == 0 &&
                string.IsNullOrWhiteSpace(_box13) &&
                _box14 == 0 &&
                _box18 == 0;
        }
    }
}
