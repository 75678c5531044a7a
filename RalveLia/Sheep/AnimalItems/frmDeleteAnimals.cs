/*
 * Implements a confirmation dialog that deletes a given list of animals. When the form is shown, a
 * background worker checks each animal with IndividualTagFactory.Exists. If any match, a panel
 * listing their eartags is shown. Otherwise the confirmation panel appears and the save button is
 * labelled "Delete". Validation then requires a valid PIN entry and a typed quantity equal to the
 * number of animals. Save deletes them all on one connection and commits.
 */
using Farm = RalveLia.Data.Db.Farm;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Sales;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.AnimalItems
{
    public class frmDeleteAnimals : EditForm
    {
        /// <summary>
        /// The animals to delete, supplied by the caller; the typed quantity is checked against its
        /// count.
        /// </summary>
        private readonly List<Animal> animals;

        private System.ComponentModel.IContainer components;
        private UltraPanel pnlConfirm;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private UltraFormattedLinkLabel lblConfirmationMessage;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private NumberEditor numQty;
        private System.ComponentModel.BackgroundWorker validationWorker;
        private UltraPanel pnlInvalid;
        private UltraPanel ultraPanel5;
      
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private UltraFormattedLinkLabel lnkInvalid;
        private PinEditor txtPinCode;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmDeleteAnimals(List<Animal> animals)
            : base()
        {
            InitializeComponent();
            this.animals = animals;

            SetHeader("Delete Animals");

            // Puts the PIN held by txtPinCode in place of the placeholder text "1234" in the
            // confirmation message, so the user sees the code to enter.
            lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
            // Starts the quantity empty, so the user has to type the count rather than accept a
            // default.
            numQty.Clear();
        }

        /// <summary>
        /// Validate the user input.
        /// </summary>
        /// <returns></returns>
        protected override bool Validation()
        {
            // Errors are cleared first so that messages from an earlier attempt do not stay after
            // the input has been corrected.
            ClearAllErrors();

            AddErrorRange(-1, txtPinCode.Validation());

            if (numQty.Empty)
            {
                AddError(-1, new ValidationItem("Please confirm the quantity to delete", 0));
            }
            else if (numQty.AsInteger != animals.Count)
            {
                AddError(-1, new ValidationItem("The quantity entered does not match the selected animals", 0));
            }

            return CheckAllValidation();
        }

        /// <summary>
        /// Save the transaction.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing";

            // The connection is opened with true and committed only after every animal is deleted;
            // an exception in the loop skips the Commit call.
            using (PhsConnection connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Deleting Animals";

                // Iterates a copy of the list, so the loop does not enumerate animals directly
                // while deletions run.
                foreach (var animal in animals.ToList())
                {
                    animal.DeleteAndUpdate();
                }
                connection.Commit();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // RunWorkerAsync throws if the worker is already running, so a second Shown event must
            // not start it again.
            if (!validationWorker.IsBusy)
                validationWorker.RunWorkerAsync();
        }
        
        private void validationWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Status = "Checking Animals";

            List<string> eartags = new List<string>();

            using (PhsConnection connection = Farm.Connection.DbConnection)
            {
                connection.Open();
                foreach (var animal in animals)
                {
                    // Only animals for which Exists returns true add their eartag; an empty result
                    // means nothing blocks the delete.
                    if (IndividualTagFactory.Exists(animal.AnimalId))
                    {
                        eartags.Add(animal.Eartag);
                    }
                }
            }

            e.Result = eartags;            
        }

        private void validationWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            
            // On failure neither panel is made visible and the "Checking Animals" status is left
            // in place.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            var eartags = (List<string>) e.Result;
            if (eartags.Any())
            {
                // The template already puts a bullet before [TAGS], so tags A and B render as "•
                // A<br/>• B", one per line.
                lnkInvalid.Replace("[TAGS]", string.Join("<br/>• ", eartags));
                pnlInvalid.Visible = true;
            }
            else
            {
                pnlConfirm.Visible = true;
                // SaveText is blank from the designer and is set here only when no animal was
                // flagged.
                SaveText = "Delete";
            }

            Status = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteAnimals));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.pnlConfirm = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.validationWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlInvalid = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkInvalid = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
            this.pnlButtons.SuspendLayout();
            this.pnlConfirm.ClientArea.SuspendLayout();
            this.pnlConfirm.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlInvalid.ClientArea.SuspendLayout();
            this.pnlInvalid.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(367, 48);
            // 
            // pnlConfirm
            // 
            this.pnlConfirm.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlConfirm.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlConfirm.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlConfirm.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlConfirm.Location = new System.Drawing.Point(0, 48);
            this.pnlConfirm.Name = "pnlConfirm";
            this.pnlConfirm.Size = new System.Drawing.Size(367, 416);
            this.pnlConfirm.StyleSetName = "DialogPanel";
            this.pnlConfirm.TabIndex = 678;
            this.pnlConfirm.TabStop = false;
            this.pnlConfirm.Tag = "1";
            this.pnlConfirm.Visible = false;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.numQty);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtPinCode);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 184);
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
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 160);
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
            this.ultraPanel1.Size = new System.Drawing.Size(367, 136);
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
            this.lblConfirmationMessage.Size = new System.Drawing.Size(352, 120);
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
            // validationWorker
            // 
            this.validationWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.validationWorker_DoWork);
            this.validationWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.validationWorker_RunWorkerCompleted);
            // 
            // pnlInvalid
            // 
            this.pnlInvalid.ClientArea.Controls.Add(this.ultraPanel5);
            this.pnlInvalid.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlInvalid.Location = new System.Drawing.Point(0, 48);
            this.pnlInvalid.Name = "pnlInvalid";
            this.pnlInvalid.Size = new System.Drawing.Size(367, 416);
            this.pnlInvalid.StyleSetName = "DialogPanel";
            this.pnlInvalid.TabIndex = 679;
            this.pnlInvalid.TabStop = false;
            this.pnlInvalid.Tag = "1";
            this.pnlInvalid.Visible = false;
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.AutoScroll = true;
            this.ultraPanel5.ClientArea.Controls.Add(this.lnkInvalid);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(367, 392);
            this.ultraPanel5.TabIndex = 677;
            // 
            // lnkInvalid
            // 
            appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            appearance4.TextVAlignAsString = "Middle";
            this.lnkInvalid.Appearance = appearance4;
            this.lnkInvalid.AutoSize = true;
            this.lnkInvalid.Location = new System.Drawing.Point(8, 56);
            this.lnkInvalid.MaximumSize = new System.Drawing.Size(352, 20000);
            this.lnkInvalid.MinimumSize = new System.Drawing.Size(352, 0);
            this.lnkInvalid.Name = "lnkInvalid";
            this.lnkInvalid.Size = new System.Drawing.Size(352, 16);
            this.lnkInvalid.StyleSetName = "ChoiceLabel";
            this.lnkInvalid.TabIndex = 664;
            this.lnkInvalid.TabStop = true;
            this.lnkInvalid.UseAppStyling = false;
            this.lnkInvalid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkInvalid.Value = "<p style=\"text-align:Left;\"><span style=\"font-weight:bold;\"><span style=\"font-family:Arial; font-style:normal; font-weight:normal;\">• [TAGS]</span><br/></span></p>";
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 9.75F;
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance5;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(352, 48);
            this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 664;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader4.TabIndex = 663;
            this.dialogSectionHeader4.Title = "Delete Cancelled";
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
            this.ClientSize = new System.Drawing.Size(367, 511);
            this.Controls.Add(this.pnlConfirm);
            this.Controls.Add(this.pnlInvalid);
            this.Name = "frmDeleteAnimals";
            this.SaveText = "";
            this.Text = "Delete Animals";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlInvalid, 0);
            this.Controls.SetChildIndex(this.pnlConfirm, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlConfirm.ClientArea.ResumeLayout(false);
            this.pnlConfirm.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlInvalid.ClientArea.ResumeLayout(false);
            this.pnlInvalid.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ClientArea.PerformLayout();
            this.ultraPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
