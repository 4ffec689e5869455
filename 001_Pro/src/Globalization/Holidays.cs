using System;
using System.Linq;

namespace Pro.Globalization
{
    /// <summary>
    /// Représente le type de jours fériés.
    /// </summary>
    public enum HolidaysType : int
    {
        /// <summary>
        /// Jours fériés luxembourgeois.
        /// </summary>
        LuxembourgPublicHolidays,

        /// <summary>
        /// Jours fériés français.
        /// </summary>
        FrancePublicHolidays,

        /// <summary>
        /// Jours fériés belges.
        /// </summary>
        BelgiumPublicHolidays,

        /// <summary>
        /// Jours fériés allemands.
        /// </summary>
        GermanyPublicHolidays
    }

    /// <summary>
    /// Permet de récupérer la liste des jours fériés en fonction du type.
    /// </summary>
    public class Holidays
    {
        /// <summary>
        /// Le type de jours fériés.
        /// </summary>
        private HolidaysType _ht;

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="Holidays"/> en fonction d'un type de jours fériés donnés.
        /// </summary>
        /// <param name="ht">Une valeur <see cref="HolidaysType"/>, le type de jours fériés.</param>
        public Holidays(HolidaysType ht)
        {
            _ht = ht;
        }

        /// <summary>
        /// Retourne la liste des jours fériés en fonction d'un type et d'une année.
        /// </summary>
        /// <param name="year">Une valeur <see cref="int"/>, l'année.</param>
        /// <returns>Une valeur <see cref="HolidayCollection"/>, la liste des jours fériés.</returns>
        public HolidayCollection GetHolidays(int year)
        {
            // Every known type replaces this instance, so only the default branch returns it.
            HolidayCollection holidays = new HolidayCollection();

            switch (_ht)
            {
                case HolidaysType.LuxembourgPublicHolidays:
                    holidays = GetLuxembourgPublicHolidays(year);
                    break;
                case HolidaysType.FrancePublicHolidays:
                    holidays = GetFrancePublicHolidays(year);
                    break;
                case HolidaysType.BelgiumPublicHolidays:
                    holidays = GetBelgiumPublicHolidays(year);
                    break;
                case HolidaysType.GermanyPublicHolidays:
                    holidays = GetGermanyPublicHolidays(year);
                    break;
                // A HolidaysType value outside the enum, such as a cast integer, yields an empty
                // collection rather than an error.
                default:
                    holidays.Clear();
                    break;
            }

            return holidays;
        }

        /// <summary>
        /// Vérifie si une date donnée correspond à un jour férié.
        /// </summary>
        /// <param name="date">Une valeur <see cref="DateTime"/>, la date.</param>
        /// <returns>true si la date correspond à un jour férié; sinon false.</returns>
        public bool IsHoliday(DateTime date)
        {
            // date.Date drops the time of day, so any moment of a holiday matches. The year's list
            // is rebuilt on every call, so checking many dates repeats that work.
            return GetHolidays(date.Year).Contains(new Holiday(date.Date));
        }

        /// <summary>
        /// Retourne la liste des jours fériés luxembourgeois de l'année choisie.
        /// </summary>
        /// <param name="year">Une valeur <see cref="int"/>, l'année.</param>
        /// <returns>Une valeur <see cref="HolidayCollection"/>, la liste des jours fériés.</returns>
        private HolidayCollection GetLuxembourgPublicHolidays(int year)
        {
            // year must be within 1 to 9999, or the DateTime constructor throws
            // ArgumentOutOfRangeException. No duplicate check is made: if a date derived from
            // Easter lands on a fixed date, both entries stay, so Count can exceed the number of
            // distinct days.
            HolidayCollection holidays = new HolidayCollection();

            // 1 janvier
            holidays.Add(new Holiday(new DateTime(year, 1, 1)));
            // 1 mai
            holidays.Add(new Holiday(new DateTime(year, 5, 1)));
            // 23 juin
            holidays.Add(new Holiday(new DateTime(year, 6, 23)));
            // 15 août
            holidays.Add(new Holiday(new DateTime(year, 8, 15)));
            // 1 novembre
            holidays.Add(new Holiday(new DateTime(year, 11, 1)));
            // 25 décembre
            holidays.Add(new Holiday(new DateTime(year, 12, 25)));
            // 26 décembre
            holidays.Add(new Holiday(new DateTime(year, 12, 26)));

            // Les autres jours fériés dépendent de la date de Pâques
            DateTime easter = Easter.GetDateTime(year);

            // Pâques
            holidays.Add(new Holiday(easter));
            // lundi de Pâques
            holidays.Add(new Holiday(easter.AddDays(1)));
            // Ascension
            holidays.Add(new Holiday(easter.AddDays(39)));
            // Pentecôte
            holidays.Add(new Holiday(easter.AddDays(49)));
            // lundi de Pentecôte
            holidays.Add(new Holiday(easter.AddDays(50)));

            // Each call returns a new collection, so callers may modify it without affecting later
            // calls.
            return holidays;
        }

