/*
 * Mapped row type that adds no members of its own to SageObject. It is the constraint for the
 * generic query helpers, which create instances with new() and fill them from SELECT results.
 */
using System;

namespace Pro.Sage.Data
{
	[Serializable]
	public abstract class SageObjectParameter : SageObject
	{
		#region Construtores e Destrutores

		protected SageObjectParameter() : base()
		{

		}

		protected SageObjectParameter(SageObjectParameter sageObj) : base(sageObj)
		{

		}

		#endregion

		#region Métodos Virtuais, Abstratos e Específicos de Interface

		public abstract override object Clone();
		public abstract override string GetTableName();

		#endregion
	}
}
