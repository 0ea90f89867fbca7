namespace BelsaTra.App.Options
{
    /// <summary>
    /// The panels of the options dialog.
    /// </summary>
    [System.Flags]
    public enum OptionPanels
    {
        General = 1,
        Workflow = 2
    }
}
