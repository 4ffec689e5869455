using System.Collections.Generic;

namespace Pro.Globalization
{
    /// <summary>
    /// Représente une collection d'objets <see cref="Holiday"/>.
    /// </summary>
    public class HolidayCollection : List<Holiday>
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="HolidayCollection"/>.
        /// </summary>
        public HolidayCollection() : base()
        {
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="HolidayCollection"/> en fonction d'une capacité initiale donnée.
        /// </summary>
        /// <param name="capacity">Une valeur <see cref="int"/>, la capacité initiale.</param>
        public HolidayCollection(int capacity) : base(capacity)
        {
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="HolidayCollection"/> en fonction d'une collection donnée.
        /// </summary>
        /// <param name="collection">Une collection d'objets <see cref="Holiday"/>, les éléments à copier.</param>
        public HolidayCollection(System.Collections.Generic.IEnumerable<Holiday> collection) : base(collection)
        {
        }
    }
}
