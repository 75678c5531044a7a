namespace RalveLia.Data.Contacts
{
    /// <summary>
    /// The locations a movement goes from and to, as picked on the movement type screen; -1 where none is picked.
    /// </summary>
    public class Transit
    {
        public Transit(int from, int to)
        {
            From = from;
            To = to;
        }

        public int From { get; }
        public int To { get; }
    }
}
