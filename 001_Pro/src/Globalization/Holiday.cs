using System;

namespace Pro.Globalization
{
    /// <summary>
    /// Représente un jour férié dans le calendrier grégorien.
    /// </summary>
    public class Holiday : IEquatable<Holiday>
    {
        /// <summary>
        /// La date du férié.
        /// </summary>
        private DateTime _date;

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="Holiday"/> en fonction d'une date donnée.
        /// </summary>
        /// <param name="date">Une valeur <see cref="DateTime"/>, la date du férié.</param>
        public Holiday(DateTime date)
        {
            // The time part is kept, and equality compares the full value, so a value with a time
            // of day never equals the same day at midnight. IsHoliday strips the time for that
            // reason.
            _date = date;
        }

        /// <summary>
        /// Obtient la date du jour férié.
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
        }

        /// <summary>
        /// Vérifie si l'objet associé à la présente instance est égal à un autre objet.
        /// </summary>
        /// <param name="obj">Un autre objet.</param>
        /// <returns>true si les objets sont égaux; sinon false.</returns>
        public override bool Equals(object obj)
        {
            // Because GetType is compared, an instance of a derived type never equals a plain
            // Holiday, even with the same date.
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }
            return Equals((Holiday)obj);
        }

        /// <summary>
        /// Retourne le code de hachage de l'objet associé à la présente instance.
        /// </summary>
        /// <returns>Une valeur <see cref="int"/>, le code de hachage de l'objet associé à la présente instance.</returns>
        public override int GetHashCode()
        {
            // Hashing and equality both use Date only, which keeps them consistent in hash-based
            // collections.
            return Date.GetHashCode();
        }

        /// <summary>
        /// Vérifie si l'objet associé à la présente instance est égal à un autre objet.
        /// </summary>
        /// <param name="other">Un autre objet.</param>
        /// <returns>true si les objets sont égaux; sinon false.</returns>
        public bool Equals(Holiday other)
        {
            // other must not be null. Equals(object) screens null before reaching here.
            return Date.Equals(other.Date);
        }
    }
}
