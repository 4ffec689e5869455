using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Multi_100.XSD.Settings.Declarations.VATSettings
{

  [Serializable]
  [GeneratedCode("System.Xml", "4.0.30319.233")]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd")]
  [XmlRoot(Namespace = "http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd", IsNullable = true)]
  public class Parameters
  {
    private List<Clause> generalAccountsField;
    private List<Clause> taxCodesField;

    /// <summary>
    /// Both lists start empty, as the forms read them without null checks; Serialize's Clean
    /// drops the empty one from the file again.
    /// </summary>
    public Parameters()
    {
      generalAccountsField = new List<Clause>();
      taxCodesField = new List<Clause>();
    }

    [XmlArrayItem("GeneralAccount", IsNullable = false)]
    [XmlArray(Order = 0)]
    public List<Clause> GeneralAccounts
    {
      get => generalAccountsField;
      set => generalAccountsField = value;
    }

    [XmlArray(Order = 1)]
    [XmlArrayItem("TaxCode", IsNullable = false)]
    public List<Clause> TaxCodes
    {
      get => taxCodesField;
      set => taxCodesField = value;
    }
  }

}
