/*
 * Extends a balance row with an account number and title. IsDetail marks a row once it has an
 * account number, and IsEmpty adds both account fields to the base blank test.
 */
using System;
using Multi_100.XSD.Settings.Balance.BalanceSettings;

namespace Multi_100.Classes.Balance
{
    public class DetailAccountLine : BalanceLine
    {
        #region Members
        private String _accountNumber;
        private String _accountTitle;
        #endregion

        #region Builder
        public DetailAccountLine()
        {
            _accountNumber = null;
            _accountTitle = null;
        }

        public DetailAccountLine(BalanceLine line) : base(line)
        {
            _accountNumber = null;
            _accountTitle = null;
        }

        /// <summary>
        /// Starts from a blank row and, only when detail is true, takes Id, Type and Parent from
        /// the given row; labels, styles and amounts are never copied, and with detail false the
        /// result is fully blank.
        /// </summary>
        public DetailAccountLine(BalanceLine line, bool detail)
            : this() 
        {
            if (detail)
            {
                Id = line.Id;
                Type = line.Type;
                Parent = line.Parent;
            }
        }
        #endregion

        #region Accessors
        public String AccountNumber
        {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }

        public String AccountTitle
        {
            get { return _accountTitle; }
            set { _accountTitle = value; }
        }

        /// <summary>
        /// Uses IsNullOrEmpty, so an account number of a single space still counts here while
        /// IsEmpty treats it as blank.
        /// </summary>
        public bool IsDetail
        {
            get { return !String.IsNullOrEmpty(_accountNumber); }
        }
        #endregion

        #region Methods
        public override bool IsEmpty()
        {
            bool isEmpty = base.IsEmpty();

            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_accountNumber);
            isEmpty = isEmpty && string.IsNullOrWhiteSpace(_accountTitle);

            return isEmpty;
        }

        #endregion
    }
}
