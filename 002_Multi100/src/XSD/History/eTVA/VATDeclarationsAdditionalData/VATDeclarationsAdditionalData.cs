using System;
using System.IO;

namespace Multi_100.XSD.History.eTVA.VATDeclarationsAdditionalData
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.veldevo.lu/multi100/history/etva/VATDeclarationsAddit" +
        "ionalData.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.veldevo.lu/multi100/history/etva/VATDeclarationsAddit" +
        "ionalData.xsd", IsNullable = false)]
    public class VATDeclarationsAdditionalData
    {
        private int versionField;

        private AdditionalData additionalDataField;

        public VATDeclarationsAdditionalData()
        {

        }

        public VATDeclarationsAdditionalData(Classes.VAT.VATDeclaration vat)
            : this()
        {
            this.AdditionalData = new AdditionalData(vat);
        }

        #region De-Serialization
        public static VATDeclarationsAdditionalData Deserialize(string path)
        {
            VATDeclarationsAdditionalData result = null;

            Pro.Serialization.XmlSerializer<VATDeclarationsAdditionalData> serializer = new Pro.Serialization.XmlSerializer<VATDeclarationsAdditionalData>();
            if (!System.IO.File.Exists(path))
            {
                result = new VATDeclarationsAdditionalData();
            }
            else
            {
                try
                {
                    result = serializer.Deserialize(path);
                    if (result == null) throw new Exception();
                }
                catch (Exception ex)
                {
                    result = null;
                    throw new Exception(string.Format(Properties.Resources.ExceptionDeserializationFormat, path), ex);
                }
            }

            return result;
        }
        #endregion

        #region Serialization
        public static string Serialize(VATDeclarationsAdditionalData vatDeclarationsAdditionalData, string historyfolder, string historyfile)
        {
            Pro.Serialization.XmlSerializer<VATDeclarationsAdditionalData> serializer = new Pro.Serialization.XmlSerializer<VATDeclarationsAdditionalData>();

            string historyPath = Classes.PathUtils.GetFullPath(Properties.Settings.Default.ETVAHistoryPath + @"\" + historyfolder);
            if (!System.IO.Directory.Exists(historyPath))
            {
                System.IO.Directory.CreateDirectory(historyPath);
            }

            string filepath = historyPath + @"\" + historyfile + Properties.Resources.HistoryAdditionalDataString;

            System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
            writerSettings.Indent = true;

            try
            {
                vatDeclarationsAdditionalData.Version = 1;

                serializer.Serialize(vatDeclarationsAdditionalData, filepath, writerSettings);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(Properties.Resources.ExceptionSerializationFormat, filepath), ex);
            }

            return filepath;
        }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AdditionalData AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
    }
}
