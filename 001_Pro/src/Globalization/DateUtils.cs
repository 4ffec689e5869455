using System;

namespace Pro.Globalization
{
	/// <summary>
	/// Classe DateUtils. Ensemble de méthodes de travail sur les dates.
	/// </summary>
	public static class DateUtils
	{
		#region Année
		/// <summary>
		/// Retourne le premier jour d'une année.
		/// </summary>
		/// <param name="year">Année.</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfYear(int year)
		{
			// Defaults to false. For a start-of-period value this makes no difference, because the
			// milliseconds are zero either way.
			return GetStartOfYear(year, false);
		}

		/// <summary>
		/// Retourne le dernier jour d'une année.
		/// </summary>
		/// <param name="year">Année.</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfYear(int year)
		{
			// Without milliseconds the end is 23:59:59.000 on December 31, so times later in that
			// last second compare greater than the result.
			return GetEndOfYear(year, false);
		}

		/// <summary>
		/// Retourne le premier jour de l'année en cours.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfCurrentYear()
		{
			return GetStartOfCurrentYear(false);
		}

		/// <summary>
		/// Retourne le dernier jour de l'année en cours.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfCurrentYear()
		{
			return GetEndOfCurrentYear(false);
		}

		/// <summary>
		/// Retourne le premier jour de l'année précédente.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfLastYear()
		{
			return GetStartOfLastYear(false);
		}

		/// <summary>
		/// Retourne le dernier jour de l'année précédente.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfLastYear()
		{
			return GetEndOfLastYear(false);
		}

		/// <summary>
		/// Retourne le premier jour d'une année.
		/// </summary>
		/// <param name="year">Année.</param>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfYear(int year, bool withMilliseconds)
		{
			// Both branches give the same instant, midnight with zero milliseconds. The flag only
			// changes end-of-period values. year must lie in 1–9999, otherwise the DateTime
			// constructor throws ArgumentOutOfRangeException.
			if (!withMilliseconds)
				return new System.DateTime(year, 1, 1, 0, 0, 0);
			else
				return new System.DateTime(year, 1, 1, 0, 0, 0, 0);
		}

		/// <summary>
		/// Retourne le dernier jour d'une année.
		/// </summary>
		/// <param name="year">Année.</param>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfYear(int year, bool withMilliseconds)
		{
			// DaysInMonth(year, 12) is always 31. The flag picks 23:59:59.000 or 23:59:59.999, and
			// ticks after .999 still fall outside the returned end.
			if (!withMilliseconds)
				return new System.DateTime(year, 12, System.DateTime.DaysInMonth(year, 12), 23, 59, 59);
			else
				return new System.DateTime(year, 12, System.DateTime.DaysInMonth(year, 12), 23, 59, 59, 999);
		}

		/// <summary>
		/// Retourne le premier jour de l'année en cours.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfCurrentYear(bool withMilliseconds)
		{
			// Reads the local clock. The result has DateTimeKind.Unspecified, as do all values
			// built by these constructors.
			return GetStartOfYear(System.DateTime.Now.Year, withMilliseconds);
		}

		/// <summary>
		/// Retourne le dernier jour de l'année en cours.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfCurrentYear(bool withMilliseconds)
		{
			return GetEndOfYear(System.DateTime.Now.Year, withMilliseconds);
		}

		/// <summary>
		/// Retourne le premier jour de l'année précédente.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfLastYear(bool withMilliseconds)
		{
			return GetStartOfYear(System.DateTime.Now.Year - 1, withMilliseconds);
		}

		/// <summary>
		/// Retourne le dernier jour de l'année précédente.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfLastYear(bool withMilliseconds)
		{
			return GetEndOfYear(System.DateTime.Now.Year - 1, withMilliseconds);
		}
		#endregion

		#region Trimestre
		/// <summary>
		/// Retourne le trimestre correspondant à un mois.
		/// </summary>
		/// <param name="month">Mois.</param>
		/// <returns>Résultat sous forme d'énuméré Quarter.</returns>
		public static Quarter GetQuarter(Month month)
		{
			// Relies on Month values being ordered like calendar months. Anything up to March maps
			// to First and anything after September maps to Fourth, so an out-of-range value lands
			// in one of those two rather than throwing.
			if (month <= Month.March)
				return Quarter.First;
			else if ((month >= Month.April) && (month <= Month.June))
				return Quarter.Second;
			else if ((month >= Month.July) && (month <= Month.September))
				return Quarter.Third;
			else
				return Quarter.Fourth;
		}

