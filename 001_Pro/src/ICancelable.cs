namespace Pro
{
    /// <summary>
    /// Contrat de gestion d'annulation d'exécution.
    /// </summary>
    public interface ICancelable
    {
        /// <summary>
        /// Annule l'exécution en cours.
        /// </summary>
        void Cancel();
    }
}
