namespace RalveLia.Cattle.ConsoleItems.Notes
{
    /// <summary>
    /// The cattle console's animal notes section: the consoles' shared widget (Common.Console.NotesPanel).
    /// </summary>
    public class NotesPanel : RalveLia.Common.Console.NotesPanel
    {
    }
}
