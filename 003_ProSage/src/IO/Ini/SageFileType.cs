namespace Pro.Sage.IO.Ini
{
    /// <summary>
    /// One member per standard file kind. The summary on each member names that file.
    /// </summary>
    public enum SageFileType
    {
        /// <summary>
        /// Compta Standard
        /// </summary>
        CPTA,

        /// <summary>
        /// Commercial Standard
        /// </summary>
        CIAL,

        /// <summary>
        /// Immos Standard
        /// </summary>
        IMMO,

        /// <summary>
        /// Tresorerie Standard
        /// </summary>
        TRES,

        /// <summary>
        /// Fonctions de Tresorerie
        /// </summary>
        FTRS
    }
}
