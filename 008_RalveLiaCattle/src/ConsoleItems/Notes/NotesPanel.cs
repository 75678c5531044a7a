namespace RalveLia.Cattle.ConsoleItems.Notes
{
    /// <summary>
    /// The cattle console's animal notes section: the same widget as the sheep console's.
    /// </summary>
    public class NotesPanel : RalveLia.Sheep.ConsoleItems.Notes.NotesPanel
    {
    }
}
