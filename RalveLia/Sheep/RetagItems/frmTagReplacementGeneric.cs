/*
 * Retag listing form; the Listing base with RetagFactory supplies all behaviour, as the
 * constructor adds nothing.
 */
using RalveLia.Common;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.RetagItems
{
    public class frmTagReplacementGeneric : Common.Forms.Listing<Retag, RetagFactory>
    {
        #region Constructor

        public frmTagReplacementGeneric() : base()
        {
        }

        #endregion
    }
}
