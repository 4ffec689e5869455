/*
 * Holds one named, typed column value: name and type are fixed at construction and only the value
 * can change. The copy constructor and Clone pass along the same Value object. Equality and
 * hashing look only at name and type, so two fields holding different values still compare equal.
 */
using System;

namespace Pro.Sage.Data
{
	[Serializable]
	public class SageField : ICloneable, IEquatable<SageField>
	{
		#region Construtores e Destrutores

		public SageField(string name, SageDbType type) : this(name, type, null)
		{

		}

		public SageField(string name, SageDbType type, object value)
		{
			_name = name;
			_type = type;
			_value = value;
		}

		public SageField(SageField sageField) : this(sageField.Name, sageField.Type, sageField.Value)
		{

		}

		#endregion

		#region Propriedades

		public string Name
		{
			get { return _name; }
		}

		public SageDbType Type
		{
			get { return _type; }
		}

		public object Value
		{
			get { return _value; }
			set { _value = value; }
		}

		#endregion

		#region Métodos de Relação e de Interface

		public override string ToString()
		{
			return Name;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
				return false;

			return Equals((SageField)obj);
		}

		public override int GetHashCode()
		{
			// Combines the same two members Equals compares, keeping equal fields on equal hashes;
			// a null Name throws NullReferenceException here.
			return Name.GetHashCode() ^ Type.GetHashCode();
		}

		#endregion

		#region Métodos Específicos de Interface

		public SageField Clone()
		{
			return new SageField(this);
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		public bool Equals(SageField other)
		{
			// Value plays no part, so this only checks that both describe the same column.
			return Name.Equals(other.Name) && Type.Equals(other.Type);
		}

		#endregion

		#region Variáveis Membro

		private string _name;
		private SageDbType _type;
		private object _value;

		#endregion
	}
}
