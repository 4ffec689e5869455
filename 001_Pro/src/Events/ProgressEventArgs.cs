using System;

namespace Pro.Events
{
    /// <summary>
    /// Fournit des données en rapport avec la progression.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Le nombre de décimales par défaut du pourcentage de progression.
        /// </summary>
        private const int DefaultPercentageDecimals = 2;

        /// <summary>
        /// Le montant en cours.
        /// </summary>
        private long _current;

        /// <summary>
        /// Le montant cible.
        /// </summary>
        private long _target;

        /// <summary>
        /// Le temps écoulé.
        /// </summary>
        private TimeSpan _elapsedTime;

        /// <summary>
        /// Un message.
        /// </summary>
        private string _message;

        /// <summary>
        /// Nombre de décimales du pourcentage de progression.
        /// </summary>
        private int _percentageDecimals;

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ProgressEventArgs"/> en fonction des montants en cours et cible donnés.
        /// </summary>
        /// <param name="current">Une valeur <see cref="int"/>, le montant en cours.</param>
        /// <param name="target">Une valeur <see cref="int"/>, le montant cible.</param>
        public ProgressEventArgs(int current, int target)
            : this(current, target, TimeSpan.Zero, null)
        {
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ProgressEventArgs"/> en fonction des montants en cours et cible donnés.
        /// </summary>
        /// <param name="current">Une valeur <see cref="long"/>, le montant en cours.</param>
        /// <param name="target">Une valeur <see cref="long"/>, le montant cible.</param>
        public ProgressEventArgs(long current, long target)
            : this(current, target, TimeSpan.Zero, null)
        {
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ProgressEventArgs"/> en fonction des montants en cours et cible, ainsi que du temps écoulé donnés.
        /// </summary>
        /// <param name="current">Une valeur <see cref="int"/>, le montant en cours.</param>
        /// <param name="target">Une valeur <see cref="int"/>, le montant cible.</param>
        /// <param name="elapsedTime">Une valeur <see cref="TimeSpan"/>, le temps écoulé.</param>
        public ProgressEventArgs(int current, int target, TimeSpan elapsedTime)
            : this(current, target, elapsedTime, null)
        {
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ProgressEventArgs"/> en fonction des montants en cours et cible, ainsi que du temps écoulé donnés.
        /// </summary>
        /// <param name="current">Une valeur <see cref="long"/>, le montant en cours.</param>
        /// <param name="target">Une valeur <see cref="long"/>, le montant cible.</param>
        /// <param name="elapsedTime">Une valeur <see cref="TimeSpan"/>, le temps écoulé.</param>
        public ProgressEventArgs(long current, long target, TimeSpan elapsedTime)
            : this(current, target, elapsedTime, null)
        {
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ProgressEventArgs"/> en fonction des montants en cours et cible, ainsi que du message donnés.
        /// </summary>
        /// <param name="current">Une valeur <see cref="int"/>, le montant en cours.</param>
        /// <param name="target">Une valeur <see cref="int"/>, le montant cible.</param>
        /// <param name="message">Une valeur <see cref="string"/>, un message.</param>
        public ProgressEventArgs(int current, int target, string message)
            : this(current, target, TimeSpan.Zero, message)
        {
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ProgressEventArgs"/> en fonction des montants en cours et cible, ainsi que du message donnés.
        /// </summary>
        /// <param name="current">Une valeur <see cref="long"/>, le montant en cours.</param>
        /// <param name="target">Une valeur <see cref="long"/>, le montant cible.</param>
        /// <param name="message">Une valeur <see cref="string"/>, un message.</param>
        public ProgressEventArgs(long current, long target, string message)
            : this(current, target, TimeSpan.Zero, message)
        {
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ProgressEventArgs"/> en fonction des montants en cours et cible, ainsi que du temps écoulé et du message donnés.
        /// </summary>
        /// <param name="current">Une valeur <see cref="int"/>, le montant en cours.</param>
        /// <param name="target">Une valeur <see cref="int"/>, le montant cible.</param>
        /// <param name="elapsedTime">Une valeur <see cref="TimeSpan"/>, le temps écoulé.</param>
        /// <param name="message">Une valeur <see cref="string"/>, un message.</param>
        public ProgressEventArgs(int current, int target, TimeSpan elapsedTime, string message)
            : this((long)current, (long)target, elapsedTime, message)
        {
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ProgressEventArgs"/> en fonction des montants en cours et cible, ainsi que du temps écoulé et du message donnés.
        /// </summary>
        /// <param name="current">Une valeur <see cref="long"/>, le montant en cours.</param>
        /// <param name="target">Une valeur <see cref="long"/>, le montant cible.</param>
        /// <param name="elapsedTime">Une valeur <see cref="TimeSpan"/>, le temps écoulé.</param>
        /// <param name="message">Une valeur <see cref="string"/>, un message.</param>
        public ProgressEventArgs(long current, long target, TimeSpan elapsedTime, string message)
        {
            // Every constructor ends here. The int overloads widen to long first, so both families
            // store their values the same way.
            _current = current;
            _target = target;
            _elapsedTime = elapsedTime;
            _message = message;
            // Percentage, EstimatedTime and RemainingTime are computed on each read, so changing
            // PercentageDecimals later changes all three.
            _percentageDecimals = DefaultPercentageDecimals;
        }

        /// <summary>
        /// Obtient le montant en cours.
        /// </summary>
        public int Current
        {
            // In an unchecked context the cast keeps only the low 32 bits. Use CurrentLong for
            // amounts above int.MaxValue.
            get { return (int)_current; }
        }

        /// <summary>
        /// Obtient le montant en cours.
        /// </summary>
        public long CurrentLong
        {
            get { return _current; }
        }

        /// <summary>
        /// Obtient le montant cible.
        /// </summary>
        public long Target
        {
            get { return (int)_target; }
        }

        /// <summary>
        /// Obtient le montant cible.
        /// </summary>
        public long TargetLong
        {
            get { return _target; }
        }

        /// <summary>
        /// Obtient le pourcentage de progression.
        /// </summary>
        public decimal Percentage
        {
            // A zero target yields 0 instead of throwing DivideByZeroException. There is no
            // clamping, so current above target gives more than 100. With 2 decimals, 2 of 3 gives
            // 66.67. With 0 decimals, 1 of 8 (12.5) rounds away from zero to 13.
            get { return _target == 0 ? 0 : Decimal.Round(Decimal.Multiply(Decimal.Divide(_current, _target), 100), _percentageDecimals, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Obtient ou définit le nombre de décimales du pourcentage de progression.
        /// </summary>
        public int PercentageDecimals
        {
            get { return _percentageDecimals; }
            // No range check is made here. Decimal.Round accepts only 0 to 28, so any other value
            // makes Percentage throw ArgumentOutOfRangeException on read.
            set { _percentageDecimals = value; }
        }

        /// <summary>
        /// Obtient le temps écoulé.
        /// </summary>
        public TimeSpan ElapsedTime
        {
            get { return _elapsedTime; }
        }

        /// <summary>
        /// Obtient le temps estimé pour atteindre 100% de la progression.
        /// </summary>
        public TimeSpan EstimatedTime
        {
            get
            {
                // This also catches progress that is nonzero but rounds to 0. For example, 1 of
                // 1,000,000 at 2 decimals gives 0.00.
                if (Decimal.Compare(Percentage, 0) == 0)
                {
                    return TimeSpan.Zero;
                }

                // Total = elapsed / (percentage / 100), so 30 s elapsed at 25 gives 120 s. The
                // formula uses the rounded Percentage, so the estimate is only as precise as
                // PercentageDecimals allows.
                return new TimeSpan((long)(Decimal.Divide(_elapsedTime.Ticks, Decimal.Divide(Percentage, 100))));
            }
        }

        /// <summary>
        /// Obtient le temps restant à attendre Avant d'atteindre 100% de la progression.
        /// </summary>
        public TimeSpan RemainingTime
        {
            // 120 s - 30 s = 90 s. With zero percentage EstimatedTime is zero, so this returns the
            // negated elapsed time. Past 100% the result is also negative.
            get { return EstimatedTime - ElapsedTime; }
        }

        /// <summary>
        /// Obtient le message.
        /// </summary>
        public string Message
        {
            get { return _message; }
        }
    }
}
