using System;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// One VAT gap found by VATGapResearcher: a piece (journal, date, piece number) and a tax code
    /// whose VAT booked in Sage differs from the VAT calculated on its base.
    /// </summary>
    public class VATGapLine
    {
        #region Declarations

        private string _JO_Num;
        private DateTime _date;
        private string _EC_Piece;
        private string _TA_Code;
        private decimal _TA_Taux;
        private decimal _sageAmount;
        private decimal _sageVAT;
        private decimal _calculatedVAT;

        #endregion

        #region Constructors

        public VATGapLine()
        {

        }

        #endregion

        #region Properties

        public string JO_Num
        {
            get { return _JO_Num; }
            set { _JO_Num = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public string EC_Piece
        {
            get { return _EC_Piece; }
            set { _EC_Piece = value; }
        }

        public string TA_Code
        {
            get { return _TA_Code; }
            set { _TA_Code = value; }
        }

        public decimal TA_Taux
        {
            get { return _TA_Taux; }
            set { _TA_Taux = value; }
        }

        /// <summary>
        /// Base amount booked in Sage.
        /// </summary>
        public decimal SageAmount
        {
            get { return _sageAmount; }
            set { _sageAmount = value; }
        }

        /// <summary>
        /// VAT amount booked in Sage.
        /// </summary>
        public decimal SageVAT
        {
            get { return _sageVAT; }
            set { _sageVAT = value; }
        }

        /// <summary>
        /// VAT amount expected from the base and the rate of the tax code.
        /// </summary>
        public decimal CalculatedVAT
        {
            get { return _calculatedVAT; }
            set { _calculatedVAT = value; }
        }

        /// <summary>
        /// VAT booked minus VAT expected.
        /// </summary>
        public decimal VATGap
        {
            get { return _sageVAT - _calculatedVAT; }
        }

        /// <summary>
        /// Absolute value of VATGap.
        /// </summary>
        public decimal VATGapAbs
        {
            get { return Math.Abs(VATGap); }
        }

        #endregion
    }
}
