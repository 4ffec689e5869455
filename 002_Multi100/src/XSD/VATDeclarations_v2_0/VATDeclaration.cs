using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Multi_100.XSD.VATDeclarations_v2_0
{
  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot(Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = true)]
  public class TChoice : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [XmlType(AnonymousType = true, Namespace = "http://www.cie.etat.lu/2002/etva")]
  [DesignerCategory("code")]
  [XmlRoot(Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class Choice : TChoice
  {
    private string idField;

    [XmlAttribute]
    public string id
    {
      get => idField;
      set => idField = value;
    }
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("ContactEmail", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TContactEmail : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("Creation", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TDateTime
  {
    private string errorCodeField;
    private System.DateTime valueField;

    [XmlAttribute]
    public string errorCode
    {
      get => errorCodeField;
      set => errorCodeField = value;
    }

    [XmlText]
    public System.DateTime Value
    {
      get => valueField;
      set => valueField = value;
    }
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlInclude(typeof (TVersion))]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot(Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = true)]
  public class TDecimal
  {
    private string errorCodeField;
    private decimal valueField;

    [XmlAttribute]
    public string errorCode
    {
      get => errorCodeField;
      set => errorCodeField = value;
    }

    [XmlText]
    public decimal Value
    {
      get => valueField;
      set => valueField = value;
    }
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("Designation", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TDesignation : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("Error", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TError : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("FileReference", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TFileReference : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("Id", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TId : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlInclude(typeof (TNbrDeclarations))]
  [XmlInclude(typeof (TYear))]
  [XmlInclude(typeof (TPeriod))]
  [XmlInclude(typeof (TStatus))]
  [XmlInclude(typeof (TNbrErrors))]
  [XmlInclude(typeof (TNbrTaxPayers))]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot(Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = true)]
  public class TInteger
  {
    private string errorCodeField;
    private string valueField;

    [XmlAttribute]
    public string errorCode
    {
      get => errorCodeField;
      set => errorCodeField = value;
    }

    [XmlText(DataType = "integer")]
    public string Value
    {
      get => valueField;
      set => valueField = value;
    }
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [XmlType(AnonymousType = true, Namespace = "http://www.cie.etat.lu/2002/etva")]
  [DesignerCategory("code")]
  [XmlRoot(Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class NumericField : TNumericField
  {
    private string idField;

    [XmlAttribute]
    public string id
    {
      get => idField;
      set => idField = value;
    }
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("Period", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TPeriod : TInteger
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("Year", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TYear : TInteger
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("ReportLanguage", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TReportLanguage : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("SoftwareName", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TSoftwareName : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("SoftwareRevision", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TSoftwareRevision : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("SoftwareVendor", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TSoftwareVendor : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("SoftwareVersion", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TSoftwareVersion : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("Status", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TStatus : TInteger
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("Telephone", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TTelephone : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("TargetSystem", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TTargetSystem : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("NbrDeclarations", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TNbrDeclarations : TInteger
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("NbrErrors", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TNbrErrors : TInteger
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("NbrTaxPayers", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TNbrTaxPayers : TInteger
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("VATNbr", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TVATNbr : TString
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("Version", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TVersion : TDecimal
  {
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.cie.etat.lu/2002/etva")]
  [XmlRoot("AuthenticationCode", Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TAuthenticationCode : TString
  {
  }

  [Serializable]
  [XmlRoot(Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://www.cie.etat.lu/2002/etva")]
  public class Declarations
  {
    private List<TaxPayer> taxPayerField;

    [XmlElement("TaxPayer", Order = 0)]
    public List<TaxPayer> TaxPayer
    {
      get => taxPayerField;
      set => taxPayerField = value;
    }
  }

  [Serializable]
  [XmlRoot(Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [XmlType(AnonymousType = true, Namespace = "http://www.cie.etat.lu/2002/etva")]
  [DesignerCategory("code")]
  public class ErrorMsg
  {
    private List<TError> errorField;

    [XmlElement("Error", Order = 0)]
    public List<TError> Error
    {
      get => errorField;
      set => errorField = value;
    }
  }

  [Serializable]
  [XmlRoot(Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://www.cie.etat.lu/2002/etva")]
  public class FormData
  {
    private List<TString> itemsField;

    [XmlElement("NumericField", typeof (NumericField), Order = 0)]
    [XmlElement("Choice", typeof (Choice), Order = 0)]
    [XmlElement("TableTextField", typeof (TableTextField), Order = 0)]
    [XmlElement("TableNumericField", typeof (TableNumericField), Order = 0)]
    [XmlElement("TextField", typeof (TextField), Order = 0)]
    public List<TString> Items
    {
      get => itemsField;
      set => itemsField = value;
    }
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.225")]
  [XmlType(AnonymousType = true, Namespace = "http://www.cie.etat.lu/2002/etva")]
  [DesignerCategory("code")]
  [XmlRoot(Namespace = "http://www.cie.etat.lu/2002/etva", IsNullable = false)]
  public class TextField : TTextField
  {
    private string idField;

    [XmlAttribute]
    public string id
    {
      get => idField;
      set => idField = value;
    }
  }
}
