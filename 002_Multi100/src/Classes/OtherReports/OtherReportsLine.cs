/*
 * Holds one line of an other report: the template values of a Section plus the year N and N-1
 * amounts and percentages, which are filled in later. Every constructor chains to the
 * parameterless one, so each field starts at the default that IsEmpty checks for. Amounts are
 * stored unrounded and rounded only when read. Percentages are returned exactly as stored.
 * DetailAccountLine derives from this class and adds its account fields to IsEmpty.
 */
using System;
using Multi_100.XSD.Settings.OtherReports.OtherReportsSettings;

namespace Multi_100.Classes.OtherReports
{
    /// <summary>
    /// One printable line of an other report, built from a Section of the report template and
    /// carrying the computed amounts and percentages for year N and year N-1.
    /// </summary>
    public class OtherReportsLine
    {
        #region Attributes
        protected string _id;
        protected SectionType _type;
        protected string _parent;
        /// <summary>
        /// Level 0 is the default and counts as empty in IsEmpty, so a line whose other fields are
        /// all blank and whose level is 0 reports itself as empty.
        /// </summary>
        protected int _level;
        protected string _tree;

        protected string _numbering;
        protected string _description;
        protected string _formula;
        protected bool _zeroNegative;
        protected bool _hideZero;
        protected bool _bold;
        protected bool _italic;
        protected bool _underline;

        /// <summary>
        /// Raw sums go here; only the AmountN getter rounds, so adding many unrounded values keeps
        /// their full precision until display.
        /// </summary>
        protected decimal _amountN;
        protected decimal _amountN1;
        /// <summary>
        /// Unlike the amounts, the percentages get no rounding in their getters.
        /// </summary>
        protected decimal _percentageN;
        protected decimal _percentageN1;

        protected bool _isDetailedN;
        protected bool _isDetailedN1;
        #endregion

        #region Build
        /// <summary>
        /// Defaults match exactly what IsEmpty tests for, so a freshly built line reports itself as
        /// empty.
        /// </summary>
        public OtherReportsLine()
        {
            _id = null;
            // Title is the default type, so a blank line is a title, and IsEmpty accepts a Title
            // line as empty.
            _type = SectionType.Title;
            _parent = null;
            _level = 0;
            _tree = null;

            _numbering = null;
            _description = null;
            _formula = null;
            _zeroNegative = false;
            _hideZero = false;
            _bold = false;
            _italic = false;
            _underline = false;

            _amountN = 0;
            _amountN1 = 0;
            _percentageN = 0;
            _percentageN1 = 0;

            _isDetailedN = false;
            _isDetailedN1 = false;
        }

        /// <summary>
        /// Copies through the public accessors, so AmountN and AmountN1 arrive already rounded to
        /// two decimals.
        /// </summary>
        public OtherReportsLine(OtherReportsLine line)
            : this()
        {
            _id = line.Id;
            _type = line.Type;
            _parent = line.Parent;
            _level = line.Level;
            _tree = line.Tree;

            _numbering = line.Numbering;
            _description = line.Description;
            _formula = line.Formula;
            _zeroNegative = line.ZeroNegative;
            _hideZero = line.HideZero;
            _bold = line.Bold;
            _italic = line.Italic;
            _underline = line.Underline;

            // Because the rounded getters are read, a source holding 0.004 gives a copy holding 0,
            // so the copy can pass IsEmpty while the source does not.
            _amountN = line.AmountN;
            _amountN1 = line.AmountN1;
            // The percentages are read without rounding, so the copy holds exactly the source's
            // values.
            _percentageN = line.PercentageN;
            _percentageN1 = line.PercentageN1;

            _isDetailedN = line.IsDetailedN;
            _isDetailedN1 = line.IsDetailedN1;
        }

