/*
 * Pairs a SensType value with its localized display title from the resources, so it inherits
 * title-based equality and ToString from EnumString.
 */
using Multi_100.Classes;
using Multi_100.Properties;

namespace Multi_100.XSD.Settings.Balance.BalanceSettings
{
  public class SensTypeString : EnumString
  {
    private SensType _type;

    public SensTypeString(SensType type)
    {
      _type = type;

      switch (_type)
      {
        case SensType.Both:
          Title = Resources.SensTypeBothString;
          break;
        case SensType.Debit:
          Title = Resources.SensTypeDebitString;
          break;
        case SensType.Credit:
          Title = Resources.SensTypeCreditString;
          break;
      }
    }

    /// <summary>
    /// Equality and hashing ignore this enum value and compare only Title.
    /// </summary>
    public SensType Type => _type;
  }
}
