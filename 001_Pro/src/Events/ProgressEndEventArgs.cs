using System;
using Pro.Events;

namespace Pro.Events
{
    /// <summary>
    /// Représente les différents raisons ayant pu entraîner la fermeture du flux de postage.
    /// </summary>
    public enum EndReason
    {
        /// <summary>
        /// Fermeture du flux de postage après avoir ajouter le dernier courrier.
        /// </summary>
        Normally,

        /// <summary>
        /// Le flux de postage a été annulé.
        /// </summary>
        Canceled,

        /// <summary>
        /// Une erreur est survenue.
        /// </summary>
        OnError,

        /// <summary>
        /// Aucune raison.
        /// </summary>
        None
    }

    /// <summary>
    /// Fournit des données en rapport à la fin du flux de postage.
    /// </summary>
    public class ProgressEndEventArgs : EventArgs
    {
        /// <summary>
        /// Raison de la fermeture du flux de postage.
        /// </summary>
        private EndReason _endReason;

        /// <summary>
        /// Message.
        /// </summary>
        private string _message;

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ProgressEndEventArgs"/> en fonction d'une raison de fermeture du flux de postage donnée
        /// </summary>
        public ProgressEndEventArgs(EndReason endReason)
            : this(endReason, null)
        {
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ProgressEndEventArgs"/> en fonction d'une raison de fermeture du flux de postage, et d'un message donnés
        /// </summary>
        public ProgressEndEventArgs(EndReason endReason, string message)
        {
            // Any EndReason value is accepted without a check, including None and values outside
            // the enum.
            _endReason = endReason;
            // Message may be null, and the single-argument constructor always passes null, so
            // handlers must test it before use.
            _message = message;
        }

        /// <summary>
        /// Obtient la raison de la fermeture du flux de postage.
        /// </summary>
        public EndReason EndReason
        {
            get { return _endReason; }
        }

        /// <summary>
        /// Obtient la message.
        /// </summary>
        public string Message
        {
            get { return _message; }
        }
    }
}
