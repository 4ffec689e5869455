/*
 * Holds one row of a report grouped by tax code: the TA_Code, TA_Intitule, CG_Num and CG_Intitule
 * strings, a period date, an amount and a VAT amount, all set freely through properties. Two
 * read-only properties, TA_CodeRoot and Period, derive display values from the stored code and
 * date.
 */
using System;

namespace Multi_100.Classes.VAT
{
    public class PreparatoryReportByTaxCodeLine
    {
        #region Declarations

        private string _TA_Code;
        private string _TA_Intitule;
        private string _CG_Num;
        private string _CG_Intitule;
        private DateTime _periodDate;
        private decimal _amount;
        private decimal _vatAmount;

        #endregion

        #region Constructors

        public PreparatoryReportByTaxCodeLine()
        {
            
        }

        #endregion

        #region New Properties

        public string TA_CodeRoot
        {
            get
            {
                // Keeps the first two characters of longer codes, so "ABC" gives "AB" and "A"
                // stays "A". A null TA_Code throws NullReferenceException when Length is read.
                if (_TA_Code.Length > 2)
                    return _TA_Code.Substring(0,2);
                
                return _TA_Code;
            }
            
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

        public DateTime PeriodDate
        {
            get { return _periodDate; }
            set { _periodDate = value; }
        }

        public string Period
        {
            // Formats with the current culture, giving the full month name and a four-digit year,
            // so the text changes with the thread's culture.
            get { return _periodDate.ToString("MMMM yyyy"); }
        }

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public decimal VATAmount
        {
            get { return _vatAmount; }
            set { _vatAmount = value; }
        }

        #endregion

    }
}
