/*
 * Gives each page of the treatment wizard a fixed integer index, then two enums that expose those
 * indexes under other names. Because both enums take their values from the constants, changing a
 * constant moves every name tied to it.
 */
using System.Web.Configuration;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.Reports;
using RalveLia.Common.Collections.Generic;
using RalveLia.Common.HelperClasses;
using RalveLia.Common.TreatmentCalculations;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Common;
using RalveLia.Data.Stock;
using RalveLia.Stock.MedicineItems;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Common.EventArguments;
using ValraLin.Common.HelperClasses;
using ValraLin.Controls;
using ValraLin.Data.General.Databases;
using ValraLin.Data.Veterinary;
using ValraLin.Data.SQL;
using ValraLin.Forms;
using Contract = System.Diagnostics.Contracts.Contract;

namespace RalveLia.Cattle.TreatmentItems
{
    public partial class frmAddTreatment : WizardForm
    {
        #region Wizard Pages

        /// <summary>
        /// Indexes run from 0 to 8 with no gaps, in the order the wizard shows its pages.
        /// </summary>
        private static class Page
        {
            public const int TreatmentType = 0;
            public const int BasicDetails  = 1;
            public const int Course        = 2;
            public const int Milk          = 3; //comes after course, but before animals so that we know how long the animal is off milk & milk can be withheld
            public const int Animals       = 4;
            public const int Stock         = 5;
            public const int Vet           = 6;
            public const int Notes         = 7;
            public const int Summary       = 8;
        }

        /// <summary>
        /// The page indexes under the names the other parts of this form use.
        /// </summary>
        private enum WizardPage
        {
            /// <summary>
            /// Has no member for the treatment type page (0), so casting 0 to this enum gives an
            /// unnamed value.
            /// </summary>
            BasicDetails = Page.BasicDetails, CourseDetails = Page.Course, DairyDetails = Page.Milk, Animals = Page.Animals,
            Medicine = Page.Stock, VetMedicine = Page.Vet, Notes = Page.Notes, Summary = Page.Summary
        }

        /// <summary>
        /// Has no members for the course (2) or milk (3) pages; for example, (WizardPageType)3 has
        /// no name, while (WizardPage)3 is DairyDetails.
        /// </summary>
        private enum WizardPageType
        {
            Treatment = Page.TreatmentType, BasicDetails = Page.BasicDetails, Animals = Page.Animals, Stock = Page.Stock,
            VetMedicine = Page.Vet, Notes = Page.Notes, Summary = Page.Summary
        }

        #endregion
    }
}
