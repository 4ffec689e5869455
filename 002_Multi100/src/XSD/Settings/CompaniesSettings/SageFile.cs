namespace Multi_100.XSD.Settings.CompaniesSettings {
	using System.Xml.Serialization;

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18058")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/multi100/settings/CompaniesSettings.xsd")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/multi100/settings/CompaniesSettings.xsd", IsNullable=true)]
	public class SageFile {
		
		private string filePathField;
		
		private string filePathImmoField;

		private string loginField;

		private string passwordField;

		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string FilePath {
			get {
				return this.filePathField;
			}
			set {
				this.filePathField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string FilePathImmo {
			get {
				return this.filePathImmoField;
			}
			set {
				this.filePathImmoField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public string Login {
			get {
				return this.loginField;
			}
			set {
				this.loginField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string Password {
			get {
				return this.passwordField;
			}
			set {
				this.passwordField = value;
			}
		}
	}
}
