/*
 * Declares, nested inside the wizard form, named integer constants numbered consecutively from 0
 * to 9, one for each step from BasicDetails to Summary.
 */
using System.Windows.Forms;
using Common.Delegates;
using RalveLia.Data.Nvz;
using RalveLia.Data.Nvz.ManureStorage;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Structures;
namespace RalveLia.Nvz.ManureStorageItems
{
    public partial class frmAddStorage : ValraLin.Forms.WizardForm
    {
        /// <summary>
        /// Because it is private and nested, only frmAddStorage can use these constants, and every
        /// value is unique, so adding a step between two others means renumbering the ones after
        /// it.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Cattle = 1;
            public const int Pigs = 2;
            public const int Poultry = 3;
            public const int Livestock = 4;
            public const int RainWater = 5;
            public const int Reductions = 6;
            public const int Vessels = 7;
            public const int Notes = 8;
            public const int Summary = 9;
        }
    }
}
