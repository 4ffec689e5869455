using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Multi_100.XSD.Settings.Declarations.VATSettings;

[GeneratedCode("System.Xml", "4.0.30319.233")]
[Serializable]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.vatvendor.example/multi100/settings/declarations/VATSettings.xsd")]
[XmlRoot(Namespace = "http://www.vatvendor.example/multi100/settings/declarations/VATSettings.xsd", IsNullable = true)]
public class Box : IEquatable<Box>
{
    private bool checkFieldField;

    private bool checkFieldFieldSpecified;

    private decimal numericFieldField;

    private bool numericFieldFieldSpecified;

    private string textFieldField;

    private Parameters parametersField;

    private string idField;

    private DataType typeField;

    private int orderField;

    private bool orderFieldSpecified;

    private string descriptionField;

    [XmlElement(Order = 0)]
    public bool CheckField
    {
        get
        {
            return checkFieldField;
        }
        set
        {
            checkFieldField = value;
        }
    }

    [XmlIgnore]
    public bool CheckFieldSpecified
    {
        get
        {
            return checkFieldFieldSpecified;
        }
        set
        {
            checkFieldFieldSpecified = value;
        }
    }

    [XmlElement(Order = 1)]
    public decimal NumericField
    {
        get
        {
            return numericFieldField;
        }
        set
        {
            numericFieldField = value;
        }
    }

    [XmlIgnore]
    public bool NumericFieldSpecified
    {
        get
        {
            return numericFieldFieldSpecified;
        }
        set
        {
            numericFieldFieldSpecified = value;
        }
    }

    [XmlElement(Order = 2)]
    public string TextField
    {
        get
        {
            return textFieldField;
        }
        set
        {
            textFieldField = value;
        }
    }

    [XmlElement(Order = 3)]
    public Parameters Parameters
    {
        get
        {
            return parametersField;
        }
        set
        {
            parametersField = value;
        }
    }

    [XmlAttribute]
    public string Id
    {
        get
        {
            return idField;
        }
        set
        {
            idField = value;
        }
    }

    [XmlAttribute]
    public DataType Type
    {
        get
        {
            return typeField;
        }
        set
        {
            typeField = value;
        }
    }

    [XmlAttribute]
    public int Order
    {
        get
        {
            return orderField;
        }
        set
        {
            orderField = value;
        }
    }

    [XmlIgnore]
    public bool OrderSpecified
    {
        get
        {
            return orderFieldSpecified;
        }
        set
        {
            orderFieldSpecified = value;
        }
    }

    [XmlAttribute]
    public string Description
    {
        get
        {
            return descriptionField;
        }
        set
        {
            descriptionField = value;
        }
    }

    public override string ToString()
    {
        return Id;
    }

    public override bool Equals(object obj)
    {
        return obj != null && GetType() == obj.GetType() && Equals((Box)obj);
    }

    public override int GetHashCode()
    {
        return Id.GetHashCode();
    }

    public bool Equals(Box other)
    {
        return Id == other.Id;
    }
}
