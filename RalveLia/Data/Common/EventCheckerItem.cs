namespace RalveLia.Data.Common
{
    /// <summary>One field compared across the records being entered together.</summary>
    public class EventCheckerItem
    {
        public EventCheckerItem(string name, bool match)
        {
            Name = name;
            Match = match;
        }

        public int Check { get; set; }
        public string Name { get; }
        /// <summary>True when every record holds the same value.</summary>
        public bool Match { get; }
    }
}
