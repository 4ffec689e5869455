/*
 * Computes the date of Easter Sunday for a year, with one integer formula for years from 1583 on
 * and another for earlier years.
 */
using System;

/// <summary>
/// Calcul de Pâques
/// </summary>
/// <remarks>
/// http://support.microsoft.com/default.aspx?scid=kb;en-us;200308
/// </remarks>
namespace Pro.Globalization
{
	public static class Easter
	{
		public static DateTime GetDateTime(int year)
		{
			DateTime dt;

			// Selon le calendrier grégorien
			if (year >= 1583)
			{
				int a, b, c, d, e, f, g, h, i, j, k, l, m, n, p,
					day,
					month;
				a = year % 19;
				b = Math.DivRem(year, 100, out c);
				d = Math.DivRem(b, 4, out e);
				f = Math.DivRem(b + 8, 25, out g);
				h = Math.DivRem(b - f + 1, 3, out i);
				j = Math.DivRem((19 * a) + b - d - h + 15, 30, out k);
				l = Math.DivRem(c, 4, out m);
				n = Math.DivRem(32 + 2 * e + 2 * l - k - m, 7, out p);
				i = Math.DivRem(a + 11 * k + 22 * p, 451, out g);
				// Month is the quotient and day is the remainder plus one; for 2024 the steps give
				// k = 4, p = 5 and i = 0, so 123 / 31 yields month 3 with remainder 30, which is
				// March 31.
				month = Math.DivRem(k + p - 7 * i + 114, 31, out day);
				dt = new DateTime(year, month, day + 1);
			}
			else // Selon le calendrier julien
			{
				int a, b, c, d, e, day, month;
				a = year % 4;
				b = year % 7;
				c = year % 19;
				Math.DivRem((19 * c + 15), 30, out d);
				Math.DivRem(2 * a + 4 * b - d + 34, 7, out e);
				month = Math.DivRem(d + e + 114, 31, out day);
				dt = new DateTime(year, month, day + 1);
			}

			return dt;
		}
	}
}
