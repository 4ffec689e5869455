/*
 * Pairs a ClauseType value with a display title taken from the application's string resources,
 * keeping the enum value readable through Type.
 */
using Multi_100.Classes;

namespace Multi_100.XSD.Settings.Declarations.VATSettings;

public class ClauseTypeString : EnumString
{
    private ClauseType _type;
    public ClauseTypeString(ClauseType type)
    {
        _type = type;
        // Only Between, In and Like get a title; any other ClauseType value leaves Title
        // unassigned by this constructor.
        switch (_type)
        {
            case ClauseType.Between:
                Title = global::Multi_100.Properties.Resources.ClauseTypeBetweenString;
                break;
            case ClauseType.In:
                Title = global::Multi_100.Properties.Resources.ClauseTypeInString;
                break;
            case ClauseType.Like:
                Title = global::Multi_100.Properties.Resources.ClauseTypeLikeString;
                break;
        }
    }

    public ClauseType Type
    {
        get
        {
            return _type;
        }
    }
}
