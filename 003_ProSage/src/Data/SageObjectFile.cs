/*
 * Adds write operations to a mapped row. Insert sends every field, Update sends only the fields
 * recorded as changed, and Delete targets the row through the key field names. Subclasses fill Key
 * with the names that form the WHERE clause, while SetFreeFieldValue or UpdateField record a
 * changed name in Updates once. Each completed statement clears Updates, so HasUpdates reports
 * whether changes have been made since the last write. Free fields let callers add columns to the
 * field set at run time.
 */
using System;
using System.Collections.Generic;

namespace Pro.Sage.Data
{
	[Serializable]
	public abstract class SageObjectFile : SageObject
	{
		#region Construtores e Destrutores

		protected SageObjectFile()
		{
			_key = new List<string>();
			_updates = new List<string>();
		}

		protected SageObjectFile(IEnumerable<SageField> freeFields) : this()
		{
			if (freeFields != null)
			{
				foreach (SageField field in freeFields)
					AddFreeField(field);
			}
		}

		/// <summary>
		/// Key and pending update names go into new lists, so the copy tracks changes independently
		/// of the source.
		/// </summary>
		protected SageObjectFile(SageObjectFile sageObj) : base(sageObj)
		{
			_key = new List<string>();
			_key.AddRange(sageObj.Key);

			_updates = new List<string>();
			_updates.AddRange(sageObj.Updates);
		}

		#endregion

		#region Métodos Virtuais, Abstratos e Específicos de Interface

		public abstract override object Clone();
		public abstract override string GetTableName();

		#endregion

		#region Propriedades

		public bool HasUpdates
		{
			get { return _updates.Count > 0; }
		}

		protected List<string> Key
		{
			get { return _key; }
			set { _key = value; }
		}

		protected List<string> Updates
		{
			get { return _updates; }
			set { _updates = value; }
		}

		#endregion

		#region Métodos Públicos

		public void AddFreeField(SageField sageField)
		{
			// Stores a clone, so later changes to the caller's field object don't reach this row;
			// a name already present throws ArgumentException.
			Fields.Add(sageField.Name, sageField.Clone());
		}

		public bool RemoveFreeField(string fieldName)
		{
			bool removed = false;

			// The assignment inside the condition means the name leaves the pending updates only
			// when the field existed.
			if (removed = Fields.Remove(fieldName))
				Updates.Remove(fieldName);

			return removed;
		}

		public object GetFreeFieldValue(string fieldName)
		{
			return Fields[fieldName].Value;
		}

		public void SetFreeFieldValue(string fieldName, object value)
		{
			// Marking the name means the next Update includes this field in its SET list.
			Fields[fieldName].Value = value;
			UpdateField(fieldName);
		}

		public void Insert(SageConnection sageConn)
		{
			Insert(sageConn, null);
		}

		public void Insert(SageConnection sageConn, int timeout)
		{
			Insert(sageConn, null, timeout);
		}

		public void Insert(SageConnection sageConn, SageTransaction sageTran)
		{
			Insert(sageConn, sageTran, -1);
		}

		public void Insert(SageConnection sageConn, SageTransaction sageTran, int timeout)
		{
			using (SageCommand iCmd = sageConn.CreateCommand())
			{
				iCmd.Transaction = sageTran;
				iCmd.CommandText = "INSERT INTO " + GetTableName() + "(" + GetFieldsString() + ") VALUES (" + GetParametersString() + ")";

				// A negative timeout, the -1 passed by the shorter overloads, keeps the command's
				// own default.
				if (timeout >= 0)
					iCmd.CommandTimeout = timeout;

				// Each field becomes a parameter whose name matches the @-prefixed placeholder in
				// the VALUES list.
				foreach (SageField field in Fields.Values)
					iCmd.Parameters.Add(new SageParameter(field));

				iCmd.ExecuteNonQuery();
			}

			// Reached only after ExecuteNonQuery returns, so an exception leaves the pending
			// updates in place.
			_updates.Clear();
		}

		public void Update(SageConnection sageConn)
		{
			Update(sageConn, null);
		}

		public void Update(SageConnection sageConn, int timeout)
		{
			Update(sageConn, null, timeout);
		}

		public void Update(SageConnection sageConn, SageTransaction sageTran)
		{
			Update(sageConn, sageTran, -1);
		}

		public void Update(SageConnection sageConn, SageTransaction sageTran, int timeout)
		{
			using (SageCommand uCmd = sageConn.CreateCommand())
			{
				uCmd.Transaction = sageTran;
				// With pending update Qty and key Id on table X this builds "UPDATE X SET Qty=@Qty
				// WHERE Id=@Id".
				uCmd.CommandText = "UPDATE " + GetTableName() + " SET " + GetFieldsAndParametersString(_updates, ",", "@") + " WHERE " + GetFieldsAndParametersString(_key, " AND ", "@");

				if (timeout >= 0)
					uCmd.CommandTimeout = timeout;

				// Parameters are added SET names first, then key names; each name must exist in
				// Fields or the lookup throws KeyNotFoundException.
				foreach (string fieldName in _updates)
					uCmd.Parameters.Add(new SageParameter(Fields[fieldName]));

				foreach (string keyFieldName in _key)
					uCmd.Parameters.Add(new SageParameter(Fields[keyFieldName]));

				uCmd.ExecuteNonQuery();
			}

			_updates.Clear();
		}

		public void Delete(SageConnection sageConn)
		{
			Delete(sageConn, null);
		}

		public void Delete(SageConnection sageConn, int timeout)
		{
			Delete(sageConn, null, timeout);
		}

		public void Delete(SageConnection sageConn, SageTransaction sageTran)
		{
			Delete(sageConn, sageTran, -1);
		}

		public void Delete(SageConnection sageConn, SageTransaction sageTran, int timeout)
		{
			using (SageCommand dCmd = sageConn.CreateCommand())
			{
				dCmd.Transaction = sageTran;
				dCmd.CommandText = "DELETE FROM " + GetTableName() + " WHERE " + GetFieldsAndParametersString(_key, " AND ", "@");

				if (timeout >= 0)
					dCmd.CommandTimeout = timeout;

				foreach (string keyFieldName in _key)
					dCmd.Parameters.Add(new SageParameter(Fields[keyFieldName]));

				dCmd.ExecuteNonQuery();
			}

			// Deleting also discards any changes still pending.
			_updates.Clear();
		}

		#endregion

		#region Métodos Protegidos

		protected void UpdateField(string name)
		{
			// Each name is kept once, so setting one field repeatedly gives a single SET entry.
			if (!_updates.Contains(name))
				_updates.Add(name);
		}

		#endregion

		#region Métodos Privados

		private string GetFieldsAndParametersString(List<string> names, string separator, string prefix)
		{
			string fields = String.Empty;

			foreach (string name in names)
				fields += String.Format("{0}={1}{0}{2}", name, prefix, separator);

			if (fields.Length > 0)
				fields = fields.Substring(0, fields.Length - separator.Length);

			return fields;
		}

		#endregion

		#region Variáveis Membro

		private List<string> _key;
		private List<string> _updates;

		#endregion
	}
}
