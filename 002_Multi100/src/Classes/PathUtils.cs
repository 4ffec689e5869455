using System;
using System.IO;
using System.Windows.Forms;

namespace Multi_100.Classes
{
    /// <summary>
    /// Description résumée de PathUtils.
    /// </summary>
    public static class PathUtils
    {
        /// <summary>
        /// Récupère le chemin complet du répertoire de fichiers
        /// </summary>
        /// <param name="path">Chemin relatif</param>
        /// <returns>Chemin absolu</returns>
        public static string GetFullPath(string path)
        {
            string fullPath = path;

            // Only a leading "." is replaced: by the ClickOnce data directory when network
            // deployed, otherwise by the executable's folder. ".\Settings" becomes base +
            // "\Settings". Other paths are returned as given, and a null path throws.
            if (path.StartsWith("."))
            {
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {
                    fullPath = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.DataDirectory + path.Remove(0, 1);
                }
                else
                {
                    fullPath = Application.StartupPath + path.Remove(0, 1);
                }
            }

            return fullPath;
        }

        /// <summary>
        /// Cherche un nom de fichier unique
        /// </summary>
        /// <param name="file">Fichier à déplacé</param>
        /// <param name="newPath">Nouveau chemin</param>
        public static void MoveToUniqueFileName(FileInfo file, string newPath)
        {
            int cpt = 0;

            if (!File.Exists(newPath))
            {
                file.MoveTo(newPath);
                return;
            }

            // A counter suffix is added before the extension until the name is unused, e.g.
            // report.pdf becomes report_1.pdf.
            while (File.Exists(newPath))
            {
                cpt++;
                newPath = Path.GetDirectoryName(newPath) + "\\" + Path.GetFileNameWithoutExtension(newPath) + "_" + cpt.ToString() + Path.GetExtension(newPath);
            }

            file.MoveTo(newPath);
        }
    }
}
