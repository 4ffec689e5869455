/*
 * Plain holder for one summary line of boxes 09 to 18 without a box 16: four text boxes, four
 * integer boxes and one decimal amount, Box14. Every box starts blank or zero unless given to the
 * constructor, and IsEmpty reports whether all of them are still in that blank state.
 */
namespace Multi_100.Classes.VAT
{
    public class SummaryDeliveryLineIII
    {
        // === fields ==========================================================

        private string _box09;
        private string _box10;
        private int _box11;
        private int _box12;
        private string _box13;
        private decimal _box14;
        private string _box15;
        private int _box17;
        private int _box18;

        // === constructors/destructor =========================================

        public SummaryDeliveryLineIII() : this(string.Empty, string.Empty, 0, 0, string.Empty, 0, string.Empty, 0, 0)
        {
        }

        /// <summary>
        /// Each argument is stored as given, with no check or rounding here.
        /// </summary>
        public SummaryDeliveryLineIII(string box09, 
            string box10, 
            int box11, 
            int box12, 
            string box13,
            decimal box14,
            string box15,
            int box17,
            int box18)
        {
            _box09 = box09;
            _box10 = box10;
            _box11 = box11;
            _box12 = box12;
            _box13 = box13;
            _box14 = box14;
            _box15 = box15;
            _box17 = box17;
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

        public decimal Box14
        {
            get
            {
                // Only the getter rounds, to two decimals with midpoints away from zero: 12.345
                // reads as 12.35 and -12.345 as -12.35, while the field keeps the unrounded value.
                return decimal.Round(_box14, 2, System.MidpointRounding.AwayFromZero);
            }

            set
            {
                _box14 = value;
            }
        }

        public string Box15
        {
            get
            {
                return _box15;
            }

            set
            {
                _box15 = value;
            }
        }

        public int Box17
        {
            get
            {
                return _box17;
            }

            set
            {
                _box17 = value;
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

        public bool IsEmpty()
        {
            // Strings count as empty when null, empty or whitespace, and numbers when zero. The
            // test uses the unrounded _box14, so a stored 0.004 makes the line non-empty even
            // though Box14 reads 0.00.
            return
                string.IsNullOrWhiteSpace(_box09) && 
                string.IsNullOrWhiteSpace(_box10) &&
                _box11 == 0 &&
                _box12 == 0 &&
                string.IsNullOrWhiteSpace(_box13) &&
                _box14 == 0 &&
                string.IsNullOrWhiteSpace(_box15) &&
                _box17 == 0 &&
                _box18 == 0;
        }
    }
}
