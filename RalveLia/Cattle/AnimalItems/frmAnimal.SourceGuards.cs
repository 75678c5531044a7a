/*
 * Part of the animal form: holds a static lock object shared by all instances, and a check for
 * whether an animal's eartag is absent from bSource.
 */
using System.Linq;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Data.EntityList;

using RalveLia.Common;

using RalveLia.Cattle;

using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Extensions;
using ValraLin.Data;

namespace RalveLia.Cattle.AnimalItems
{
    public partial class frmAnimal : frmAnimalGeneric, IAnimalListing
    {
        private static readonly object lockObject = new object();

        private bool IsNotInSource(Animal item)
        {
            // Only eartags are compared, with case-sensitive string inequality. If bSource is
            // empty, All returns true, so every item counts as not in source.
            return bSource.All(tag => item.Eartag != tag.Eartag);
        }
    }
}