		/// <summary>
		/// Retourne le premier jour d'un trimestre.
		/// </summary>
		/// <param name="year">Année.</param>
		/// <param name="quarter">Trimestre.</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfQuarter(int year, Quarter quarter)
		{
			return GetStartOfQuarter(year, quarter, false);
		}

		/// <summary>
		/// Retourne le dernier jour d'un trimestre.
		/// </summary>
		/// <param name="year">Année.</param>
		/// <param name="quarter">Trimestre.</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfQuarter(int year, Quarter quarter)
		{
			return GetEndOfQuarter(year, quarter, false);
		}

		/// <summary>
		/// Retourne le premier jour du trimestre en cours.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfCurrentQuarter()
		{
			return GetStartOfCurrentQuarter(false);
		}

		/// <summary>
		/// Retourne le dernier jour du trimestre en cours.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfCurrentQuarter()
		{
			return GetEndOfCurrentQuarter(false);
		}

		/// <summary>
		/// Retourne le premier jour du trimestre précédent.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfLastQuarter()
		{
			return GetStartOfLastQuarter(false);
		}

		/// <summary>
		/// Retourne le dernier jour du trimestre précédent.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfLastQuarter()
		{
			return GetEndOfLastQuarter(false);
		}

		/// <summary>
		/// Retourne le premier jour d'un trimestre.
		/// </summary>
		/// <param name="year">Année.</param>
		/// <param name="quarter">Trimestre.</param>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfQuarter(int year, Quarter quarter, bool withMilliseconds)
		{
			// Quarters start in months 1, 4, 7 and 10. Any value other than First, Second or Third
			// is treated as Fourth.
			if (quarter == Quarter.First)
				if (!withMilliseconds)
					return new System.DateTime(year, 1, 1, 0, 0, 0);
				else
					return new System.DateTime(year, 1, 1, 0, 0, 0, 0);
			else if (quarter == Quarter.Second)
				if (!withMilliseconds)
					return new System.DateTime(year, 4, 1, 0, 0, 0);
				else
					return new System.DateTime(year, 4, 1, 0, 0, 0, 0);
			else if (quarter == Quarter.Third)
				if (!withMilliseconds)
					return new System.DateTime(year, 7, 1, 0, 0, 0);
				else
					return new System.DateTime(year, 7, 1, 0, 0, 0, 0);
			else
				if (!withMilliseconds)
					return new System.DateTime(year, 10, 1, 0, 0, 0);
				else
					return new System.DateTime(year, 10, 1, 0, 0, 0, 0);
		}

		/// <summary>
		/// Retourne le dernier jour d'un trimestre.
		/// </summary>
		/// <param name="year">Année.</param>
		/// <param name="quarter">Trimestre.</param>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfQuarter(int year, Quarter quarter, bool withMilliseconds)
		{
			// Quarters end on the last day of months 3, 6, 9 and 12, where DaysInMonth gives 31,
			// 30, 30 and 31.
			if (quarter == Quarter.First)
				if (!withMilliseconds)
					return new System.DateTime(year, 3, System.DateTime.DaysInMonth(year, 3), 23, 59, 59);
				else
					return new System.DateTime(year, 3, System.DateTime.DaysInMonth(year, 3), 23, 59, 59, 999);
			else if (quarter == Quarter.Second)
				if (!withMilliseconds)
					return new System.DateTime(year, 6, System.DateTime.DaysInMonth(year, 6), 23, 59, 59);
				else
					return new System.DateTime(year, 6, System.DateTime.DaysInMonth(year, 6), 23, 59, 59, 999);
			else if (quarter == Quarter.Third)
				if (!withMilliseconds)
					return new System.DateTime(year, 9, System.DateTime.DaysInMonth(year, 9), 23, 59, 59);
				else
					return new System.DateTime(year, 9, System.DateTime.DaysInMonth(year, 9), 23, 59, 59, 999);
			else
				if (!withMilliseconds)
					return new System.DateTime(year, 12, System.DateTime.DaysInMonth(year, 12), 23, 59, 59);
				else
					return new System.DateTime(year, 12, System.DateTime.DaysInMonth(year, 12), 23, 59, 59, 999);
		}

