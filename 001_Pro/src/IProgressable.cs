using System;
using Pro.Events;

namespace Pro
{
    /// <summary>
    /// Contrat de gestion de progression.
    /// </summary>
    public interface IProgressable
    {
        /// <summary>
        /// Évènement déclenché au démarrage d'une progression.
        /// </summary>
        event EventHandler ProgressBegin;

        /// <summary>
        /// Évènement déclenché lorsque la progression avance.
        /// </summary>
        event ProgressEventHandler Progress;

        /// <summary>
        /// Évènement déclenché à la fin d'une progression.
        /// </summary>
        event ProgressEndEventHandler ProgressEnd;

        /// <summary>
        /// Évènement déclenché lorsque la progression est annulée.
        /// </summary>
        event EventHandler ProgressCanceled;
    }
}
