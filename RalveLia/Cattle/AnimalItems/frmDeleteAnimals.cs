/*
 * A confirmation dialog that deletes a given list of animals after the user repeats a PIN check
 * and the exact animal count. The constructor fills the confirmation text and clears the quantity
 * box. Validation fails unless the PIN check passes and the typed quantity equals the list's
 * count. Save opens one connection, writes an archive row per animal and then deletes that animal,
 * and commits once after the loop.
 */
using RalveLia.Data;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.AnimalItems
{
    public class frmDeleteAnimals : EditForm
    {
        private readonly List<Animal> animals;

        #region IContainer

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion IContainer

        private Infragistics.Win.Misc.UltraPanel pnlBusiness;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
        private ValraLin.Controls.Editors.PinEditor txtPinCode;

        public frmDeleteAnimals(List<Animal> animals)
        {
            InitializeComponent();
            this.animals = animals;

            SetHeader("Delete Animals");

            // The resource text holds placeholders: the literal 1234 becomes the PIN editor's
            // current code, and [COUNT] becomes the list size, so 3 animals show "3".
            lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
            lblConfirmationMessage.Replace("[COUNT]", animals.Count.ToString());

            // Starting empty forces the user to type the count, since an empty box fails
            // validation.
            numQty.Clear();
        }

        /// <summary>
        /// Validates the entry form correct through a series of error checks
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            AddErrorRange(-1, txtPinCode.Validation());

            // Empty and mismatch are reported separately; with 5 animals selected, typing 4 fails.
            if (numQty.Empty)
            {
                AddError(-1, new ValraLin.Validation.ValidationItem("Please confirm the quantity to delete"));
            }
            else if (numQty.AsInteger != animals.Count)
            {
                AddError(-1, new ValraLin.Validation.ValidationItem("The quantity entered does not match the selected animals"));
            }

            return CheckAllValidation();
        }

        /// <summary>
        /// Save entry form
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing";
            // One id, formatted as 32 hex digits without hyphens, ties together every archive row
            // written in this run.
            var group = Guid.NewGuid().ToString("N");

            using (var cn = Db.Farm.Connection.DbConnection)
            {
                cn.Open(true);

                Status = "Deleting Animals";
                // The progress total equals the animal count, advanced once per animal.
                ProgressStart(animals.Count);

                //archive the data
                foreach(var animal in animals.ToList())
                {
                    // The loop walks a ToList snapshot. Each archive row is written before its
                    // animal is deleted, so the tags and breed are still readable.
                    new AnimalDelete
                    {
                        DeleteTimestamp = DateTime.Now,
                        GroupId = group,
                        ComputerName = Environment.MachineName.Truncate(255),
                        //archive data
                        AnimalId = animal.AnimalId,
                        Eartag = animal.Eartag,
                        ManagementTag = animal.ManagementTag,
                        Breed = animal.Breed,
                    }.Update();

                    animal.DeleteAndUpdate();

                    ProgressOne();
                }

                // The commit happens only after every animal has been archived and deleted.
                cn.Commit();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The panels dock Top and are added in reverse of their on-screen order.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteAnimals));
            this.pnlBusiness = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
            this.pnlButtons.SuspendLayout();
            this.pnlBusiness.ClientArea.SuspendLayout();
            this.pnlBusiness.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
            this.SuspendLayout();
            //
            // pnlButtons
            //
            this.pnlButtons.Size = new System.Drawing.Size(367, 48);
            //
            // pnlBusiness
            //
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBusiness.Location = new System.Drawing.Point(0, 47);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(367, 416);
            this.pnlBusiness.StyleSetName = "DialogPanel";
            this.pnlBusiness.TabIndex = 678;
            this.pnlBusiness.TabStop = false;
            this.pnlBusiness.Tag = "1";
            //
            // ultraPanel2
            //
            this.ultraPanel2.ClientArea.Controls.Add(this.numQty);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtPinCode);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 192);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(367, 136);
            this.ultraPanel2.TabIndex = 678;
            //
            // numQty
            //
            this.numQty.AllowNull = true;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 20F;
            appearance1.ForeColor = System.Drawing.Color.Navy;
            appearance1.TextHAlignAsString = "Center";
            this.numQty.Appearance = appearance1;
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(93, 72);
            this.numQty.MaxLength = 10;
            this.numQty.Name = "numQty";
            this.numQty.NullText = "Enter quantity here";
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.SizeInPoints = 10F;
            appearance2.ForeColor = System.Drawing.Color.Gray;
            this.numQty.NullTextAppearance = appearance2;
            this.numQty.Size = new System.Drawing.Size(181, 48);
            this.numQty.StyleSetName = "Custom";
            this.numQty.TabIndex = 7;
            //
            // dialogSectionHeader1
            //
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 168);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader1.TabIndex = 679;
            this.dialogSectionHeader1.Title = "Security checks";
            //
            // ultraPanel1
            //
            this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(367, 144);
            this.ultraPanel1.TabIndex = 677;
            //
            // lblConfirmationMessage
            //
            appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            appearance3.TextVAlignAsString = "Middle";
            this.lblConfirmationMessage.Appearance = appearance3;
            this.lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
            this.lblConfirmationMessage.Name = "lblConfirmationMessage";
            this.lblConfirmationMessage.Size = new System.Drawing.Size(352, 128);
            this.lblConfirmationMessage.StyleSetName = "ChoiceLabel";
            this.lblConfirmationMessage.TabIndex = 664;
            this.lblConfirmationMessage.TabStop = true;
            this.lblConfirmationMessage.UseAppStyling = false;
            this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
            //
            // dialogSectionHeader3
            //
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader3.TabIndex = 663;
            this.dialogSectionHeader3.Title = "Confirmation";
            //
            // txtPinCode
            //
            this.txtPinCode.Location = new System.Drawing.Point(93, 16);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(181, 48);
            this.txtPinCode.TabIndex = 685;
            //
            // frmDeleteAnimals
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(367, 510);
            this.Controls.Add(this.pnlBusiness);
            this.Name = "frmDeleteAnimals";
            this.SaveText = "Delete";
            this.Text = "Delete Animals";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBusiness, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBusiness.ClientArea.ResumeLayout(false);
            this.pnlBusiness.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
