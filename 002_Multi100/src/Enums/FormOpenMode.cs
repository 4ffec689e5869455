namespace Multi_100.Enums
{
    /// <summary>
    /// How a settings form is opened: to add a new item, to view one, or to modify one.
    /// </summary>
    public enum FormOpenMode
    {
        Add,
        View,
        Modify
    }
}
