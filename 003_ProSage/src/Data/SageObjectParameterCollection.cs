/*
 * Runs SELECT and COUNT queries for a mapped row type T, returning a list of filled instances or a
 * row count. Every overload funnels into one of the two five-argument methods, passing -1 for no
 * timeout and null for no transaction, filter or parameters. A throwaway T supplies the table name
 * and column list, and the caller's text is appended after the table alias T. Each result row
 * becomes a new T whose fields are converted according to their declared SageDbType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Pro.Sage.Data
{
	public static class SageObjectParameterCollection<T> where T : SageObjectParameter, new()
	{
		public static List<T> GetAll(SageConnection sageConn)
		{
			return GetAll(sageConn, null, -1);
		}

		public static List<T> GetAll(SageConnection sageConn, int timeout)
		{
			return GetAll(sageConn, null, timeout);
		}

		public static List<T> GetAll(SageConnection sageConn, SageTransaction sageTran)
		{
			return GetAll(sageConn, sageTran, -1);
		}

		public static List<T> GetAll(SageConnection sageConn, SageTransaction sageTran, int timeout)
		{
			return GetByWhere(sageConn, sageTran, null, null, timeout);
		}

		public static List<T> GetByWhere(SageConnection sageConn, string where)
		{
			return GetByWhere(sageConn, null, where, null, -1);
		}

		public static List<T> GetByWhere(SageConnection sageConn, string where, int timeout)
		{
			return GetByWhere(sageConn, null, where, null, timeout);
		}

		public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where)
		{
			return GetByWhere(sageConn, sageTran, where, null, -1);
		}

		public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where, int timeout)
		{
			return GetByWhere(sageConn, sageTran, where, null, timeout);
		}

		public static List<T> GetByWhere(SageConnection sageConn, string where, IEnumerable<SageParameter> parameters)
		{
			return GetByWhere(sageConn, null, where, parameters, -1);
		}

		public static List<T> GetByWhere(SageConnection sageConn, string where, IEnumerable<SageParameter> parameters, int timeout)
		{
			return GetByWhere(sageConn, null, where, parameters, timeout);
		}

		public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters)
		{
			return GetByWhere(sageConn, sageTran, where, parameters, -1);
		}

		public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters, int timeout)
		{
			DbDataReader dr = null;
			List<T> list = new List<T>();

			// This instance only supplies the table name and column list; rows are read into fresh
			// instances.
			T sageObj = new T();

			// Columns carry the alias prefix: fields Id and Name on table X give "SELECT
			// T.Id,T.Name FROM X T", so caller text can refer to T.
			string sqlString = "SELECT " + sageObj.GetFieldsWithPrefixString(",", "T.") + " FROM " + sageObj.GetTableName() + " T";

			using (SageCommand command = sageConn.CreateCommand())
			{
				command.CommandType = CommandType.Text;

				if (timeout >= 0)
					command.CommandTimeout = timeout;

				// Text starting with a comma is joined with no space, extending the FROM list with
				// further tables; other text, such as "WHERE T.Id=@Id", gets a separating space.
				if (String.IsNullOrEmpty(where))
					command.CommandText = sqlString;
				else if (where.StartsWith(","))
					command.CommandText = sqlString + where;
				else
					command.CommandText = sqlString + " " + where;

				// A null transaction leaves the command's Transaction as created.
				if (sageTran != null)
					command.Transaction = sageTran;

				if (parameters != null)
					command.Parameters.AddRange(parameters);

				using (dr = command.ExecuteReader())
				{
					// With no rows nothing is added, and the method returns an empty list rather
					// than null.
					if (dr.HasRows)
					{
						while (dr.Read())
						{
							// A new T for every row gives each list entry its own field objects.
							sageObj = new T();

							foreach (SageField field in sageObj.GetFields())
							{
								// DBNull columns leave the field at the value T's constructor gave
								// it.
								if (dr[field.Name] != DBNull.Value)
								{
									// Char and VarChar become string, DateTime and SmallDateTime
									// become DateTime, Int becomes int, Numeric becomes decimal
									// and SmallInt becomes short; Decimal, Real, Float and any
									// other type keep the reader's object as it is.
									switch (field.Type)
									{
										case SageDbType.Char:
										case SageDbType.VarChar:
											field.Value = Convert.ToString(dr[field.Name]);
											break;
										case SageDbType.DateTime:
										case SageDbType.SmallDateTime:
											field.Value = Convert.ToDateTime(dr[field.Name]);
											break;
										case SageDbType.Int:
											field.Value = Convert.ToInt32(dr[field.Name]);
											break;
										case SageDbType.Numeric:
											field.Value = Convert.ToDecimal(dr[field.Name]);
											break;
										case SageDbType.SmallInt:
											field.Value = Convert.ToInt16(dr[field.Name]);
											break;
										default:
											field.Value = dr[field.Name];
											break;
									}
								}
							}

							list.Add(sageObj);
						}
					}

					dr.Close();
				}
			}

			return list;
		}

		public static int GetCountAll(SageConnection sageConn)
		{
			return GetCountAll(sageConn, null, -1);
		}

		public static int GetCountAll(SageConnection sageConn, int timeout)
		{
			return GetCountAll(sageConn, null, timeout);
		}

		public static int GetCountAll(SageConnection sageConn, SageTransaction sageTran)
		{
			return GetCountAll(sageConn, sageTran, -1);
		}

		public static int GetCountAll(SageConnection sageConn, SageTransaction sageTran, int timeout)
		{
			return GetCountByWhere(sageConn, sageTran, null, null, timeout);
		}

		public static int GetCountByWhere(SageConnection sageConn, string where)
		{
			return GetCountByWhere(sageConn, null, where, null, -1);
		}

		public static int GetCountByWhere(SageConnection sageConn, string where, int timeout)
		{
			return GetCountByWhere(sageConn, null, where, null, timeout);
		}

		public static int GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, string where)
		{
			return GetCountByWhere(sageConn, sageTran, where, null, -1);
		}

		public static int GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, string where, int timeout)
		{
			return GetCountByWhere(sageConn, sageTran, where, null, timeout);
		}

		public static int GetCountByWhere(SageConnection sageConn, string where, IEnumerable<SageParameter> parameters)
		{
			return GetCountByWhere(sageConn, null, where, parameters, -1);
		}

		public static int GetCountByWhere(SageConnection sageConn, string where, IEnumerable<SageParameter> parameters, int timeout)
		{
			return GetCountByWhere(sageConn, null, where, parameters, timeout);
		}

		public static int GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters)
		{
			return GetCountByWhere(sageConn, sageTran, where, parameters, -1);
		}

		public static int GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters, int timeout)
		{
			// Uses the same alias T as GetByWhere, so one filter text serves both the list and the
			// count.
			string sqlString = "SELECT COUNT(*) FROM " + new T().GetTableName() + " T";

			using (SageCommand command = sageConn.CreateCommand())
			{
				command.CommandType = CommandType.Text;

				if (timeout >= 0)
					command.CommandTimeout = timeout;

				if (String.IsNullOrEmpty(where))
					command.CommandText = sqlString;
				else if (where.StartsWith(","))
					command.CommandText = sqlString + where;
				else
					command.CommandText = sqlString + " " + where;

				if (sageTran != null)
					command.Transaction = sageTran;

				if (parameters != null)
					command.Parameters.AddRange(parameters);

				// The scalar is unboxed straight to int, so a result of any other boxed type
				// throws InvalidCastException.
				return (int)command.ExecuteScalar();
			}
		}
	}
}
