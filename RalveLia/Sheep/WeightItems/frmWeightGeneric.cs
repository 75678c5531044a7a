/*
 * Listing form for Weight records; all of its behaviour comes from the generic Listing base,
 * parameterised with WeightFactory.
 */
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Utilities;

namespace RalveLia.Sheep.WeightItems
{
    public class frmWeightGeneric : RalveLia.Common.Forms.Listing<Weight, WeightFactory>
    {
        public frmWeightGeneric() : base()
        {

        }
    }
}
