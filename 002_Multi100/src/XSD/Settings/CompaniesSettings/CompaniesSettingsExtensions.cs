/*
 * Loads and saves the per-company settings as one XML file, whose path is built from the
 * application settings' folder and file name, and looks up a company by the name of its data file.
 * Deserialize and Serialize compute the same path, so a saved file is what the next load reads.
 * FindCompany reads the file again on every call.
 */
using Multi_100.Classes;
using Multi_100.Enums;
using Multi_100.Properties;
using Pro.Serialization;
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace Multi_100.XSD.Settings.CompaniesSettings
{
    public partial class CompaniesSettings
    {
        /// <summary>
        /// Deserializes the compagnies settings.
        /// </summary>
        /// <returns>The compagnies settings.</returns>
        public static CompaniesSettings Deserialize()
        {
            CompaniesSettings settings = null;
            XmlSerializer<CompaniesSettings> serializer = new XmlSerializer<CompaniesSettings>();
            String filePath = PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.CompaniesSettingsFileName);

            // Fichier non trouve -> on retourne un nouvel objet    
            if (!File.Exists(filePath))
            {
                // A missing file is not an error; the new object has Version 0 and a null
                // Companies list.
                settings = new CompaniesSettings();
            }
            else
            {
                // Deserialize avec gestion des exceptions
                try
                {
                    settings = serializer.Deserialize(filePath);
                    // A null result is thrown inside the try so that it gets the same wrapped
                    // message and path as a parse failure.
                    if (settings == null)
                        throw new Exception();
                }
                catch (Exception ex)
                {
                    settings = null;
                    throw new Exception(String.Format(Resources.ExceptionDeserializationFormat, filePath), ex);
                }
            }

            return settings;
        }

        /// <summary>
        /// Serializes the compagnies settings.
        /// </summary>
        /// <param name="settings">The compagnies settings.</param>
        public static String Serialize(CompaniesSettings settings)
        {
            XmlSerializer<CompaniesSettings> serializer = new XmlSerializer<CompaniesSettings>();
            String filePath = PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.CompaniesSettingsFileName);

            // Verifie si le dossier cible existe
            String directoryPath = Path.GetDirectoryName(filePath);
            // Creating the folder first lets the first save succeed before the folder exists.
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.Indent = true;

            // Serialize avec gestion des exceptions
            try
            {
                // Clean and the version stamp change the caller's object: an empty Companies list
                // becomes null, so the XML holds no empty list element, and Version is set to 1.
                settings.Clean();
                settings.Version = 1;
                serializer.Serialize(settings, filePath, xmlWriterSettings);
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format(Resources.ExceptionSerializationFormat, filePath), ex);
            }

            return filePath;
        }

        public static Company FindCompany(string filePath)
        {
            CompaniesSettings companiesSettings = Deserialize();

            if(companiesSettings != null && companiesSettings.Companies != null)
            {
                // Only file names are compared, ignoring folders and case, so paths in different
                // folders still match when the names agree; the first match wins. A corrupt
                // settings file makes Deserialize throw here.
                return companiesSettings.Companies.Where(c => string.Compare(Path.GetFileName(c.FilePath), Path.GetFileName(filePath), true) == 0).FirstOrDefault();
            }

            return null;
        }

        /// <summary>
        /// Removes all empty or null entries in the settings
        /// </summary>
        private void Clean()
        {
            if (this.Companies != null && this.Companies.Count == 0)
                this.Companies = null;
        }
    }
}
