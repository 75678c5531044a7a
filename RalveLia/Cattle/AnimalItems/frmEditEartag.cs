/*
 * A dialog that changes one animal's eartag and can carry the new tag over to that animal's
 * offspring. The constructor keeps the original tag and decides whether the offspring option is
 * offered. Validation rejects a tag that is unchanged or already used, and also checks the
 * security code. Save writes the new tag and, if the option is allowed and ticked, rewrites the
 * matching parent fields of each offspring on one connection, committed once at the end.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using ValraLin.Forms;
using ValraLin.Cattle;
using ValraLin.Cattle.EartagItems;
using ValraLin.Data;
using ValraLin.Security;
using ValraLin.Validation;

using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.AnimalItems
{
    public partial class frmEditEartag : EditForm
    {
        private readonly RalveLia.Data.Cattle.Animal animal;
        private readonly string originalTag;
        /// <summary>
        /// Fixed at construction. Save cascades only when this is true, whatever the checkbox says.
        /// </summary>
        private readonly bool allowCascade;

        public frmEditEartag(RalveLia.Data.Cattle.Animal animal)
        {
            InitializeComponent();

            this.animal = animal;
            this.SetHeader("Edit Eartag");

            this.tagEartag.Eartag = animal.Eartag;

            this.pnlCascade.Visible =
                this.allowCascade =
                RalveLia.Data.Cattle.AnimalFactory.ExistAsAnyParent(animal.Eartag);

            // Kept so Validation can detect an unchanged tag, and so Save can still find offspring
            // by the old tag after animal.Eartag is overwritten.
            this.originalTag = animal.Eartag;

            // The "1234" token in the confirmation text is replaced with txtPinCode.PinCode.
            this.lblConfirmationMessage.Value = ((string)lblConfirmationMessage.Value).Replace("1234", this.txtPinCode.PinCode);
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            Eartag_Validation();

            // The duplicate lookup runs only for a changed tag, so the animal's own current tag is
            // never reported as already existing.
            if (this.originalTag == this.tagEartag.Eartag)
            {
                this.AddError(-1, new ValidationItem("Eartag has not been changed"));
            }
            else if (RalveLia.Data.Cattle.AnimalFactory.ExistsEartag(this.tagEartag.Eartag))
            {
                this.AddError(-1, new ValidationItem("Eartag already exists in database"));
            }

            this.AddErrorRange(-1, this.txtPinCode.Validation());

            return CheckAllValidation();
        }

        protected override void  Save()
        {
            this.Status = "Preparing";

            using (PhsConnection conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                this.Status = "Updating Animal";
                this.animal.Eartag = this.tagEartag.Eartag;
                this.animal.Update();

                if (this.allowCascade && this.chkCascade.Checked)
                {
                    // ToList loads every offspring before any of them is updated.
                    foreach (RalveLia.Data.Cattle.Animal a in RalveLia.Data.Cattle.AnimalFactory.LoadAllParentTags(this.originalTag).ToList())
                    {
                        // Every role holding the old tag is replaced for each offspring.
                        if (a.GeneticDam == this.originalTag)
                            a.GeneticDam = this.animal.Eartag;
                        if (a.EtSurrogateDam == this.originalTag)
                            a.EtSurrogateDam = this.animal.Eartag;
                        if (a.Sire == this.originalTag)
                            a.Sire = this.animal.Eartag;
                        if (a.SetOnDam == this.originalTag)
                            a.SetOnDam = this.animal.Eartag;

                        a.Update();
                    }
                }

                conn.Commit();
            }
        }

        private void tagEartag_Validating(object sender, CancelEventArgs e)
        {
            Eartag_Validation();
        }

        private void Eartag_Validation()
        {
            // Clearing group -1 first stops repeated Validating events from piling up the same
            // messages.
            ClearErrors(-1);

            this.AddErrorRange(
                  -1
                , this.tagEartag.Validation()
                , this.tagEartag
                , this.lblEartag
                );
        }
    }
}
