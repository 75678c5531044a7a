/*
 * Pairs a tag name with a destination string; the parameterless constructor sets both to empty
 * strings for deserialization.
 */
namespace ValraLin.Backup
{
    public class BkTag
    {
        public BkTag()
        {
            Tag = string.Empty;
            Destination = string.Empty;
        }

        public BkTag(string tag, string destination)
        {
            Tag = tag;
            Destination = destination;
        }

        public string Tag { get; set; }
        public string Destination { get; set; }
    }
}
