/*
 * Plain holder that pairs a breed code with its name.
 */
using ValraLin;

namespace RalveLia.Importer.JalleVo.ReadEntity
{
    public class JalleVoBreed
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
