/*
 * Binds the shared Listing base to Missing records and MissingFactory.
 */
namespace RalveLia.Sheep.MissingItems
{
    using RalveLia.Common.Forms;

    public class frmMissingGeneric : Listing<Data.Sheep.Missing, Data.Sheep.MissingFactory>
    {
    }
}
