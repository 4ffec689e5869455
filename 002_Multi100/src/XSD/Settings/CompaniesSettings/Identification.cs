namespace Multi_100.XSD.Settings.CompaniesSettings {
	using System.Xml.Serialization;

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18058")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/multi100/settings/CompaniesSettings.xsd")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/multi100/settings/CompaniesSettings.xsd", IsNullable=true)]
	public class Identification : System.IEquatable<Identification>
	{
		private string matriculeNumberField;

		private string rCSNumberField;

		private string vATNumberField;

		private string designationField;

		private string telephoneField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string MatriculeNumber {
			get {
				return this.matriculeNumberField;
			}
			set {
				this.matriculeNumberField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string RCSNumber {
			get {
				return this.rCSNumberField;
			}
			set {
				this.rCSNumberField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public string VATNumber {
			get {
				return this.vATNumberField;
			}
			set {
				this.vATNumberField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string Designation {
			get {
				return this.designationField;
			}
			set {
				this.designationField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public string Telephone {
			get {
				return this.telephoneField;
			}
			set {
				this.telephoneField = value;
			}
		}

		public override string ToString()
		{
			return Designation;
		}

		public override bool Equals(object obj)
		{
			return obj != null && GetType() == obj.GetType() && Equals((Identification) obj);
		}

		public override int GetHashCode()
		{
			return MatriculeNumber.GetHashCode();
		}

		public bool Equals(Identification other)
		{
			return other != null && MatriculeNumber == other.MatriculeNumber;
		}
	}
}
