namespace Pro.Sage.Data
{
    /// <summary>
    /// These are the only types SageCommand accepts. Any other value cast to this enum makes it
    /// throw ArgumentException when it executes.
    /// </summary>
    public enum SageDbType
    {
        /// <summary>
        /// char
        /// </summary>
        Char,

        /// <summary>
        /// datetime
        /// </summary>
        DateTime,

        /// <summary>
        /// int
        /// </summary>
        Int,

        /// <summary>
        /// numeric
        /// </summary>
        Numeric,

        /// <summary>
        /// smalldatetime
        /// </summary>
        SmallDateTime,

        /// <summary>
        /// smallint
        /// </summary>
        SmallInt,

        /// <summary>
        /// varchar
        /// </summary>
        VarChar
    }
}
