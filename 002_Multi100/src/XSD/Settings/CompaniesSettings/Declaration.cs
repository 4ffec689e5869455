namespace Multi_100.XSD.Settings.CompaniesSettings {
	using System.Xml.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18058")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/multi100/settings/CompaniesSettings.xsd")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/multi100/settings/CompaniesSettings.xsd", IsNullable=true)]
	public class Declaration {
		
		private string vATModelField;

		private VATDeclarationType vATField;

		private DeliveryDeclarationType deliveryField;

		private ProvisionDeclarationType provisionField;

		private ImmobilizationDeclarationType immobilizationField;
		
		public Declaration() {
			this.vATModelField = "Default";
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string VATModel {
			get {
				return this.vATModelField;
			}
			set {
				this.vATModelField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public VATDeclarationType VAT {
			get {
				return this.vATField;
			}
			set {
				this.vATField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public DeliveryDeclarationType Delivery {
			get {
				return this.deliveryField;
			}
			set {
				this.deliveryField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public ProvisionDeclarationType Provision {
			get {
				return this.provisionField;
			}
			set {
				this.provisionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public ImmobilizationDeclarationType Immobilization {
			get {
				return this.immobilizationField;
			}
			set {
				this.immobilizationField = value;
			}
		}
	}
}
