namespace Multi_100.XSD.Settings.CompaniesSettings {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18058")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/multi100/settings/CompaniesSettings.xsd")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/multi100/settings/CompaniesSettings.xsd", IsNullable=true)]
	public class Statement {
		
		private string statementModelField;

		private StatementType statementTypeField;

		private LanguageType statementLanguageField;
		
		public Statement() {
			this.statementModelField = "Default";
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string StatementModel {
			get {
				return this.statementModelField;
			}
			set {
				this.statementModelField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public StatementType StatementType {
			get {
				return this.statementTypeField;
			}
			set {
				this.statementTypeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public LanguageType StatementLanguage {
			get {
				return this.statementLanguageField;
			}
			set {
				this.statementLanguageField = value;
			}
		}
	}
}
