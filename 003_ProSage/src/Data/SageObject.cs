/*
 * Base for a row mapped to one table. Subclasses supply the table name and register their fields
 * in a dictionary keyed by field name. Values are filled from a data reader or from another object
 * of the same shape. The field names also produce the comma-separated column and @-parameter lists
 * used when building SQL. The copy constructor clones every field into a new dictionary and leaves
 * Tag null.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Pro.Sage.Data
{
	[Serializable]
	public abstract class SageObject : ICloneable
	{
		#region Variáveis Membro

		private Dictionary<string, SageField> _fields;
		private object _tag;

		#endregion

		#region Construtores e Destrutores

		protected SageObject()
		{
			_fields = new Dictionary<string, SageField>();
		}

		protected SageObject(SageObject sageObject) : this()
		{
			foreach (SageField sageField in sageObject.Fields.Values)
			{
				_fields.Add(sageField.Name, sageField.Clone());
			}

			_tag = null;
		}

		#endregion

		#region Métodos Virtuais, Abstratos e Específicos de Interface

		public abstract string GetTableName();
		public abstract object Clone();

		#endregion

		#region Propriedades

		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		protected Dictionary<string, SageField> Fields
		{
			get { return _fields; }
			set { _fields = value; }
		}

		#endregion

		#region Métodos Públicos

		public IEnumerable<SageField> GetFields()
		{
			return _fields.Values;
		}

		#endregion

		#region Métodos Protegidos

		protected void InitializeData(IDataReader iDR)
		{
			if (iDR != null)
			{
				foreach (SageField field in _fields.Values)
				{
					// A DBNull column leaves the field's current value in place rather than
					// storing DBNull.
					if (iDR[field.Name] != DBNull.Value)
						field.Value = iDR[field.Name];
				}
			}
		}

		protected void InitializeData(SageObject sageObject)
		{
			foreach (SageField field in _fields.Values)
			{
				// Each field of this object is looked up by name in the source, so a name the
				// source lacks throws KeyNotFoundException.
				field.Value = sageObject.Fields[field.Name].Value;
			}
		}

		#endregion

		#region Métodos Internos

		internal string GetFieldsString()
		{
			return GetFieldsWithPrefixString(",", String.Empty);
		}

		internal string GetParametersString()
		{
			return GetFieldsWithPrefixString(",", "@");
		}

		internal string GetFieldsWithPrefixString(string separator, string prefix)
		{
			string fields = String.Empty;

			foreach (SageField field in _fields.Values)
				fields += prefix + field.Name + separator;

			// Cuts the trailing separator: fields A and B with "," and "@" build "@A,@B," and
			// return "@A,@B"; no fields gives an empty string.
			if (fields.Length > 0)
				fields = fields.Substring(0, fields.Length - separator.Length);

			return fields;
		}

		#endregion
	}
}
