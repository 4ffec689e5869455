using System;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// One line of the schedule of overheads of the annual VAT return: the title of the general
    /// account (box 411), the overheads (box 412) and their VAT (box 413). The amounts are kept
    /// unrounded and only rounded when read.
    /// </summary>
    public class ScheduleOfOverheadsLine
    {
        #region Fields

        private string _box411;
        private decimal _box412;
        private decimal _box413;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds an empty line, used to pad the schedule
        /// </summary>
        public ScheduleOfOverheadsLine()
            : this(string.Empty, 0, 0)
        {
        }

        /// <summary>
        /// Builds a line from the account title and its amounts
        /// </summary>
        public ScheduleOfOverheadsLine(string box411, decimal box412, decimal box413)
        {
            _box411 = box411;
            _box412 = box412;
            _box413 = box413;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the title of the general account
        /// </summary>
        public string Box411
        {
            get { return _box411; }
            set { _box411 = value; }
        }

        /// <summary>
        /// Gets or sets the amount of the overheads
        /// </summary>
        public decimal Box412
        {
            get { return decimal.Round(_box412, 2, MidpointRounding.AwayFromZero); }
            set { _box412 = value; }
        }

        /// <summary>
        /// Gets or sets the VAT of the overheads
        /// </summary>
        public decimal Box413
        {
            get { return decimal.Round(_box413, 2, MidpointRounding.AwayFromZero); }
            set { _box413 = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A line counts as empty when its title is null or whitespace and both unrounded amounts
        /// are zero.
        /// </summary>
        public bool IsEmpty()
        {
            return string.IsNullOrWhiteSpace(_box411) && _box412 == 0 && _box413 == 0;
        }

        #endregion
    }
}
