/*
 * Ties the generic event listing base to TB test records and their factory.
 */
using RalveLia.Cattle.EventItems;

namespace RalveLia.Cattle.TbTestItems
{
    public class frmTbTestGeneric : frmEventBase<RalveLia.Data.Cattle.TbTest, RalveLia.Data.Cattle.TbTestFactory>
    { }
}
