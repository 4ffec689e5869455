using Multi_100.XSD.Settings.CompaniesSettings;
using System.Xml.Serialization;

namespace Multi_100.XSD.Settings.CompaniesSettings {
	
	using System.Collections.Generic;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18058")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/multi100/settings/CompaniesSettings.xsd")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/multi100/settings/CompaniesSettings.xsd", IsNullable=true)]
	public class Companies {
		
		private List<Company> companyField;

		[System.Xml.Serialization.XmlElementAttribute("Company", Order=0)]
		public List<Company> Company {
			get {
				return this.companyField;
			}
			set {
				this.companyField = value;
			}
		}
	}
}
