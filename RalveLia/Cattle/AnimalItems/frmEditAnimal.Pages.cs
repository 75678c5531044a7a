/*
 * Gives the animal editing form's pages fixed integer numbers, basic details at zero and pedigree
 * at one.
 */
using ValraLin.Controls.Validators;
using ValraLin.Forms;

using RalveLia.Common;
using RalveLia.Data.BaseObjects;

namespace RalveLia.Cattle.AnimalItems
{
    public partial class frmEditAnimal : EditTabForm
    {
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Pedigree = 1;
        }
    }
}
