using System;

namespace Multi_100.XSD.Settings.Statement.StatementSettings
{
    /// <summary>
    /// Contains a string translation for a ClauseType value.
    /// </summary>
    public class ClauseTypeString : Classes.EnumString
    {
        /// <summary>
        /// The ClauseType value.
        /// </summary>
        private ClauseType _type;

        /// <summary>
        /// Initializes a new instance of the ClauseTypeString class.
        /// </summary>
        public ClauseTypeString(ClauseType type)
        {
            _type = type;
            // A ClauseType value with no case here leaves Title as the base class sets it, so
            // adding an enum member needs a matching resource and case.
            switch (_type)
            {
                case ClauseType.Between:
                    this.Title = Properties.Resources.ClauseTypeBetweenString;
                    break;
                case ClauseType.In:
                    this.Title = Properties.Resources.ClauseTypeInString;
                    break;
                case ClauseType.Like:
                    this.Title = Properties.Resources.ClauseTypeLikeString;
                    break;
            }
        }

        /// <summary>
        /// Gets the ClauseType value.
        /// </summary>
        public ClauseType Type
        {
            get
            {
                return _type;
            }
        }
    }
}
