/*
 * Plain holder for a herd mark's id, its mark text and a species number.
 */
namespace RalveLia.Importer.JalleVo.ReadEntity
{
    public class JalleVoHerdMark
    {
        public int HerdMarkId { get; set; }
        public string Mark { get; set; }
        public int Species { get; set; }
    }
}
