namespace Multi_100.XSD.Settings.CompaniesSettings {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18058")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/multi100/settings/CompaniesSettings.xsd")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/multi100/settings/CompaniesSettings.xsd", IsNullable=true)]
	public class Balance {
		
		private string balanceModelField;

		private BalanceType balanceTypeField;

		private LanguageType balanceLanguageField;
		
		public Balance() {
			this.balanceModelField = "Default";
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string BalanceModel {
			get {
				return this.balanceModelField;
			}
			set {
				this.balanceModelField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public BalanceType BalanceType {
			get {
				return this.balanceTypeField;
			}
			set {
				this.balanceTypeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public LanguageType BalanceLanguage {
			get {
				return this.balanceLanguageField;
			}
			set {
				this.balanceLanguageField = value;
			}
		}
	}
}
