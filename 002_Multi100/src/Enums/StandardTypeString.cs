/*
 * Maps each StandardType value to its localized title from the resources and keeps the value for
 * later reading. The text is stored through the Title member inherited from EnumString.
 */
using System;
using Multi_100.Classes;

namespace Multi_100.Enums
{
    public class StandardTypeString : EnumString
    {
        private StandardType _type = default(StandardType);

        public StandardTypeString(StandardType type)
        {
            _type = type;
            // A value missing from this switch leaves Title as EnumString set it, since no case
            // assigns it.
            switch (_type)
            {
                case StandardType.All:
                    Title = Properties.Resources.StandardTypeAllString;
                    break;
                case StandardType.National:
                    Title = Properties.Resources.StandardTypeNationalString;
                    break;
                case StandardType.IFRS:
                    Title = Properties.Resources.StandardTypeIFRSString;
                    break;
                case StandardType.EntriesAll:
                    Title = Properties.Resources.StandardTypeEntriesAllString;
                    break;
                case StandardType.EntriesNational:
                    Title = Properties.Resources.StandardTypeEntriesNationalString;
                    break;
                case StandardType.EntriesIFRS:
                    Title = Properties.Resources.StandardTypeEntriesIFRSString;
                    break;
            }
        }

        public StandardType Type { get { return _type; } }
    }
}