		/// <summary>
		/// Retourne le premier jour du trimestre en cours.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfCurrentQuarter(bool withMilliseconds)
		{
			// The cast assumes Month values equal the DateTime.Month numbers 1–12.
			return GetStartOfQuarter(System.DateTime.Now.Year, GetQuarter((Month)System.DateTime.Now.Month), withMilliseconds);
		}

		/// <summary>
		/// Retourne le dernier jour du trimestre en cours.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfCurrentQuarter(bool withMilliseconds)
		{
			return GetEndOfQuarter(System.DateTime.Now.Year, GetQuarter((Month)System.DateTime.Now.Month), withMilliseconds);
		}

		/// <summary>
		/// Retourne le premier jour du trimestre précédent.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfLastQuarter(bool withMilliseconds)
		{
			// From January to March the previous quarter is the fourth of last year. Otherwise
			// subtracting one from the enum assumes First to Fourth are consecutive values, e.g.
			// Third - 1 = Second.
			if (System.DateTime.Now.Month <= (int)Month.March)
				return GetStartOfQuarter(System.DateTime.Now.Year - 1, Quarter.Fourth, withMilliseconds);
			else
				return GetStartOfQuarter(System.DateTime.Now.Year, GetQuarter((Month)System.DateTime.Now.Month) - 1, withMilliseconds);
		}

		/// <summary>
		/// Retourne le dernier jour du trimestre précédent.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfLastQuarter(bool withMilliseconds)
		{
			// Same wrap rule as GetStartOfLastQuarter, and both must stay in step.
			if (System.DateTime.Now.Month <= (int)Month.March)
				return GetEndOfQuarter(System.DateTime.Now.Year - 1, Quarter.Fourth, withMilliseconds);
			else
				return GetEndOfQuarter(System.DateTime.Now.Year, GetQuarter((Month)System.DateTime.Now.Month) - 1, withMilliseconds);
		}
		#endregion

		#region Trimestre raccourci
		/// <summary>
		/// Same month boundaries as GetQuarter, mapped onto ShortenedQuarter.
		/// </summary>
		public static ShortenedQuarter GetShortenedQuarter(Month month)
		{
			if (month <= Month.March)
				return ShortenedQuarter.First;
			else if ((month >= Month.April) && (month <= Month.June))
				return ShortenedQuarter.Second;
			else if ((month >= Month.July) && (month <= Month.September))
				return ShortenedQuarter.Third;
			else
				return ShortenedQuarter.Fourth;
		}

		public static System.DateTime GetStartOfShortenedQuarter(int year, ShortenedQuarter quarter)
		{
			return GetStartOfShortenedQuarter(year, quarter, false);
		}

		public static System.DateTime GetEndOfShortenedQuarter(int year, ShortenedQuarter quarter)
		{
			return GetEndOfShortenedQuarter(year, quarter, false);
		}

		public static System.DateTime GetStartOfCurrentShortenedQuarter()
		{
			return GetStartOfCurrentShortenedQuarter(false);
		}

		public static System.DateTime GetEndOfCurrentShortenedQuarter()
		{
			return GetEndOfCurrentShortenedQuarter(false);
		}

		public static System.DateTime GetStartOfLastShortenedQuarter()
		{
			return GetStartOfLastShortenedQuarter(false);
		}

		public static System.DateTime GetEndOfLastShortenedQuarter()
		{
			return GetEndOfLastShortenedQuarter(false);
		}

