using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Multi_100.XSD.Settings.Declarations.VATSettings;

[GeneratedCode("System.Xml", "4.0.30319.233")]
[Serializable]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.vatvendor.example/multi100/settings/declarations/VATSettings.xsd")]
[XmlRoot(Namespace = "http://www.vatvendor.example/multi100/settings/declarations/VATSettings.xsd", IsNullable = true)]
public class Clause : IEquatable<Clause>
{
    private List<string> valuesField;

    private ClauseType typeField;

    [XmlArray(Order = 0)]
    [XmlArrayItem("Value", IsNullable = false)]
    public List<string> Values
    {
        get
        {
            return valuesField;
        }
        set
        {
            valuesField = value;
        }
    }

    [XmlAttribute]
    public ClauseType Type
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

    public override string ToString()
    {
        return Type.ToString();
    }

    public override bool Equals(object obj)
    {
        return obj != null && GetType() == obj.GetType() && Equals((Clause)obj);
    }

    public override int GetHashCode()
    {
        return Type.GetHashCode();
    }

    public bool Equals(Clause other)
    {
        return Type == other.Type;
    }
}
