namespace Pro.Licensing
{
    /// <summary>
    /// Représente l'état d'une option.
    /// </summary>
    public enum OptionStatus
    {
        /// <summary>
        /// Option activée.
        /// </summary>
        Activated = 1,

        /// <summary>
        /// Option disponible.
        /// </summary>
        Available = 2,

        /// <summary>
        /// Option non disponible.
        /// </summary>
        Unavailable = 0
    }
}
