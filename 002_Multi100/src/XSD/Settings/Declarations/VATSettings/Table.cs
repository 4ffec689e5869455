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
public class Table : IEquatable<Table>
{
    private Parameters parametersField;

    private string idField;

    private DataType typeField;

    private int orderField;

    private bool orderFieldSpecified;

    private string descriptionField;

    [XmlElement(Order = 0)]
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
        return obj != null && GetType() == obj.GetType() && Equals((Table)obj);
    }

    public override int GetHashCode()
    {
        return Id.GetHashCode();
    }

    public bool Equals(Table other)
    {
        return Id == other.Id;
    }
}
