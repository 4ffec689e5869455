/*
 * Holds one row of a statement layout: its position in a section tree (Id, Parent, Level, Tree),
 * the labels and text styles it shows, a ZeroNegative flag, and an N and N1 amount pair with
 * matching detailed flags. Rows come either from a settings Section, which supplies layout only,
 * or from copying another row. Amounts are stored at full precision and rounded to two decimals
 * when read. IsEmpty compares every field, ZeroNegative included, with the state the parameterless
 * constructor sets, and subclasses can extend it.
 */
using System;
using Multi_100.XSD.Settings.Statement.StatementSettings;

namespace Multi_100.Classes.Statement
{
    public class StatementLine
    {
        #region Attributes
        protected string _id;
        protected SectionType _type;
        protected string _parent;
        protected int _level;
        protected string _tree;

        protected string _numbering;
        protected string _description;
        protected bool _zeroNegative;
        protected string _n;
        protected string _n1;
        protected bool _bold;
        protected bool _italic;
        protected bool _underline;

        /// <summary>
        /// Kept as assigned; rounding is applied only by the AmountN and AmountN1 getters, and
        /// IsEmpty compares these unrounded values.
        /// </summary>
        protected decimal _amountN;
        protected decimal _amountN1;

        /// <summary>
        /// Set only through the IsDetailedN and IsDetailedN1 properties or a copy; neither the
        /// default constructor nor the Section constructor turns them on.
        /// </summary>
        protected bool _isDetailedN;
        protected bool _isDetailedN1;
        #endregion

        #region Build
        /// <summary>
        /// Defines the blank state IsEmpty looks for, with Type starting as Title.
        /// </summary>
        public StatementLine()
        {
            _id = null;
            _type = SectionType.Title;
            _parent = null;
            _level = 0;
            _tree = null;

            _numbering = null;
            _description = null;
            _zeroNegative = false;
            _n = null;
            _n1 = null;
            _bold = false;
            _italic = false;
            _underline = false;

            _amountN = 0;
            _amountN1 = 0;

            _isDetailedN = false;
            _isDetailedN1 = false;
        }

        /// <summary>
        /// Reads the source through its properties, so amounts come across rounded: a stored 7.005
        /// becomes 7.01 in the copy, and the copy cannot recover the lost digits. ZeroNegative is
        /// copied with the rest of the layout.
        /// </summary>
        public StatementLine(StatementLine line)
            : this()
        {
            _id = line.Id;
            _type = line.Type;
            _parent = line.Parent;
            _level = line.Level;
            _tree = line.Tree;

            _numbering = line.Numbering;
            _description = line.Description;
            _zeroNegative = line.ZeroNegative;
            _n = line.N;
            _n1 = line.N1;
            _bold = line.Bold;
            _italic = line.Italic;
            _underline = line.Underline;

            _amountN = line.AmountN;
            _amountN1 = line.AmountN1;

            _isDetailedN = line.IsDetailedN;
            _isDetailedN1 = line.IsDetailedN1;
        }

        /// <summary>
        /// Fills layout fields from the settings node and leaves amounts at 0 and both detailed
        /// flags off.
        /// </summary>
        public StatementLine(Section s)
            : this()
        {
            _id = s.Id;
            _type = s.Type;
            _parent = s.Parent;
            _level = s.Level;
            _tree = s.Tree;

            _numbering = s.Numbering;
            _description = s.Description;
            // ZeroNegative and each style flag are honored only when their Specified companion is
            // true; otherwise they stay false whatever the stored value holds.
            _zeroNegative = s.ZeroNegativeSpecified ? s.ZeroNegative : false;
            _n = s.N;
            _n1 = s.N1;
            _bold = s.BoldSpecified ? s.Bold : false;
            _italic = s.ItalicSpecified ? s.Italic : false;
            _underline = s.UnderlineSpecified ? s.Underline : false;

            _amountN = 0;
            _amountN1 = 0;

            _isDetailedN = false;
            _isDetailedN1 = false;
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
        public string Parent
        {
            get { return _parent; }
            set
            {
                _parent = value;
            }
        }
        public int Level
        {
            get { return _level; }
            set
            {
                _level = value;
            }
        }
        public string Tree
        {
            get { return _tree; }
            set
            {
                _tree = value;
            }
        }

        public string Numbering
        {
            get { return _numbering; }
            set
            {
                _numbering = value;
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
        public bool ZeroNegative
        {
            get { return _zeroNegative; }
            set
            {
                _zeroNegative = value;
            }
        }
        public string N
        {
            get { return _n; }
            set
            {
                _n = value;
            }
        }
        public string N1
        {
            get { return _n1; }
            set
            {
                _n1 = value;
            }
        }
        public bool Bold
        {
            get { return _bold; }
            set
            {
                _bold = value;
            }
        }
        public bool Italic
        {
            get { return _italic; }
            set
            {
                _italic = value;
            }
        }
        public bool Underline
        {
            get { return _underline; }
            set
            {
                _underline = value;
            }
        }
        public decimal AmountN
        {
            // Rounds at read time to two decimals, midpoints away from zero: 10.125 reads 10.13,
            // -10.125 reads -10.13, and 10.124 reads 10.12.
            get { return decimal.Round(_amountN, 2, MidpointRounding.AwayFromZero); }
            set
            {
                _amountN = value;
            }
        }
        public decimal AmountN1
        {
            get { return decimal.Round(_amountN1, 2, MidpointRounding.AwayFromZero); }
            set
            {
                _amountN1 = value;
            }
        }

        /// <summary>
        /// Computed from Type with no backing field, so reassigning Type is the only way to change
        /// IsTotal or IsResult.
        /// </summary>
        public bool IsTotal
        {
            get { return _type == SectionType.Total; }
        }
        public bool IsResult
        {
            get { return _type == SectionType.Result; }
        }

        public bool IsDetailedN
        {
            get { return _isDetailedN; }
            set
            {
                _isDetailedN = value;
            }
        }
        public bool IsDetailedN1
        {
            get { return _isDetailedN1; }
            set
            {
                _isDetailedN1 = value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Checks fields in a chain of ANDs and is true only if all still equal their
        /// default-constructor values; null, empty and whitespace strings all pass. A nonzero raw
        /// amount fails the test even when it rounds to 0.00, for example 0.004. Any Type other
        /// than Title, or ZeroNegative set, makes the row non-empty.
        /// </summary>
        public virtual bool IsEmpty()
        {
            bool isEmpty = true;

            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_id);
            isEmpty = isEmpty && _type == SectionType.Title;
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_parent);
            isEmpty = isEmpty && _level == 0;
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_tree);

            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_numbering);
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_description);
            isEmpty = isEmpty && _zeroNegative == false;
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_n);
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_n1);
            isEmpty = isEmpty && _bold == false;
            isEmpty = isEmpty && _italic == false;
            isEmpty = isEmpty && _underline == false;

            isEmpty = isEmpty && _amountN == 0;
            isEmpty = isEmpty && _amountN1 == 0;

            isEmpty = isEmpty && _isDetailedN == false;
            isEmpty = isEmpty && _isDetailedN1 == false;

            return isEmpty;
        }
        #endregion
    }
}
