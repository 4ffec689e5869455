/*
 * Maps the P_DEVISE parameter table to an object with five string fields and a nullable short
 * cbIndice. Each property reads or writes the Fields entry of the same name that CreateFields
 * registers. Setters store the value directly, with no change check and no UpdateField call.
 */
using System;
using Pro.Sage.Data;

namespace Multi_100.Classes.Sage
{
	public class P_DEVISE : SageObjectParameter
	{
		#region Constructors

		public P_DEVISE() : base()
		{
			CreateFields();
		}

		/// <summary>
		/// Does not call CreateFields, so its fields depend on what the base constructor takes from
		/// sageObj.
		/// </summary>
		public P_DEVISE(P_DEVISE sageObj) : base(sageObj)
		{
		}

		#endregion Constructors

		#region Properties

		public string D_Intitule
		{
			get
			{
				return (string)Fields["D_Intitule"].Value;
			}
			set
			{
				Fields["D_Intitule"].Value = value;
			}
		}

		public string D_Monnaie
		{
			get
			{
				return (string)Fields["D_Monnaie"].Value;
			}
			set
			{
				Fields["D_Monnaie"].Value = value;
			}
		}

		public string D_SousMonnaie
		{
			get
			{
				return (string)Fields["D_SousMonnaie"].Value;
			}
			set
			{
				Fields["D_SousMonnaie"].Value = value;
			}
		}

		public string D_CodeISO
		{
			get
			{
				return (string)Fields["D_CodeISO"].Value;
			}
			set
			{
				Fields["D_CodeISO"].Value = value;
			}
		}

		public string D_Sigle
		{
			get
			{
				return (string)Fields["D_Sigle"].Value;
			}
			set
			{
				Fields["D_Sigle"].Value = value;
			}
		}

		public short? cbIndice
		{
			get
			{
				// The cast to short? succeeds only when the stored value is null or a boxed short.
				return (short?)Fields["cbIndice"].Value;
			}
			set
			{
				Fields["cbIndice"].Value = value;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Every field starts as null, and no key field is registered.
		/// </summary>
		private void CreateFields()
		{
			Fields.Add("D_Intitule", new SageField("D_Intitule", SageDbType.VarChar, null));
			Fields.Add("D_Monnaie", new SageField("D_Monnaie", SageDbType.VarChar, null));
			Fields.Add("D_SousMonnaie", new SageField("D_SousMonnaie", SageDbType.VarChar, null));
			Fields.Add("D_CodeISO", new SageField("D_CodeISO", SageDbType.VarChar, null));
			Fields.Add("D_Sigle", new SageField("D_Sigle", SageDbType.VarChar, null));
			Fields.Add("cbIndice", new SageField("cbIndice", SageDbType.SmallInt, null));
		}

		/// <summary>
		/// Returns a new instance built by the copy constructor.
		/// </summary>
		public override object Clone()
		{
			return new P_DEVISE(this);
		}

		public override String GetTableName()
		{
			return "P_DEVISE";
		}

		#endregion Methods

	}

}
