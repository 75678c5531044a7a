/*
 * Closes the generic Listing base over Animal and AnimalFactory, giving frmAnimal a non-generic
 * base class to derive from.
 */
using System.Windows.Forms;

using RalveLia.Common;
using RalveLia.Common.Forms;
using RalveLia.Common.Forms.Controls;
using RalveLia.Common.Forms.FilterSort;

using RalveLia.Data;
using RalveLia.Data.Base;
using RalveLia.Data.Cattle;
using RalveLia.Data.Users.EntityClasses;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data.EntityList;

namespace RalveLia.Cattle.AnimalItems
{
    public class frmAnimalGeneric : Listing<Animal, AnimalFactory>
    {
        #region Constructors
        /// <summary>
        /// Adds no setup of its own; all initialisation comes from the Listing base.
        /// </summary>
        public frmAnimalGeneric() { }
        #endregion
    }
}
