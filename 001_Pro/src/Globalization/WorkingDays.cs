using System;
using System.Collections.Generic;
using System.Linq;

namespace Pro.Globalization
{
    /// <summary>
    /// Représente les jours ouvrés d'une semaine.
    /// </summary>
    public class WorkingDays
    {
        /// <summary>
        /// La liste des jours ouvrés.
        /// </summary>
        private List<DayOfWeek> _wd;

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="WorkingDays"/>.
        /// </summary>
        public WorkingDays()
        {
            // The list starts empty, so IsWorkingDay is false for every day until days are added.
            // There is no Monday-to-Friday default.
            _wd = new List<DayOfWeek>();
        }

        /// <summary>
        /// Ajoute un jour ouvré.
        /// </summary>
        /// <param name="day">Une valeur <see cref="DayOfWeek"/>, le jour ouvré à ajouter.</param>
        public void Add(DayOfWeek day)
        {
            // Keeping the list free of duplicates lets a single Remove take a day out completely.
            if (!_wd.Contains(day))
            {
                _wd.Add(day);
            }
        }

        /// <summary>
        /// Retire un jour ouvré.
        /// </summary>
        /// <param name="day">Une valeur <see cref="DayOfWeek"/>, le jour ouvré à retirer.</param>
        public void Remove(DayOfWeek day)
        {
            if (_wd.Contains(day))
            {
                _wd.Remove(day);
            }
        }

        /// <summary>
        /// Efface tous les jours ouvrés.
        /// </summary>
        public void Clear()
        {
            _wd.Clear();
        }

        /// <summary>
        /// Vérifie si un jour donné est un jour ouvré.
        /// </summary>
        /// <param name="day">Une valeur <see cref="DayOfWeek"/>, le jour à vérifier.</param>
        public bool IsWorkingDay(DayOfWeek day)
        {
            return _wd.Contains(day);
        }

        /// <summary>
        /// Vérifie si une date donnée tombe sur un jour ouvré.
        /// </summary>
        /// <param name="date">Une valeur <see cref="DateTime"/>, la date à vérifier.</param>
        public bool IsWorkingDay(DateTime date)
        {
            // Only the weekday is checked. Holidays are not considered here.
            return IsWorkingDay(date.DayOfWeek);
        }
    }
}
