/*
 * Holds one summary provision line as two text boxes and a decimal amount; the amount keeps full
 * precision when stored and is rounded only when read.
 */
using System;

namespace Multi_100.Classes.VAT
{
    public class SummaryProvisionLineI
    {
        private String _box01;
        private String _box02;
        private Decimal _box03;

        public SummaryProvisionLineI()
            : this(String.Empty, String.Empty, 0)
        {
        }

        public SummaryProvisionLineI(String box01, String box02, Decimal box03)
        {
            _box01 = box01;
            _box02 = box02;
            _box03 = box03;
        }

        public String Box01
        {
            get { return _box01; }
            set { _box01 = value; }
        }

        public String Box02
        {
            get { return _box02; }
            set { _box02 = value; }
        }

        public Decimal Box03
        {
            // Rounds half away from zero to two decimals, so 12.345 reads as 12.35 and -12.345
            // reads as -12.35.
            get { return Decimal.Round(_box03, 2, MidpointRounding.AwayFromZero); }
            set { _box03 = value; }
        }

        public Boolean IsEmpty()
        {
            // Checks the unrounded field, so an amount of 0.001 makes the line non-empty even
            // though Box03 reads 0.00.
            return (String.IsNullOrWhiteSpace(_box01) && String.IsNullOrWhiteSpace(_box02) && _box03 == 0);
        }
    }
}