        /// <summary>
        /// Optional XML attributes that were absent from the template fall back to false instead of
        /// whatever the deserializer left in the value.
        /// </summary>
        public OtherReportsLine(Section s)
            : this()
        {
            // Id, Parent, Level and Tree are taken as the template gives them; nothing here checks
            // that they are present or consistent.
            _id = s.Id;
            _type = s.Type;
            _parent = s.Parent;
            _level = s.Level;
            _tree = s.Tree;

            _numbering = s.Numbering;
            _description = s.Description;
            _formula = s.Formula;
            // When the Specified flag is false the value is forced to false, so an absent
            // attribute never turns on zero handling, hiding or a text style.
            _zeroNegative = s.ZeroNegativeSpecified ? s.ZeroNegative : false;
            _hideZero = s.HideZeroSpecified ? s.HideZero : false;
            _bold = s.BoldSpecified ? s.Bold : false;
            _italic = s.ItalicSpecified ? s.Italic : false;
            _underline = s.UnderlineSpecified ? s.Underline : false;

            // Amounts start at zero here; they are filled in later from the ledger entries.
            _amountN = 0;
            _amountN1 = 0;
            _percentageN = 0;
            _percentageN1 = 0;

            // The detail flags start false; the constructor sets nothing that marks the line as
            // detailed.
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
        /// <summary>
        /// Formula of a total: {id} references to other sections, rewritten in place by the
        /// report into [id] references.
        /// </summary>
        public string Formula
        {
            get { return _formula; }
            set
            {
                _formula = value;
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
        public bool HideZero
        {
            get { return _hideZero; }
            set
            {
                _hideZero = value;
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
        /// <summary>
        /// Stored unrounded so sums keep full precision; every read rounds half away from zero to
        /// two decimals.
        /// </summary>
        public decimal AmountN
        {
            // Rounds half away from zero: 2.345 reads as 2.35 and -2.345 as -2.35, where banker's
            // rounding would give 2.34 and -2.34.
            get { return decimal.Round(_amountN, 2, MidpointRounding.AwayFromZero); }
            set
            {
                _amountN = value;
            }
        }
        public decimal AmountN1
        {
            // Same rule as AmountN, applied to the N-1 amount.
            get { return decimal.Round(_amountN1, 2, MidpointRounding.AwayFromZero); }
            set
            {
                _amountN1 = value;
            }
        }
        /// <summary>
        /// Share of the percentage base line, as a fraction (0.25 for 25 %).
        /// </summary>
        public decimal PercentageN
        {
            // Returned as stored, so any rounding of a percentage has to happen where it is
            // displayed.
            get { return _percentageN; }
            set
            {
                _percentageN = value;
            }
        }
        public decimal PercentageN1
        {
            get { return _percentageN1; }
            set
            {
                _percentageN1 = value;
            }
        }

        /// <summary>
        /// Only the Total type counts, so a Title line or a line of any other type reports false.
        /// </summary>
        public bool IsTotal
        {
            get { return _type == SectionType.Total; }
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
        /// True only when every field still holds its default from the parameterless constructor.
        /// </summary>
        public virtual bool IsEmpty()
        {
            // Starts true and ANDs in each test, so the first field that differs from its default
            // makes the result false.
            bool isEmpty = true;

            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_id);
            // Any type other than Title makes the line non-empty, even when every other field is
            // blank.
            isEmpty = isEmpty && _type == SectionType.Title;
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_parent);
            isEmpty = isEmpty && _level == 0;
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_tree);

            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_numbering);
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_description);
            // A whitespace-only formula, description or numbering still counts as empty.
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_formula);
            isEmpty = isEmpty && _zeroNegative == false;
            isEmpty = isEmpty && _hideZero == false;
            isEmpty = isEmpty && _bold == false;
            isEmpty = isEmpty && _italic == false;
            isEmpty = isEmpty && _underline == false;

            // The raw fields are compared, not the rounded getters: a line holding 0.001 is not
            // empty even though AmountN reads 0.00.
            isEmpty = isEmpty && _amountN == 0;
            isEmpty = isEmpty && _amountN1 == 0;
            // A percentage of 0 counts as empty, and so does a percentage left unset, since it
            // also starts at 0.
            isEmpty = isEmpty && _percentageN == 0;
            isEmpty = isEmpty && _percentageN1 == 0;

            isEmpty = isEmpty && _isDetailedN == false;
            isEmpty = isEmpty && _isDetailedN1 == false;

            // DetailAccountLine calls this method first and then also requires its account number
            // and title to be blank.
            return isEmpty;
        }
        #endregion
    }
}
