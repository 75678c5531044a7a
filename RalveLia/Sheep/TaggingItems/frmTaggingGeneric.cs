/*
 * Binds the shared Listing base to Tagging records and TaggingFactory, giving frmTagging a
 * non-generic base type.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Sheep;
using ValraLin.Forms;

namespace RalveLia.Sheep.TaggingItems
{
    public class frmTaggingGeneric : RalveLia.Common.Forms.Listing<Tagging, TaggingFactory>
    {
        public frmTaggingGeneric() : base()
        {
        }
    }
}