		/// <summary>
		/// Start months match the ordinary quarters: 1, 4, 7 and 10.
		/// </summary>
		public static System.DateTime GetStartOfShortenedQuarter(int year, ShortenedQuarter quarter, bool withMilliseconds)
		{
			if (quarter == ShortenedQuarter.First)
				if (!withMilliseconds)
					return new System.DateTime(year, 1, 1, 0, 0, 0);
				else
					return new System.DateTime(year, 1, 1, 0, 0, 0, 0);
			else if (quarter == ShortenedQuarter.Second)
				if (!withMilliseconds)
					return new System.DateTime(year, 4, 1, 0, 0, 0);
				else
					return new System.DateTime(year, 4, 1, 0, 0, 0, 0);
			else if (quarter == ShortenedQuarter.Third)
				if (!withMilliseconds)
					return new System.DateTime(year, 7, 1, 0, 0, 0);
				else
					return new System.DateTime(year, 7, 1, 0, 0, 0, 0);
			else
				if (!withMilliseconds)
					return new System.DateTime(year, 10, 1, 0, 0, 0);
				else
					return new System.DateTime(year, 10, 1, 0, 0, 0, 0);
		}

		/// <summary>
		/// Each span ends on the last day of the second month of its quarter (months 2, 5, 8, 11),
		/// so months 3, 6, 9 and 12 lie in no span. Example: Second runs from April 1 00:00:00 to
		/// May 31 23:59:59. February ends on the 28th or 29th, as DaysInMonth gives.
		/// </summary>
		public static System.DateTime GetEndOfShortenedQuarter(int year, ShortenedQuarter quarter, bool withMilliseconds)
		{
			if (quarter == ShortenedQuarter.First)
				if (!withMilliseconds)
					return new System.DateTime(year, 2, System.DateTime.DaysInMonth(year, 2), 23, 59, 59);
				else
					return new System.DateTime(year, 2, System.DateTime.DaysInMonth(year, 2), 23, 59, 59, 999);
			else if (quarter == ShortenedQuarter.Second)
				if (!withMilliseconds)
					return new System.DateTime(year, 5, System.DateTime.DaysInMonth(year, 5), 23, 59, 59);
				else
					return new System.DateTime(year, 5, System.DateTime.DaysInMonth(year, 5), 23, 59, 59, 999);
			else if (quarter == ShortenedQuarter.Third)
				if (!withMilliseconds)
					return new System.DateTime(year, 8, System.DateTime.DaysInMonth(year, 8), 23, 59, 59);
				else
					return new System.DateTime(year, 8, System.DateTime.DaysInMonth(year, 8), 23, 59, 59, 999);
			else
				if (!withMilliseconds)
					return new System.DateTime(year, 11, System.DateTime.DaysInMonth(year, 11), 23, 59, 59);
				else
					return new System.DateTime(year, 11, System.DateTime.DaysInMonth(year, 11), 23, 59, 59, 999);
		}
		
		/// <summary>
		/// In months 3, 6, 9 and 12 GetShortenedQuarter still returns that quarter, whose span has
		/// already ended.
		/// </summary>
		public static System.DateTime GetStartOfCurrentShortenedQuarter(bool withMilliseconds)
		{
			return GetStartOfShortenedQuarter(System.DateTime.Now.Year, GetShortenedQuarter((Month)System.DateTime.Now.Month), withMilliseconds);
		}
		
		public static System.DateTime GetEndOfCurrentShortenedQuarter(bool withMilliseconds)
		{
			return GetEndOfShortenedQuarter(System.DateTime.Now.Year, GetShortenedQuarter((Month)System.DateTime.Now.Month), withMilliseconds);
		}
		
		/// <summary>
		/// Same wrap as the ordinary quarter: January–March goes to ShortenedQuarter.Fourth of the
		/// previous year. The subtraction relies on consecutive enum values.
		/// </summary>
		public static System.DateTime GetStartOfLastShortenedQuarter(bool withMilliseconds)
		{
			if (System.DateTime.Now.Month <= (int)Month.March)
				return GetStartOfShortenedQuarter(System.DateTime.Now.Year - 1, ShortenedQuarter.Fourth, withMilliseconds);
			else
				return GetStartOfShortenedQuarter(System.DateTime.Now.Year, GetShortenedQuarter((Month)System.DateTime.Now.Month) - 1, withMilliseconds);
		}
		
