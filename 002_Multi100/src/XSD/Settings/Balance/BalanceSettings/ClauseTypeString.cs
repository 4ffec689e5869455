/*
 * Pairs a ClauseType value with its localized display title from the resources, so it inherits
 * title-based equality and ToString from EnumString.
 */
using Multi_100.Classes;
using Multi_100.Properties;

namespace Multi_100.XSD.Settings.Balance.BalanceSettings
{
  public class ClauseTypeString : EnumString
  {
    private ClauseType _type;

    public ClauseTypeString(ClauseType type)
    {
      _type = type;

      // Values outside these three cases leave Title unset, so it stays null.
      switch (_type)
      {
        case ClauseType.Between:
          Title = Resources.ClauseTypeBetweenString;
          break;
        case ClauseType.In:
          Title = Resources.ClauseTypeInString;
          break;
        case ClauseType.Like:
          Title = Resources.ClauseTypeLikeString;
          break;
      }
    }

    public ClauseType Type => _type;
  }
}
