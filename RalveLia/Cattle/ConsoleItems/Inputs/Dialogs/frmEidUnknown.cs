/*
 * Shows a chip number that matched no animal and links it to an animal the user picks. Clicking
 * the message link opens an animal search; on OK it reveals the hidden create panel, enlarges the
 * form and enables saving. The find button inside that panel only swaps the chosen animal. Save
 * then writes a tag-bucket entry pairing the chip with the animal's official eartag, plus the
 * edited management tag, so it relies on Animal having been set by one of those searches.
 */
using System;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.ConsoleItems.Inputs.Dialogs
{
    public partial class frmEidUnknown : ValraLin.Forms.EditForm
    {
        private readonly string chipNumber;


        public frmEidUnknown(string chipNumber)
        {
            InitializeComponent();

            this.chipNumber = chipNumber;

            SetHeader("Tag Bucket");

            // The message resource holds the literal placeholder "1234", swapped here for the
            // actual chip number.
            lblMessage.Value = ((string)lblMessage.Value).Replace("1234", chipNumber);
            lblChipNumber.Text = chipNumber;
        }


        public Animal Animal { get; private set; }


        protected override void Save()
        {
            // Attempts to save the Business Objects
            Status = "Preparing";

            var tagbucket = new TagBucket
            {
                EidChipNumber = chipNumber.ToUpper().PadLeft(16, '0'),
                OfficialTag = Animal.Eartag.ToUpper()
            };
            Animal.ManagementTag = txtMTag.Text;

            using (var cn = Db.Farm.Connection.DbConnection)
            {
                // The updates run between Open and Commit on this one connection, so the tag
                // bucket and the animal change are committed together.
                cn.Open(true);

                // Save
                Status = "Saving Tag Bucket";
                tagbucket.Update();
                Animal.Update();
                Animal.ReSync();

                cn.Commit();
            }
        }


        private void lblConfirmationMessage_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Stops the label from following the link itself, so the click only opens the animal
            // search.
            e.OpenLink = false;

            using (var frm = new frmFindAnimal(0))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Height = 454;
                    pnlCreate.Visible = true;
                    Animal = frm.Selected;
                    lblEartag.Eartag = frm.Selected.Eartag;
                    txtMTag.Text = Animal.ManagementTag;
                    SaveText = "Save";
                }
            }
        }


        /// <summary>
        /// Shown only once the create panel is visible, so it just replaces the animal and leaves
        /// form size and save text as they are.
        /// </summary>
        private void btnFindEartag_Click(object sender, EventArgs e)
        {
            using (var frm = new frmFindAnimal(0))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Animal = frm.Selected;
                    lblEartag.Eartag = frm.Selected.Eartag;
                    txtMTag.Text = Animal.ManagementTag;
                }
            }
        }
    }
}
