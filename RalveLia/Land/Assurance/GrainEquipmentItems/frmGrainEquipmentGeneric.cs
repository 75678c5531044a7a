/*
 * Declares an empty form whose behavior all comes from Listing, closed over GrainEquipment and
 * GrainEquipmentFactory.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Land.Assurance;

namespace RalveLia.Land.Assurance.GrainEquipmentItems
{
    public class frmGrainEquipmentGeneric :
                  Listing<GrainEquipment, GrainEquipmentFactory>
    {
    }
}
