using System;
using Multi_100.XSD.Settings.COA.COASettings;

namespace Multi_100.Classes.COA
{
    /// <summary>
    /// One line of the chart of accounts, built from a Section of the chart of accounts settings
    /// and carrying the computed amount and the eCDF boxes it fills.
    /// </summary>
    public class COALine
    {
        #region Attributes
        protected string _id;
        protected SectionType _type;
        protected string _description;
        protected string _data;
        protected string _debit;
        protected string _credit;
        protected string _box;
        protected string _text;

        protected decimal _amount;

        protected bool _isDetailed;
        protected bool _isCalculated;
        #endregion

        #region Build
        /// <summary>
        /// Defaults match exactly what IsEmpty tests for, so a freshly built line reports itself as
        /// empty.
        /// </summary>
        public COALine()
        {
            _id = null;
            _type = SectionType.Title;
            _description = null;
            _data = null;
            _debit = null;
            _credit = null;
            _box = null;
            _text = null;

            _amount = 0;

            _isDetailed = false;
            _isCalculated = false;
        }

        /// <summary>
        /// Copies every field of the source line.
        /// </summary>
        public COALine(COALine line)
            : this()
        {
            _id = line.Id;
            _type = line.Type;
            _description = line.Description;
            _data = line.Data;
            _debit = line.Debit;
            _credit = line.Credit;
            _box = line.Box;
            _text = line.Text;

            _amount = line._amount;

            _isDetailed = line.IsDetailed;
            _isCalculated = line.IsCalculated;
        }

        /// <summary>
        /// Takes the section's values; the amount starts at zero and is filled later from the
        /// entries or the formula.
        /// </summary>
        public COALine(Section s)
            : this()
        {
            _id = s.Id;
            _type = s.Type;
            _description = s.Description;
            _data = s.Data;
            _debit = s.Debit;
            _credit = s.Credit;
            _box = s.Box;
            _text = s.Text;
        }
        #endregion

        #region Accessors
        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }
        public SectionType Type
        {
            get { return _type; }
            set
            {
                _type = value;
            }
        }
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
            }
        }
        /// <summary>
        /// The account prefix of an Account or TotalAccount line, the formula of a Total line.
        /// </summary>
        public string Data
        {
            get { return _data; }
            set
            {
                _data = value;
            }
        }
        public string Debit
        {
            get { return _debit; }
            set
            {
                _debit = value;
            }
        }
        public string Credit
        {
            get { return _credit; }
            set
            {
                _credit = value;
            }
        }
        public string Box
        {
            get { return _box; }
            set
            {
                _box = value;
            }
        }
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
            }
        }
        /// <summary>
        /// Stored unrounded so sums keep full precision; every read rounds half away from zero to
        /// two decimals.
        /// </summary>
        public decimal Amount
        {
            get { return decimal.Round(_amount, 2, MidpointRounding.AwayFromZero); }
            set
            {
                _amount = value;
            }
        }

        public bool IsTitle
        {
            get { return _type == SectionType.Title; }
        }
        public bool IsText
        {
            get { return _type == SectionType.Text; }
        }
        public bool IsTotal
        {
            get { return _type == SectionType.Total; }
        }

        public bool IsDetailed
        {
            get { return _isDetailed; }
            set
            {
                _isDetailed = value;
            }
        }
        /// <summary>
        /// Set once the formula of a Total line has been resolved and its amount computed.
        /// </summary>
        public bool IsCalculated
        {
            get { return _isCalculated; }
            set
            {
                _isCalculated = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// True only when every field still holds its default from the parameterless constructor.
        /// </summary>
        public virtual bool IsEmpty()
        {
            bool isEmpty = true;

            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_id);
            isEmpty = isEmpty && _type == SectionType.Title;
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_description);
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_data);
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_debit);
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_credit);
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_box);
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_text);

            isEmpty = isEmpty && _amount == 0;

            isEmpty = isEmpty && _isDetailed == false;
            isEmpty = isEmpty && _isCalculated == false;

            return isEmpty;
        }
        #endregion
    }
}
