// Stand-in for the Infragistics enumeration of the same name (Infragistics.Win.UltraWinMaskedEdit),
// written from this program's calls: how a grid column with an input mask shows its values; kept
// as set.

namespace Infragistics.Win.UltraWinMaskedEdit
{
    /// <summary>
    /// How masked values are shown.
    /// </summary>
    public enum MaskMode
    {
        Default = 0,
        Raw = 1
    }
}
