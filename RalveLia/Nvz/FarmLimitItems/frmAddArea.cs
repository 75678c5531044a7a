/*
 * Dialog that collects a name, reference and size for a new Area in the zone passed to its
 * constructor. Validation clears earlier errors, rechecks the size and requires a name or a
 * reference. Save then builds the Area from the three inputs.
 */
using RalveLia.Controls;
using RalveLia.Data;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Nvz.FarmLimit;
using RalveLia.Data.Crops.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Phs = ValraLin;
using PhsData = ValraLin.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using ValraLin;

namespace RalveLia.Nvz.FarmLimitItems
{
    public partial class frmAddArea : Phs.Forms.EditForm
    {
        /// <summary>
        /// Stays null until Save runs, so callers should read it only after a successful save.
        /// </summary>
        public Area Area { get; private set; }

        private readonly int nvzone;

        public frmAddArea(int nvzone)
        {
            InitializeComponent();

            this.nvzone = nvzone;

            this.SetHeader("Add Area", NvzActionProgramme.ToString(nvzone));

            ActiveControl = txtName;
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            // Rerun here so a zero size is caught even if the size field never fired its
            // Validating event.
            Size_Validation();

            // Either field alone passes, and the error is shown against the name field.
            if (txtName.Empty() && txtReference.Empty())
            {
                AddError(-1, new ValidationItem("Please enter either a name or reference", ValraLin.Data.Validation.Severity.Error), txtName, lblName);
            }

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Area = new Area
            {
                NvZone = nvzone,
                AreaName = txtName.Text,
                AreaReference = txtReference.Text,
                AreaSize = numSize.Value
            };
        }

        private void numSize_Validating(object sender, CancelEventArgs e)
        {
            Size_Validation();
        }

        private void Size_Validation()
        {
            // Clear first so a corrected size, such as 2.5 after 0, removes the earlier error.
            ClearError(-1, numSize);

            if (numSize.Value == 0)
                AddError(-1, ValidationMessage.MissingEnter("Size"), numSize, lblSize);
        }

        /// <summary>
        /// Shared KeyUp handler for all three inputs.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {

            NavigateControl(sender, e);
        }
    }
}
