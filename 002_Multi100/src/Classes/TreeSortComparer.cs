using System;
using System.Collections;
using Infragistics.Win.UltraWinTree;

namespace Multi_100.Classes
{
    /// <summary>
    /// Compares two nodes of the history trees (a folder per company, an XML file per archive) by
    /// their text, case ignored. The archive names start with the file reference, which holds the
    /// creation date and time, so files sort by date; the tree's Sort gives the direction.
    /// </summary>
    public class TreeSortComparer : IComparer
    {
        #region IComparer Members

        public int Compare(object x, object y)
        {
            UltraTreeNode nodeX = x as UltraTreeNode;
            UltraTreeNode nodeY = y as UltraTreeNode;

            return string.Compare(nodeX?.Text, nodeY?.Text, StringComparison.CurrentCultureIgnoreCase);
        }

        #endregion
    }
}
