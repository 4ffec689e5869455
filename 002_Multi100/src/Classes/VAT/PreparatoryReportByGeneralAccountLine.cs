namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// One line of the VAT preparatory report by general account: the base amounts of an account,
    /// and of a tax code when the tax code detail is printed, with the VAT they carry by
    /// provenance.
    /// </summary>
    public class PreparatoryReportByGeneralAccountLine
    {
        #region Declarations

        private string _CG_Num;
        private string _CG_Intitule;
        private string _TA_Code;
        private string _TA_Intitule;
        private decimal _amountDebit;
        private decimal _amountCredit;
        private decimal _vatAmountNational;
        private decimal _vatAmountIntracommunity;
        private decimal _vatAmountExport;

        #endregion

        #region Constructors

        public PreparatoryReportByGeneralAccountLine()
        {

        }

        #endregion

        #region Properties

        public string CG_Num
        {
            get { return _CG_Num; }
            set { _CG_Num = value; }
        }

        public string CG_Intitule
        {
            get { return _CG_Intitule; }
            set { _CG_Intitule = value; }
        }

        public string TA_Code
        {
            get { return _TA_Code; }
            set { _TA_Code = value; }
        }

        public string TA_Intitule
        {
            get { return _TA_Intitule; }
            set { _TA_Intitule = value; }
        }

        public decimal AmountDebit
        {
            get { return _amountDebit; }
            set { _amountDebit = value; }
        }

        public decimal AmountCredit
        {
            get { return _amountCredit; }
            set { _amountCredit = value; }
        }

        /// <summary>
        /// VAT of the tax codes of national provenance (TA_Provenance 0).
        /// </summary>
        public decimal VATAmountNational
        {
            get { return _vatAmountNational; }
            set { _vatAmountNational = value; }
        }

        /// <summary>
        /// VAT of the tax codes of intracommunity provenance (TA_Provenance 1).
        /// </summary>
        public decimal VATAmountIntracommunity
        {
            get { return _vatAmountIntracommunity; }
            set { _vatAmountIntracommunity = value; }
        }

        /// <summary>
        /// VAT of the tax codes of export provenance (TA_Provenance 2).
        /// </summary>
        public decimal VATAmountExport
        {
            get { return _vatAmountExport; }
            set { _vatAmountExport = value; }
        }

        #endregion
    }
}
