/*
 * Maps one row of the F_PROTECTIONCPTA table to an object with two string fields, PROT_User as its
 * key and PROT_Pwd. Every loading constructor routes into the four-argument one, which looks the
 * row up by PROT_User through SageObjectFileCollection and copies the single match into this
 * instance. Setters call UpdateField only when the new value differs from the stored one.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Pro.Sage.Data;

namespace Multi_100.Classes.Sage
{
	public class F_PROTECTIONCPTA : SageObjectFile
	{
		#region Constructors

		public F_PROTECTIONCPTA() : base()
		{
			CreateFields();
		}

		public F_PROTECTIONCPTA(IEnumerable<SageField> freeFields) : base(freeFields)
		{
			CreateFields();
		}

		/// <summary>
		/// Does not call CreateFields, so its fields depend on what the base constructor takes from
		/// sageObj.
		/// </summary>
		public F_PROTECTIONCPTA(F_PROTECTIONCPTA sageObj) : base(sageObj)
		{
		}

		public F_PROTECTIONCPTA(SageConnection sageConn, string PROT_User)
			: this(sageConn, null, PROT_User, null)
		{
		}

		public F_PROTECTIONCPTA(SageConnection sageConn, SageTransaction sageTran, string PROT_User)
			: this(sageConn, sageTran, PROT_User, null)
		{
		}

		public F_PROTECTIONCPTA(SageConnection sageConn, string PROT_User, IEnumerable<SageField> freeFields)
			: this(sageConn, null, PROT_User, freeFields)
		{
		}

		public F_PROTECTIONCPTA(SageConnection sageConn, SageTransaction sageTran, string PROT_User, IEnumerable<SageField> freeFields)
			: this()
		{
			List<SageParameter> pList = new List<SageParameter>();
			pList.Add(new SageParameter("@PROT_User", SageDbType.VarChar, PROT_User));

			List<F_PROTECTIONCPTA> foundObject = SageObjectFileCollection<F_PROTECTIONCPTA>.GetByWhere(sageConn, sageTran, "WHERE PROT_User=@PROT_User", pList, freeFields);

			// Exactly one match is required: both no row and two or more rows with the same
			// PROT_User end in the exception.
			if (foundObject.Count == 1)
			{
				// Free fields are added to this instance before InitializeData copies the found
				// row.
				if (freeFields != null)
				{
					foreach (SageField field in freeFields)
					{
						AddFreeField(field);
					}
				}

				InitializeData(foundObject[0]);
			}
			else
			{
				throw new Pro.Sage.SageObjectNotFoundException(GetTableName(), PROT_User);
			}
		}

		#endregion Constructors

		#region Properties

		public string PROT_User
		{
			get
			{
				return (string)Fields["PROT_User"].Value;
			}
			set
			{
				// String != compares contents, so assigning an equal value skips UpdateField.
				if ((string)Fields["PROT_User"].Value != value)
				{
					Fields["PROT_User"].Value = value;
					UpdateField("PROT_User");
				}
			}
		}

		public string PROT_Pwd
		{
			get
			{
				return (string)Fields["PROT_Pwd"].Value;
			}
			set
			{
				if ((string)Fields["PROT_Pwd"].Value != value)
				{
					Fields["PROT_Pwd"].Value = value;
					UpdateField("PROT_Pwd");
				}
			}
		}

		#endregion Properties

		#region Methods

		private void CreateFields()
		{
			// PROT_User starts as an empty string while PROT_Pwd starts as null.
			Fields.Add("PROT_User", new SageField("PROT_User", SageDbType.VarChar, String.Empty));
			Fields.Add("PROT_Pwd", new SageField("PROT_Pwd", SageDbType.VarChar, null));
			Key.Add("PROT_User");
		}

		public override object Clone()
		{
			return new F_PROTECTIONCPTA(this);
		}

		public override String GetTableName()
		{
			return "F_PROTECTIONCPTA";
		}

		#endregion Methods

	}

}