		public static System.DateTime GetEndOfLastShortenedQuarter(bool withMilliseconds)
		{
			if (System.DateTime.Now.Month <= (int)Month.March)
				return GetEndOfShortenedQuarter(System.DateTime.Now.Year - 1, ShortenedQuarter.Fourth, withMilliseconds);
			else
				return GetEndOfShortenedQuarter(System.DateTime.Now.Year, GetShortenedQuarter((Month)System.DateTime.Now.Month) - 1, withMilliseconds);
		}
		#endregion

		#region Mois
		/// <summary>
		/// Retourne le premier jour d'un mois.
		/// </summary>
		/// <param name="year">Année.</param>
		/// <param name="month">Mois.</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfMonth(int year, Month month)
		{
			return GetStartOfMonth(year, month, false);
		}

		/// <summary>
		/// Retourne le dernier jour d'un mois.
		/// </summary>
		/// <param name="year">Année.</param>
		/// <param name="month">Mois.</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfMonth(int year, Month month)
		{
			return GetEndOfMonth(year, month, false);
		}

		/// <summary>
		/// Retourne le premier jour du mois en cours.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfCurrentMonth()
		{
			return GetStartOfCurrentMonth(false);
		}

		/// <summary>
		/// Retourne le dernier jour du mois en cours.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfCurrentMonth()
		{
			return GetEndOfCurrentMonth(false);
		}

		/// <summary>
		/// Retourne le premier jour du mois précédent.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfLastMonth()
		{
			return GetStartOfLastMonth(false);
		}

		/// <summary>
		/// Retourne le dernier jour du mois précédent.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfLastMonth()
		{
			return GetEndOfLastMonth(false);
		}

		/// <summary>
		/// Retourne le premier jour d'un mois.
		/// </summary>
		/// <param name="year">Année.</param>
		/// <param name="month">Mois.</param>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfMonth(int year, Month month, bool withMilliseconds)
		{
			// (int)month must be 1–12, otherwise the constructor throws
			// ArgumentOutOfRangeException.
			if (!withMilliseconds)
				return new System.DateTime(year, (int)month, 1, 0, 0, 0);
			else
				return new System.DateTime(year, (int)month, 1, 0, 0, 0, 0);
		}

		/// <summary>
		/// Retourne le dernier jour d'un mois.
		/// </summary>
		/// <param name="year">Année.</param>
		/// <param name="month">Mois.</param>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfMonth(int year, Month month, bool withMilliseconds)
		{
			// DaysInMonth accounts for leap years, giving 29 for February in a leap year and 28
			// otherwise. It throws ArgumentOutOfRangeException for a month outside 1–12.
			if (!withMilliseconds)
				return new System.DateTime(year, (int)month, System.DateTime.DaysInMonth(year, (int)month), 23, 59, 59);
			else
				return new System.DateTime(year, (int)month, System.DateTime.DaysInMonth(year, (int)month), 23, 59, 59, 999);
		}

		/// <summary>
		/// Retourne le premier jour du mois en cours.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfCurrentMonth(bool withMilliseconds)
		{
			return GetStartOfMonth(System.DateTime.Now.Year, (Month)System.DateTime.Now.Month, withMilliseconds);
		}

		/// <summary>
		/// Retourne le dernier jour du mois en cours.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfCurrentMonth(bool withMilliseconds)
		{
			return GetEndOfMonth(System.DateTime.Now.Year, (Month)System.DateTime.Now.Month, withMilliseconds);
		}

		/// <summary>
		/// Retourne le premier jour du mois précédent.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfLastMonth(bool withMilliseconds)
		{
			// January wraps to December of the previous year. Otherwise the month number is
			// decremented, e.g. 5 becomes 4.
			if (System.DateTime.Now.Month == (int)Month.January)
				return GetStartOfMonth(System.DateTime.Now.Year - 1, Month.December, withMilliseconds);
			else
				return GetStartOfMonth(System.DateTime.Now.Year, (Month)(System.DateTime.Now.Month - 1), withMilliseconds);
		}

		/// <summary>
		/// Retourne le dernier jour du mois précédent.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfLastMonth(bool withMilliseconds)
		{
			if (System.DateTime.Now.Month == (int)Month.January)
				return GetEndOfMonth(System.DateTime.Now.Year - 1, Month.December, withMilliseconds);
			else
				return GetEndOfMonth(System.DateTime.Now.Year, (Month)(System.DateTime.Now.Month - 1), withMilliseconds);
		}
		#endregion

