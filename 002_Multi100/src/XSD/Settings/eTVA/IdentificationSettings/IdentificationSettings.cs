/*
 * Loads and saves the identification record of the eTVA settings as one XML file, whose path joins
 * three application settings: the settings folder, the eTVA folder name and the file name.
 * Deserialize gives a new, empty record when the file is absent, so callers always get an object
 * unless reading fails, and a failed or null read is rethrown with the file path in its message.
 * Serialize creates the folder when needed, stamps Version with 1 and writes the record indented,
 * returning the path written. Both methods build the path the same way, so a change to one must be
 * made in the other too.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using Multi_100.Properties;
using Multi_100.Classes;
using Pro.Serialization;

namespace Multi_100.XSD.Settings.eTVA.IdentificationSettings
{
    /// <summary>
    /// Identification of the agent filing the eTVA file: file reference, authentication code and
    /// the agent's own numbers. Written from its uses (identification form, eTVA file header,
    /// upgrade of the old FiduciaireCode element, which is the second child after Version).
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vendor.example/multi100/settings/etva/IdentificationSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/multi100/settings/etva/IdentificationSettings.xsd", IsNullable=false)]
    public class IdentificationSettings {
        
        private int versionField;
        
        private string fileReferenceField;
        
        private string authenticationCodeField;
        
        private string matriculeNumberField;
        
        private string vATNumberField;
        
        private string designationField;
        
        private string telephoneField;
        
        /// <summary>
        /// The Order values fix the element sequence from 0 to 6, so inserting an element means
        /// renumbering those after it. Serialize overwrites Version with 1 before each write, so
        /// any other value set here is lost on save.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FileReference {
            get {
                return this.fileReferenceField;
            }
            set {
                this.fileReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AuthenticationCode {
            get {
                return this.authenticationCodeField;
            }
            set {
                this.authenticationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MatriculeNumber {
            get {
                return this.matriculeNumberField;
            }
            set {
                this.matriculeNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string VATNumber {
            get {
                return this.vATNumberField;
            }
            set {
                this.vATNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Designation {
            get {
                return this.designationField;
            }
            set {
                this.designationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }

        /// <summary>
        /// A missing file is not an error: the result is a new record with every string null and
        /// Version 0.
        /// </summary>
        public static IdentificationSettings Deserialize()
        {
            // Container: XML returned
            IdentificationSettings settings = null;
            // Serializer
            XmlSerializer<IdentificationSettings> serializer = new XmlSerializer<IdentificationSettings>();
            // Get the full path to the eTVA settings file
            string filePath = PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.ETVAFolderName + "\\" + Properties.Settings.Default.IdentificationSettingsFileName);
            // If the file doesn't exists
            if (!File.Exists(filePath))
            {
                // New Settings
                settings = new IdentificationSettings();
            }
            else
            {
                // Try to Deserialize
                try
                {
                    settings = serializer.Deserialize(filePath);
                    // If failed
                    if (settings == null)
                    {
                        // A null result is turned into an exception so that it goes through the
                        // same wrapping as a parse failure.
                        throw new Exception();
                    }
                }
                // On Error
                catch (Exception ex)
                {
                    // Empty content
                    settings = null;
                    // The original exception stays as the inner exception, and the message is the
                    // resource format filled with the file path.
                    throw new Exception(string.Format(Resources.ExceptionDeserializationFormat, filePath), ex);
                }
            }

            return settings;
        }

        public static string Serialize(IdentificationSettings settings)
        {
            XmlSerializer<IdentificationSettings> serializer = new XmlSerializer<IdentificationSettings>();
            // Get the full path to the eTVA settings file
            string filePath = PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.ETVAFolderName + "\\" + Properties.Settings.Default.IdentificationSettingsFileName);
            // Make sure the destination folder exists
            string destFolder = Path.GetDirectoryName(filePath);
            // Without this step, the first save into a folder that does not exist yet would fail;
            // CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(destFolder))
            {
                Directory.CreateDirectory(destFolder);
            }
            // Write as as utf-8 with indentation
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            // Only indentation is set here; the other writer options keep their defaults.
            writerSettings.Indent = true;

            // Serialize (on error, throw an exception)
            try
            {
                // Version is set inside the try, so the caller's object is changed even when the
                // write then fails.
                settings.Version = 1;
                serializer.Serialize(settings, filePath, writerSettings);
            }
            catch (Exception ex)
            {
                // Any write failure, including one on an unwritable folder, reaches the caller
                // wrapped with the target path.
                throw new Exception(string.Format(Resources.ExceptionSerializationFormat, filePath), ex);
            }

            // This is the same path Deserialize reads from, as both build it from the same three
            // settings.
            return filePath;
        }
    }
}
