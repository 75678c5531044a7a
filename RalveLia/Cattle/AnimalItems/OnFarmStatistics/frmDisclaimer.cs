/*
 * Terms dialog: Validation passes only when optAgree is set, and Save then records acceptance in
 * the cattle settings and persists them.
 */
using ValraLin.Data.Enums;
using ValraLin.Validation;

namespace RalveLia.Cattle.AnimalItems.OnFarmStatistics
{
    public partial class frmDisclaimer : ValraLin.Forms.EditForm
    {
        public frmDisclaimer()
        {
            InitializeComponent();

            SetHeader("Cattle On Farm At Stats");
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            if (!optAgree.Value)
                AddError(-1, new ValidationItem("You must agree to these terms and conditions to continue"), optAgree);

            return CheckAllValidation();
        }

        protected override void Save()
        {
            // The flag is set in memory first, so the following Save call writes it out.
            Data.Settings.Cattle.OnFarmStatsDisclaimer = true;
            Data.Settings.Cattle.Save();
        }
    }
}