		#region Semaine
		/// <summary>
		/// Retourne le premier jour de la semaine en cours.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfCurrentWeek()
		{
			return GetStartOfCurrentWeek(false);
		}

		/// <summary>
		/// Retourne le dernier jour de la semaine en cours.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfCurrentWeek()
		{
			return GetEndOfCurrentWeek(false);
		}

		/// <summary>
		/// Retourne le premier jour de la semaine précédente.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfLastWeek()
		{
			return GetStartOfLastWeek(false);
		}

		/// <summary>
		/// Retourne le dernier jour de la semaine précédente.
		/// </summary>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfLastWeek()
		{
			return GetEndOfLastWeek(false);
		}

		/// <summary>
		/// Retourne le premier jour de la semaine en cours.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfCurrentWeek(bool withMilliseconds)
		{
			// DayOfWeek numbers Sunday as 0 up to Saturday as 6, so weeks start on Sunday. On a
			// Wednesday, number is 3 and the start is three days back.
			int number = (int)System.DateTime.Now.DayOfWeek;
			// Subtracting whole days keeps the time of day from Now, and the constructors below
			// drop it.
			System.DateTime startOfCurrentWeek = System.DateTime.Now.Subtract(System.TimeSpan.FromDays(number));
			if (!withMilliseconds)
				return new System.DateTime(startOfCurrentWeek.Year, startOfCurrentWeek.Month, startOfCurrentWeek.Day, 0, 0, 0);
			else
				return new System.DateTime(startOfCurrentWeek.Year, startOfCurrentWeek.Month, startOfCurrentWeek.Day, 0, 0, 0, 0);
		}

		/// <summary>
		/// Retourne le dernier jour de la semaine en cours.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfCurrentWeek(bool withMilliseconds)
		{
			// Adds six days to Sunday at midnight to reach Saturday, then sets the time to
			// 23:59:59. It calls the parameterless start, whose milliseconds are zero either way.
			System.DateTime endOfCurrentWeek = GetStartOfCurrentWeek().AddDays(6);
			if (!withMilliseconds)
				return new System.DateTime(endOfCurrentWeek.Year, endOfCurrentWeek.Month, endOfCurrentWeek.Day, 23, 59, 59);
			else
				return new System.DateTime(endOfCurrentWeek.Year, endOfCurrentWeek.Month, endOfCurrentWeek.Day, 23, 59, 59, 999);
		}

		/// <summary>
		/// Retourne le premier jour de la semaine précédente.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfLastWeek(bool withMilliseconds)
		{
			// Adding 7 reaches one week further back: on a Wednesday, 3 + 7 = 10 days back lands
			// on the previous Sunday.
			int number = (int)System.DateTime.Now.DayOfWeek + 7;
			System.DateTime startOfLastWeek = System.DateTime.Now.Subtract(System.TimeSpan.FromDays(number));
			if (!withMilliseconds)
				return new System.DateTime(startOfLastWeek.Year, startOfLastWeek.Month, startOfLastWeek.Day, 0, 0, 0);
			else
				return new System.DateTime(startOfLastWeek.Year, startOfLastWeek.Month, startOfLastWeek.Day, 0, 0, 0, 0);
		}

		/// <summary>
		/// Retourne le dernier jour de la semaine précédente.
		/// </summary>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfLastWeek(bool withMilliseconds)
		{
			// Saturday of the previous week, i.e. the previous Sunday plus six days.
			System.DateTime endOfLastWeek = GetStartOfLastWeek().AddDays(6);
			if (!withMilliseconds)
				return new System.DateTime(endOfLastWeek.Year, endOfLastWeek.Month, endOfLastWeek.Day, 23, 59, 59);
			else
				return new System.DateTime(endOfLastWeek.Year, endOfLastWeek.Month, endOfLastWeek.Day, 23, 59, 59, 999);
		}
		#endregion

