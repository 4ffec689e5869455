using System;
using System.IO;

namespace Pro.IO
{
    /// <summary>
    /// Représente les utilitaires de gestion des fichiers.
    /// </summary>
    public static class FileUtils
    {
        /// <summary>
        /// Retourne un nom de fichier unique en fonction d'un dossier et d'un nom de fichie donnés.
        /// </summary>
        /// <param name="folder">Une valeur <see cref="string"/>, le chemin du dossier où le fichier va être enregistré.</param>
        /// <param name="fileName">Une valeur <see cref="string"/>, le nom du fichier à vérifier.</param>
        /// <returns>Une valeur <see cref="string"/>, le nouveau nom du fichier.</returns>
        public static string GetUniqueFileName(string folder, string fileName)
        {
            int count = 0;

            if (File.Exists(folder + @"\" + fileName))
            {
                string ext = Path.GetExtension(fileName);
                // "report.txt" becomes "report_yyyy-MM-dd_HH-mm-ss.txt", stamped with the current
                // local time.
                fileName = Path.GetFileNameWithoutExtension(fileName) + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ext;

                while (File.Exists(folder + @"\" + fileName))
                {
                    // Each retry builds on the previous candidate, so suffixes pile up:
                    // "report_<stamp>_0.txt", then "report_<stamp>_0_1.txt".
                    fileName = Path.GetFileNameWithoutExtension(fileName) + "_" + (count++).ToString() + ext;
                }
            }

            // Only the name is returned, and no file is created.
            return fileName;
        }
    }
}
