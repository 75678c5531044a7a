/*
 * Holds a From and To integer pair and nothing else.
 */
namespace RalveLia.Importer.JalleVo.ReadEntity
{
    public class JalleVoRetainmentTypes
    {
        public int From { get; set; }

        public int To { get; set; }
    }
}