		#region Jour
		/// <summary>
		/// Retourne le premier moment d'un jour.
		/// </summary>
		/// <param name="date">Date.</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfDay(System.DateTime date)
		{
			return GetStartOfDay(date, false);
		}

		/// <summary>
		/// Retourne le dernier moment d'un jour.
		/// </summary>
		/// <param name="date">Date.</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfDay(System.DateTime date)
		{
			return GetEndOfDay(date, false);
		}

		/// <summary>
		/// Retourne le premier moment d'un jour.
		/// </summary>
		/// <param name="date">Date.</param>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetStartOfDay(System.DateTime date, bool withMilliseconds)
		{
			// Keeps only the calendar date. The input's Kind is not carried over, so a Utc value
			// comes back as Unspecified.
			if (!withMilliseconds)
				return new System.DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
			else
				return new System.DateTime(date.Year, date.Month, date.Day, 0, 0, 0, 0);
		}

		/// <summary>
		/// Retourne le dernier moment d'un jour.
		/// </summary>
		/// <param name="date">Date.</param>
		/// <param name="withMilliseconds">Avec millisecondes ?</param>
		/// <returns>Résultat sous forme de date.</returns>
		public static System.DateTime GetEndOfDay(System.DateTime date, bool withMilliseconds)
		{
			// The end is 23:59:59 on the same date, or 23:59:59.999 with the flag.
			if (!withMilliseconds)
				return new System.DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
			else
				return new System.DateTime(date.Year, date.Month, date.Day, 23, 59, 59, 999);
		}
		#endregion

		#region Calculs entre dates
		/// <summary>
		/// Retourne le nombre de jours entre deux dates.
		/// </summary>
		/// <param name="d1">Première date.</param>
		/// <param name="d2">Seconde date.</param>
		/// <returns>Résultat sous forme de double.</returns>
		public static double GetNumberOfDaysBetween(System.DateTime d1, System.DateTime d2)
		{
			// The result is signed and fractional: 36 hours gives 1.5, and d2 before d1 gives a
			// negative value.
			return (d2 - d1).TotalDays;
		}

		/// <summary>
		/// Retourne le nombre de jours entre deux dates en tenant compte d'une liste de jours travaillés.
		/// </summary>
		/// <param name="d1">Première date.</param>
		/// <param name="d2">Seconde date.</param>
		/// <param name="wd">Liste de jours travaillés.</param>
		/// <returns>Résultat sous forme de double.</returns>
		public static double GetNumberOfDaysBetween(System.DateTime d1, System.DateTime d2, WorkingDays wd)
		{
			// Passing null for the holidays restricts the check to working days.
			return GetNumberOfDaysBetween(d1, d2, wd, null);
		}

		/// <summary>
		/// Retourne le nombre de jours entre deux dates en tenant compte d'une liste de jours travaillés et d'une liste de jours fériés.
		/// </summary>
		/// <param name="d1">Première date.</param>
		/// <param name="d2">Seconde date.</param>
		/// <param name="wd">Liste de jours travaillés.</param>
		/// <param name="h">Liste de jours fériés.</param>
		/// <returns>Résultat sous forme de double.</returns>
		public static double GetNumberOfDaysBetween(System.DateTime d1, System.DateTime d2, WorkingDays wd, Holidays h)
		{
			// Starts from the raw difference, fraction included, and subtracts one whole day for
			// each non-working day or holiday visited.
			double nbJours = GetNumberOfDaysBetween(d1, d2);
			double nbJoursOuvres = nbJours;
			System.DateTime tempDate = d1;
			// Visits d1, d1+1, … while i < nbJours, i.e. ceiling(nbJours) days for a positive
			// span, so 2.5 days checks three dates. With d2 at or before d1 the loop never runs,
			// wd is never read, and the raw difference is returned.
			for (int i = 0; i < nbJours; i++)
			{
				// The first pass checks d1 itself, and later passes advance one day.
				if (i > 0)
					tempDate = tempDate.AddDays(1);
				// Without holidays only the working-day test applies. With holidays, a day that is
				// both non-working and a holiday is still subtracted once, since the tests are
				// joined with ||.
				if (h == null)
				{
					if ((!wd.IsWorkingDay(tempDate)))
						nbJoursOuvres--;
				}
				else if ((!wd.IsWorkingDay(tempDate)) || h.IsHoliday(tempDate))
					nbJoursOuvres--;
			}
			return nbJoursOuvres;
		}
		#endregion

