using System;
using System.Linq;
using System.IO;

namespace Pro.IO.Log
{
    /// <summary>
    /// Représente un fichier de log.
    /// </summary>
    public class LogFile
    {
        /// <summary>
        /// Le chemin d'accès du fichier de log.
        /// </summary>
        private string _path;
        
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="LogFile"/> en fonction du chemin d'accès d'un fichier donné.
        /// </summary>
        /// <param name="path">Une valeur <see cref="string"/>, le chemin d'accès.</param>
        public LogFile(string path)
        {
            _path = path;
        }

        /// <summary>
        /// Obtient le chemin d'accès du fichier de log.
        /// </summary>
        public string Path
        {
            get { return _path; }
        }

        /// <summary>
        /// Ajoute un message au fichier de log en ajoutant la date et l'heure.
        /// </summary>
        /// <param name="str">Une valeur <see cref="string"/>, le message à enregistrer.</param>
        public void Write(string str)
        {
            // Append creates the file if it is missing and writes at its end. FileShare.Read lets
            // readers open the file meanwhile, but a second writer gets an IOException until this
            // one closes.
            using (FileStream fs = new FileStream(_path, FileMode.Append, FileAccess.Write, FileShare.Read))
            {
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    // DateTime.Now.ToString() follows the current culture, so the timestamp layout
                    // differs between machines.
                    sw.WriteLine(DateTime.Now.ToString() + " - " + str);
                    sw.Flush();
                    sw.Close();
                    fs.Close();
                }
            }
        }
    }
}
