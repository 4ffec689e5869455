namespace Pro
{
    /// <summary>
    /// Contrat d'affichage.
    /// </summary>
    public interface IRefreshable
    {
        /// <summary>
        /// Met à jour l'affichage.
        /// </summary>
        void Refresh();
    }
}
