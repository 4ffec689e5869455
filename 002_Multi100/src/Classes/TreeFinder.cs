using System.Windows.Forms;

namespace Multi_100.Classes
{
    /// <summary>
    /// Description résumée de TreeFinder.
    /// </summary>
    public static class TreeFinder
    {
	    /// <summary>
	    /// Cherche récursivement un noeud de l'arbre
	    /// </summary>
	    /// <param name="parentNode">Noeud à partir duquel on commence à chercher</param>
	    /// <param name="pathToFind">Chemin du noeud à chercher</param>
	    /// <returns>Le noeud recherché</returns>
	    public static TreeNode FindNode(TreeNode parentNode, string pathToFind)
	    {		
		    // Depth-first, parent before children. The first match in that order is returned, or
		    // null if none. FullPath uses the TreeView's PathSeparator, so pathToFind must use it
		    // too.
		    TreeNode returnNode = null;
		
		    //Si le chemin du noeud parent est celui recherché
		    if (parentNode.FullPath == pathToFind)
			    returnNode = parentNode;

		    //Le noeud recherché n'a pas été trouvé
		    if (returnNode == null)
		    {
			    //Recherche récursive sur chaque noeud enfant
			    foreach (TreeNode los_Node in parentNode.Nodes)
			    {
				    returnNode = FindNode(los_Node, pathToFind);
				
				    if (returnNode != null)
					    break;
			    }
		    }
		
		    return returnNode;
	    }
    }
}
