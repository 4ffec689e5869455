/*
 * Column types a field declares; query reads convert values by these.
 */
using System;

namespace Pro.Sage.Data
{
	public enum SageDbType : int
	{
		Char,
		VarChar,
		DateTime,
		SmallDateTime,
		SmallInt,
		Int,
		Decimal,
		Numeric,
		Real,
		Float
	}
}