        /// <summary>
        /// Retourne la liste des jours fériés français de l'année choisie.
        /// </summary>
        /// <param name="year">Une valeur <see cref="int"/>, l'année.</param>
        /// <returns>Une valeur <see cref="HolidayCollection"/>, la liste des jours fériés.</returns>
        private HolidayCollection GetFrancePublicHolidays(int year)
        {
            // Offsets are whole days from the date returned by Easter.GetDateTime. If it returns
            // 31 March, Ascension (+39) is 9 May, Pentecost (+49) is 19 May and Whit Monday (+50)
            // is 20 May.
            HolidayCollection holidays = new HolidayCollection();

            // 1 janvier
            holidays.Add(new Holiday(new DateTime(year, 1, 1)));
            // 1 mai
            holidays.Add(new Holiday(new DateTime(year, 5, 1)));
            // 8 mai
            holidays.Add(new Holiday(new DateTime(year, 5, 8)));
            // 14 juillet
            holidays.Add(new Holiday(new DateTime(year, 7, 14)));
            // 15 août
            holidays.Add(new Holiday(new DateTime(year, 8, 15)));
            // 1 novembre
            holidays.Add(new Holiday(new DateTime(year, 11, 1)));
            // 11 novembre
            holidays.Add(new Holiday(new DateTime(year, 11, 11)));
            // 25 décembre
            holidays.Add(new Holiday(new DateTime(year, 12, 25)));

            // Les autres jours fériés dépendent de la date de Pâques
            DateTime easter = Easter.GetDateTime(year);

            // Pâques
            holidays.Add(new Holiday(easter));
            // Lundi de paques
            holidays.Add(new Holiday(easter.AddDays(1)));
            // Ascension
            holidays.Add(new Holiday(easter.AddDays(39)));
            // Pentecôte
            holidays.Add(new Holiday(easter.AddDays(49)));
            // Lundi de Pentecôte
            holidays.Add(new Holiday(easter.AddDays(50)));

            return holidays;
        }

        /// <summary>
        /// Retourne la liste des jours fériés belges de l'année choisie.
        /// </summary>
        /// <param name="year">Une valeur <see cref="int"/>, l'année.</param>
        /// <returns>Une valeur <see cref="HolidayCollection"/>, la liste des jours fériés.</returns>
        private HolidayCollection GetBelgiumPublicHolidays(int year)
        {
            HolidayCollection holidays = new HolidayCollection();

            // 1 janvier
            holidays.Add(new Holiday(new DateTime(year, 1, 1)));
            // 1 mai
            holidays.Add(new Holiday(new DateTime(year, 5, 1)));
            // 21 juillet
            holidays.Add(new Holiday(new DateTime(year, 7, 21)));
            // 15 août
            holidays.Add(new Holiday(new DateTime(year, 8, 15)));
            // 1 novembre
            holidays.Add(new Holiday(new DateTime(year, 11, 1)));
            // Armistice
            holidays.Add(new Holiday(new DateTime(year, 11, 11)));
            // 25 décembre
            holidays.Add(new Holiday(new DateTime(year, 12, 25)));

            // Les autres jours fériés dépendent de la date de Pâques
            DateTime easter = Easter.GetDateTime(year);
            
            // Pâques
            holidays.Add(new Holiday(easter));
            // Lundi de paques
            holidays.Add(new Holiday(easter.AddDays(1)));
            // Ascension
            holidays.Add(new Holiday(easter.AddDays(39)));
            // Pentecôte
            holidays.Add(new Holiday(easter.AddDays(49)));
            // Lundi de Pentecôte
            holidays.Add(new Holiday(easter.AddDays(50)));

            return holidays;
        }

        /// <summary>
        /// Retourne la liste des jours fériés allemands de l'année choisie.
        /// </summary>
        /// <param name="year">Une valeur <see cref="int"/>, l'année.</param>
        /// <returns>Une valeur <see cref="HolidayCollection"/>, la liste des jours fériés.</returns>
        private HolidayCollection GetGermanyPublicHolidays(int year)
        {
            // Good Friday is the only negative offset (-2, so 29 March for a 31 March Easter).
            // Entries stay in insertion order, not date order.
            HolidayCollection holidays = new HolidayCollection();

            // 1 janvier
            holidays.Add(new Holiday(new DateTime(year, 1, 1)));
            // 1 mai
            holidays.Add(new Holiday(new DateTime(year, 5, 1)));
            // 3 octobre
            holidays.Add(new Holiday(new DateTime(year, 10, 3)));
            // 25 décembre
            holidays.Add(new Holiday(new DateTime(year, 12, 25)));
            // 26 décembre
            holidays.Add(new Holiday(new DateTime(year, 12, 26)));

            // Les autres jours fériés dépendent de la date de Pâques
            DateTime easter = Easter.GetDateTime(year);

            // Pâques
            holidays.Add(new Holiday(easter));
            // Vendredi de paques
            holidays.Add(new Holiday(easter.AddDays(-2)));
            // Lundi de paques
            holidays.Add(new Holiday(easter.AddDays(1)));
            // Ascension
            holidays.Add(new Holiday(easter.AddDays(39)));
            // Pentecôte
            holidays.Add(new Holiday(easter.AddDays(49)));
            // Lundi de Pentecôte
            holidays.Add(new Holiday(easter.AddDays(50)));

            return holidays;
        }
    }
}
