namespace Pro.Events
{
    /// <summary>
    /// Représente la méthode qui recevra les évènements de progression.
    /// </summary>
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    /// <summary>
    /// Représente la méthode qui recevra les évènements de fin de progression.
    /// </summary>
    public delegate void ProgressEndEventHandler(object sender, ProgressEndEventArgs e);
}
