/*
 * Dialog that reads a whole-number divider and rejects zero, int.MaxValue, or a value already used
 * as an Upper in the given stats list. The same check runs when the editor loses focus and again
 * from Validation, which clears all errors first.
 */
using RalveLia.Data.Cattle;
using ValraLin.Validation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace RalveLia.Cattle.AnimalItems.OnFarmStatistics
{
    public partial class frmAddDivider : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Held by reference from the caller and only read for the duplicate check.
        /// </summary>
        private readonly List<OnFarmStat> stats;

        public frmAddDivider(List<OnFarmStat> stats)
        {
            InitializeComponent();

            this.stats = stats;

            SetHeader("Add On Farm Stats Divider");
            ActiveControl = numDivider;
        }

        public int Divider => numDivider.AsInteger;

        protected override bool Validation()
        {
            ClearAllErrors();

            Divider_Validation();

            return CheckAllValidation();
        }

        private void numDivider_Validating(object sender, CancelEventArgs e)
        {
            Divider_Validation();
        }

        /// <summary>
        /// Clears this editor's error, then stops at the first failing rule, so at most one message
        /// shows.
        /// </summary>
        private void Divider_Validation()
        {
            ClearError(-1, numDivider);

            if (numDivider.AsInteger == 0)
            {
                AddError(-1, new ValidationItem("Please enter the divider"), numDivider, lblDivider);
                return;
            }

            if (numDivider.AsInteger == int.MaxValue)
            {
                AddError(-1, new ValidationItem("Divider is too high"), numDivider, lblDivider);
                return;
            }

            // For example, with an item whose Upper is 6, entering 6 fails here.
            if (stats.Any(item => item.Upper == numDivider.AsInteger))
                AddError(-1, new ValidationItem("Divider already in list"), numDivider, lblDivider);
        }
    }
}
