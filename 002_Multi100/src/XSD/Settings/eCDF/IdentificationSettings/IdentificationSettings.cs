using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using Multi_100.Properties;
using Multi_100.Classes;
using Pro.Serialization;

namespace Multi_100.XSD.Settings.eCDF.IdentificationSettings
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.veldevo.lu/multi100/settings/ecdf/IdentificationSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/ecdf/IdentificationSettings.xsd", IsNullable=false)]
    public class IdentificationSettings {
        
        private int versionField;
        
        private string fileReferenceField;
        
        private string matriculeNumberField;
        
        private string rCSNumberField;
        
        private string vATNumberField;
        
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
        public string MatriculeNumber {
            get {
                return this.matriculeNumberField;
            }
            set {
                this.matriculeNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string RCSNumber {
            get {
                return this.rCSNumberField;
            }
            set {
                this.rCSNumberField = value;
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

        public static IdentificationSettings Deserialize()
        {
            // Container: XML returned
            IdentificationSettings settings = null;
            // Serializer
            XmlSerializer<IdentificationSettings> serializer = new XmlSerializer<IdentificationSettings>();
            // Get the full path to the eCDF settings file
            string filePath = PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.ECDFFolderName + "\\" + Properties.Settings.Default.IdentificationSettingsFileName);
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
                        throw new Exception();
                    }
                }
                // On Error
                catch (Exception ex)
                {
                    // Empty content
                    settings = null;
                    throw new Exception(string.Format(Resources.ExceptionDeserializationFormat, filePath), ex);
                }
            }

            return settings;
        }

        public static string Serialize(IdentificationSettings settings)
        {
            XmlSerializer<IdentificationSettings> serializer = new XmlSerializer<IdentificationSettings>();
            // Get the full path to the eCDF settings file
            string filePath = PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.ECDFFolderName + "\\" + Properties.Settings.Default.IdentificationSettingsFileName);
            // Make sure the destination folder exists
            string destFolder = Path.GetDirectoryName(filePath);
            if (!Directory.Exists(destFolder))
            {
                Directory.CreateDirectory(destFolder);
            }
            // Write as as utf-8 with indentation
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            writerSettings.Indent = true;

            // Serialize (on error, throw an exception)
            try
            {
                settings.Version = 1;
                serializer.Serialize(settings, filePath, writerSettings);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(Resources.ExceptionSerializationFormat, filePath), ex);
            }

            return filePath;
        }
    }
}
