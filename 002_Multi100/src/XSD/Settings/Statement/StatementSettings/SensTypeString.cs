using System;

namespace Multi_100.XSD.Settings.Statement.StatementSettings
{
    /// <summary>
    /// Contains a string translation for a SensType value.
    /// </summary>
    public class SensTypeString : Classes.EnumString
    {
        /// <summary>
        /// The SensType value.
        /// </summary>
        private SensType _type;

        /// <summary>
        /// Initializes a new instance of the SensTypeString class.
        /// </summary>
        public SensTypeString(SensType type)
        {
            _type = type;
            // A SensType value not listed leaves Title unset by this constructor, so each new enum
            // member needs its own resource string and case.
            switch (_type)
            {
                case SensType.Both:
                    this.Title = Properties.Resources.SensTypeBothString;
                    break;
                case SensType.Debit:
                    this.Title = Properties.Resources.SensTypeDebitString;
                    break;
                case SensType.Credit:
                    this.Title = Properties.Resources.SensTypeCreditString;
                    break;
            }
        }

        /// <summary>
        /// Gets the SensType value.
        /// </summary>
        public SensType Type
        {
            get
            {
                return _type;
            }
        }
    }
}
