/*
 * Gives each of ten pages a fixed integer position from 0 to 9, and an enum built from the same
 * values so code can switch on a page by name.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using ValraLin;

namespace RalveLia.Cattle.BirthItems
{
    public partial class frmAddBirth : ValraLin.Forms.WizardForm
    {
        /// <summary>
        /// The constants run consecutively from 0 in display order, so inserting or reordering a
        /// page shifts every later index, and WizIndex moves with them.
        /// </summary>
        private static class Page
        {
            public const int Date = 0;
            public const int BasicDetails = 1;
            public const int Calving = 2;
            public const int Pedigree = 3;
            public const int Flags = 4;
            public const int Death = 5;
            public const int CowDeath = 6;
            public const int BreedSociety = 7;
            public const int Notes = 8;
            public const int Summary = 9;
        }

        /// <summary>The wizard pages by their Page index, for switching on a page.</summary>
        private enum WizIndex
        {
            /// <summary>
            /// Some enum names differ from their Page constants: Calf is Page.Calving (2) and
            /// CalfDeath is Page.Death (5), so casting the integer 5 gives WizIndex.CalfDeath.
            /// </summary>
            Date = Page.Date, Basic = Page.BasicDetails, Calf = Page.Calving, Pedigree = Page.Pedigree, Flags = Page.Flags,
            CalfDeath = Page.Death, CowDeath = Page.CowDeath, BreedSociety = Page.BreedSociety, Notes = Page.Notes, Summary = Page.Summary
        }
    }
}
