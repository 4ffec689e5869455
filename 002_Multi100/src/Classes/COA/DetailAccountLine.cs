/*
 * Extends a COALine with an account number and title; IsDetail turns true once an account number
 * is set, and IsEmpty adds both account fields to the emptiness test of the base row.
 */
using System;
using Multi_100.XSD.Settings.COA.COASettings;

namespace Multi_100.Classes.COA
{
    public class DetailAccountLine : COALine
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

        /// <summary>
        /// Passes the given line to the base constructor, then clears the account fields, so the
        /// new row starts without an account.
        /// </summary>
        public DetailAccountLine(COALine line) : base (line)
        {
            _accountNumber = null;
            _accountTitle = null;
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

        public bool IsDetail
        {
            get { return !String.IsNullOrEmpty(_accountNumber); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Short-circuits: once the base test returns false, the account fields are not examined.
        /// </summary>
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
