/*
 * Adds an account number and title to the other reports line, so one report line can stand for a
 * single account under its parent. IsDetail follows from the account number alone, and IsEmpty
 * adds both account fields to the base check.
 */
namespace Multi_100.Classes.OtherReports
{
    /// <summary>
    /// Other reports line that may also carry one account's number and title.
    /// </summary>
    public class DetailAccountLine : OtherReportsLine
    {
        // === fields ==========================================================

        private string _accountNumber;
        private string _accountTitle;

        // === constructors/destructor =========================================

        public DetailAccountLine() : base()
        {
            _accountNumber = null;
            _accountTitle = null;
        }

        /// <summary>
        /// Copies the base line through its copy constructor; the account fields start empty and
        /// are set afterwards.
        /// </summary>
        public DetailAccountLine(OtherReportsLine line) : base(line)
        {
            _accountNumber = null;
            _accountTitle = null;
        }

        /// <summary>
        /// Chains the parameterless constructor, so only Id, Type and Parent come from the line,
        /// and only when detail is true; with false the result equals a new empty line.
        /// </summary>
        public DetailAccountLine(OtherReportsLine line, bool detail) : this()
        {
            if (detail)
            {
                Id = line.Id;
                Type = line.Type;
                Parent = line.Parent;
            }
        }

        // === public properties ===============================================

        public string AccountNumber
        {
            get
            {
                return _accountNumber;
            }

            set
            {
                _accountNumber = value;
            }
        }

        public string AccountTitle
        {
            get
            {
                return _accountTitle;
            }

            set
            {
                _accountTitle = value;
            }
        }

        /// <summary>
        /// A null or empty number gives false, but a number made of spaces gives true, while
        /// IsEmpty treats spaces as blank.
        /// </summary>
        public bool IsDetail
        {
            get
            {
                return !string.IsNullOrEmpty(_accountNumber);
            }
        }

        // === public methods ==================================================

        public override bool IsEmpty()
        {
            bool empty = base.IsEmpty();

            empty = empty && string.IsNullOrWhiteSpace(_accountNumber);
            empty = empty && string.IsNullOrWhiteSpace(_accountTitle);

            return empty;
        }
    }
}
