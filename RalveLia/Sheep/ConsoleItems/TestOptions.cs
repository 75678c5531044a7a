namespace RalveLia.ConsoleItems
{
    /// <summary>
    /// Console input panel types. frmConsole matches a panel's type against the layout's stack
    /// index, so each value equals its InputCreator index.
    /// </summary>
    public enum TestOptions
    {
        Weight = 1,
        Scan = 2,
        BodyCondition = 3
    }
}
