using System;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Base of the lines of the immobilization tables (acquisitions, amortizations): the general
    /// account of the asset with its title, and the group (page or family) the line is printed in.
    /// </summary>
    public abstract class ImmobilizationLine
    {
        #region Fields

        private string _account;
        private string _accountTitle;
        private int _group;

        #endregion

        #region Constructors

        /// <summary>
        /// Basic Constructor
        /// </summary>
        protected ImmobilizationLine()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the general account number of the asset
        /// </summary>
        public string Account
        {
            get { return _account; }
            set { _account = value; }
        }

        /// <summary>
        /// Gets or sets the title of the general account of the asset
        /// </summary>
        public string AccountTitle
        {
            get { return _accountTitle; }
            set { _accountTitle = value; }
        }

        /// <summary>
        /// Gets or sets the group of the line: the page number, or the family number when the
        /// table is grouped by family
        /// </summary>
        public int Group
        {
            get { return _group; }
            set { _group = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Allows to know if the current instance is empty
        /// </summary>
        /// <returns>Returns a boolean indicating if the current instance is empty or not</returns>
        public abstract bool IsEmpty();

        #endregion
    }
}
