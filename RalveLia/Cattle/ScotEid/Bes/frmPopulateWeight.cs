/*
 * Dialog that fills in weight details across many records at once. It takes a list of weight
 * records, lets the user enter a date, weight, weight type and creep-fed choice, and on OK writes
 * each non-blank field onto every record not marked Complete.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.WebServices.ScotEid.Bes;
using Enums = RalveLia.Data.WebServices.ScotEid.Bes.Enums;
using ValraLin;
using ValraLin.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.ScotEid.Bes
{
    public partial class frmPopulateWeight : EditForm
    {
        private readonly List<BesWeightExtension> weights;

        public frmPopulateWeight(List<BesWeightExtension> weights)
        {
            this.InitializeComponent();

            this.weights = weights;
            this.SetHeader("Populate Weights");

            this.ddWeightType.Populate(Enums.BesWeightType.ValuePairs());
            // The Yes/No codes 1 and 2 are decoded in Save, where only 1 counts as true.
            this.ddCreepFed.Items.Add(1, "Yes");
            this.ddCreepFed.Items.Add(2, "No");
            this.picInfo.Image = ValraLin.Images.Size32x32.Normal.Info;

            // Starting blank means no field is applied unless the user enters a value.
            this.dtpWeight.Clear();
            this.numWeight.Clear();

            this.ActiveControl = this.dtpWeight;
        }

        protected override void Save()
        {
            this.Status = "Updating";

            // Records already marked Complete are left untouched.
            var update = this.weights
                             .Where(item => !item.Complete)
                             .ToList();

            if (!this.dtpWeight.Empty)
            {
                update.ForEach(item => item.WeightDate = this.dtpWeight.Value);
            }
            if (!this.numWeight.Empty)
            {
                update.ForEach(item => item.Weight = this.numWeight.AsInteger);
            }
            if (!this.ddWeightType.Empty)
            {
                update.ForEach(item => item.WeightType = this.ddWeightType.Value);
            }
            if (!this.ddCreepFed.Empty)
            {
                // For example, choosing "No" (2) sets CreepFed to false on each record.
                update.ForEach(item => item.CreepFed = this.ddCreepFed.Value == 1);
            }
        }

        /// <summary>
        /// KeyUp from all four editors goes to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
#pragma warning restore 1591
