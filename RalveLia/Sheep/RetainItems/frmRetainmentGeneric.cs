/*
 * Closes the generic Listing base over Retainment and RetainmentFactory, adding no members of its
 * own.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.RetainItems
{
    public class frmRetainmentGeneric : Listing<Retainment, RetainmentFactory>
    {
    }
}