		#region Heure d'été
		/// <summary>
		/// Indique si la date donnée est le jour du passage en heure d'été.
		/// </summary>
		/// <param name="d">Date.</param>
		/// <returns>Résultat sous forme de booléen.</returns>
		public static bool IsDaylightDateStart(System.DateTime d)
		{
			// Uses the local machine's time zone.
			return IsDaylightDateStart(d, System.TimeZone.CurrentTimeZone);
		}

		/// <summary>
		/// Indique si la date donnée est le jour du passage en heure d'été.
		/// </summary>
		/// <param name="d">Date.</param>
		/// <param name="tz">Objet TimeZone.</param>
		/// <returns>Résultat sous forme de booléen.</returns>
		public static bool IsDaylightDateStart(System.DateTime d, System.TimeZone tz)
		{
			// Compares calendar dates only. For a zone without daylight saving, GetDaylightChanges
			// returns Start and End equal to DateTime.MinValue, so the result is false for any
			// ordinary date.
			return System.DateTime.Compare(d.Date, tz.GetDaylightChanges(d.Year).Start.Date) == 0;
		}

		/// <summary>
		/// Indique si la date donnée est le jour du passage en heure d'hiver.
		/// </summary>
		/// <param name="d">Date.</param>
		/// <returns>Résultat sous forme de booléen.</returns>
		public static bool IsDaylightDateEnd(System.DateTime d)
		{
			return IsDaylightDateEnd(d, System.TimeZone.CurrentTimeZone);
		}

		/// <summary>
		/// Indique si la date donnée est le jour du passage en heure d'hiver.
		/// </summary>
		/// <param name="d">Date.</param>
		/// <param name="tz">Objet TimeZone.</param>
		/// <returns>Résultat sous forme de booléen.</returns>
		public static bool IsDaylightDateEnd(System.DateTime d, System.TimeZone tz)
		{
			// Same date-only comparison, against the end of daylight saving.
			return System.DateTime.Compare(d.Date, tz.GetDaylightChanges(d.Year).End.Date) == 0;
		}

		/// <summary>
		/// Indique si la date donnée est le début du passage en heure d'été.
		/// </summary>
		/// <param name="d">Date.</param>
		/// <returns>Résultat sous forme de booléen.</returns>
		public static bool IsDaylightStart(System.DateTime d)
		{
			return IsDaylightStart(d, System.TimeZone.CurrentTimeZone);
		}

		/// <summary>
		/// Indique si la date donnée est le début du passage en heure d'été.
		/// </summary>
		/// <param name="d">Date.</param>
		/// <param name="tz">Objet TimeZone.</param>
		/// <returns>Résultat sous forme de booléen.</returns>
		public static bool IsDaylightStart(System.DateTime d, System.TimeZone tz)
		{
			// Exact comparison to the tick. DateTime.Compare ignores Kind, so d must be in the
			// zone's local time to match the transition.
			return System.DateTime.Compare(d, tz.GetDaylightChanges(d.Year).Start) == 0;
		}

		/// <summary>
		/// Indique si la date donnée est la fin du passage en heure d'hiver.
		/// </summary>
		/// <param name="d">Date.</param>
		/// <returns>Résultat sous forme de booléen.</returns>
		public static bool IsDaylightEnd(System.DateTime d)
		{
			return IsDaylightEnd(d, System.TimeZone.CurrentTimeZone);
		}

		/// <summary>
		/// Indique si la date donnée est la fin du passage en heure d'hiver.
		/// </summary>
		/// <param name="d">Date.</param>
		/// <param name="tz">Objet TimeZone.</param>
		/// <returns>Résultat sous forme de booléen.</returns>
		public static bool IsDaylightEnd(System.DateTime d, System.TimeZone tz)
		{
			// Exact tick match against the end transition, with the same rules as IsDaylightStart.
			return System.DateTime.Compare(d, tz.GetDaylightChanges(d.Year).End) == 0;
		}
		#endregion
	}
}
