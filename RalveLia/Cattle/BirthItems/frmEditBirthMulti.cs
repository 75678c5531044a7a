/*
 * Edits several births at once. The constructor fills in birth location and weight from the first
 * birth, and leaves each field's checkbox ticked only when every birth shares that value. Save
 * copies only the ticked fields onto every birth. It then updates each birth and resyncs its
 * animal inside one opened connection before committing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Utilities;
using ValraLin.Validation;

namespace RalveLia.Cattle.BirthItems
{
    public partial class frmEditBirthMulti : EditForm
    {
        public List<Data.Cattle.Birth> Births { get; }

        /// <summary>
        /// The list must hold at least one birth, because First throws on an empty sequence. Save
        /// later changes and stores these same list entries.
        /// </summary>
        public frmEditBirthMulti(List<Data.Cattle.Birth> births)
        {
            InitializeComponent();
            this.Births = births;
            SetHeader("Edit Multiple Births");

            // Populate fields with first birth values
            Birth first = births.First();

            // Clear selection if it's not the same on all records
            foreach (Birth birth in births) {
                Event ev = birth;

                // Comparing the first birth with itself never unticks a box. For example, weights
                // 30, 30 and 32 untick chkBirthWeight, so the weight editor is not filled in and
                // Save leaves all three weights unchanged.
                if (ev.MovedTo != first.MovedTo) {
                    chkBirthLocation.Checked = false;
                }

                if (ev.Weight != first.Weight) {
                    chkBirthWeight.Checked = false;
                }
            }

            if (chkBirthLocation.Checked) {
                ddBirthLocation.LocationId = first.MovedTo;
            }

            if (chkBirthWeight.Checked) {
                numBirthWeight.Value = first.Weight;
            }

            ActiveControl = chkBirthLocation; // For the navigation control
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            BirthLocation_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            foreach (Birth birth in Births) {
                if (chkBirthLocation.Checked) {
                    birth.MovedTo = ddBirthLocation.LocationId;
                }

                if (chkBirthWeight.Checked) {
                    birth.Weight = numBirthWeight.AsDecimal;
                }
            }

            // There are two progress steps per birth, one for Update and one for ReSync, so three
            // births give six steps.
            ProgressStart(Births.Count * 2);

            using (var con = Data.Db.Farm.Connection.DbConnection) {
                con.Open(true);
                foreach (Birth birth in Births) {
                    birth.Update();
                    ProgressOne();
                }

                // Animals are resynced only after every birth has been updated, and all of this
                // happens before Commit.
                foreach (Birth birth in Births) {
                    birth.Animal.ReSync();
                    ProgressOne();
                }

                con.Commit();
            }
        }

        #region Validations..
        private void ddBirthLocation_Validating(object sender, CancelEventArgs e)
        {
            BirthLocation_Validation();
        }

        private void BirthLocation_Validation()
        {
            // Clearing first removes a stale error once a location is chosen or the box is
            // unticked. An unticked box skips the check entirely.
            ClearError(-1, ddBirthLocation);
            if (chkBirthLocation.Checked && ddBirthLocation.Empty) {
                AddError(-1, ValidationMessage.MissingSelect("Birth location"), ddBirthLocation, lblBirthLocation);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion
    }
}
