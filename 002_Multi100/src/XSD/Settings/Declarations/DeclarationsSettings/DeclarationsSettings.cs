using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using Multi_100.Classes;
using Multi_100.Properties;
using Pro.Serialization;

namespace Multi_100.XSD.Settings.Declarations.DeclarationsSettings
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.x" +
        "sd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.x" +
        "sd", IsNullable=false)]
    public class DeclarationsSettings {
        
        private int versionField;
        
        private System.Collections.Generic.List<Declaration> declarationsField;

        public static DeclarationsSettings Deserialize()
        {
            // Container: XML returned
            DeclarationsSettings settings = null;
            // Serializer
            XmlSerializer<DeclarationsSettings> serializer = new XmlSerializer<DeclarationsSettings>();
            // Get the full path
            string filePath = PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.DeclarationsFolderName + "\\" + Properties.Settings.Default.DeclarationsSettingsFileName);
            // If the file doesn't exist
            if (!File.Exists(filePath))
            {
                // Throw an exception
                throw new FileNotFoundException(Resources.ExceptionFileNotFoundString, filePath);
            }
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

            return settings;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<Declaration> Declarations {
            get {
                return this.declarationsField;
            }
            set {
                this.declarationsField = value;
            }
        }
    }        
}
