namespace Pro.Globalization
{
    /// <summary>
    /// Représente les mois de l'année.
    /// </summary>
    public enum Month : int
    {
        /// <summary>
        /// Janvier.
        /// </summary>
        January = 1,

        /// <summary>
        /// Février.
        /// </summary>
        February = 2,

        /// <summary>
        /// Mars.
        /// </summary>
        March = 3,

        /// <summary>
        /// Avril.
        /// </summary>
        April = 4,

        /// <summary>
        /// Mai.
        /// </summary>
        May = 5,

        /// <summary>
        /// Juin.
        /// </summary>
        June = 6,

        /// <summary>
        /// Juillet.
        /// </summary>
        July = 7,

        /// <summary>
        /// Août.
        /// </summary>
        August = 8,

        /// <summary>
        /// Septembre.
        /// </summary>
        September = 9,

        /// <summary>
        /// Octobre.
        /// </summary>
        October = 10,

        /// <summary>
        /// Novembre.
        /// </summary>
        November = 11,

        /// <summary>
        /// Décembre.
        /// </summary>
        December = 12
    }

    /// <summary>
    /// Représente les trimestres de l'année.
    /// </summary>
    public enum Quarter : int
    {
        /// <summary>
        /// Premier trimestre de l'année.
        /// </summary>
        First = 0x01,

        /// <summary>
        /// Second trimestre de l'année.
        /// </summary>
        Second = 0x02,

        /// <summary>
        /// Troisième trimestre de l'année.
        /// </summary>
        Third = 0x03,

        /// <summary>
        /// Quatrième trimestre de l'année.
        /// </summary>
        Fourth = 0x04,
    }

    /// <summary>
    /// Représente les trimestres abrégés de l'année.
    /// </summary>
    public enum ShortenedQuarter : int
    {
        /// <summary>
        /// Premier trimestre de l'année.
        /// </summary>
        First = 0x01,

        /// <summary>
        /// Second trimestre de l'année.
        /// </summary>
        Second = 0x02,

        /// <summary>
        /// Troisième trimestre de l'année.
        /// </summary>
        Third = 0x03,

        /// <summary>
        /// Quatrième trimestre de l'année.
        /// </summary>
        Fourth = 0x04,
    }
}
