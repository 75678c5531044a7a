/*
 * Deletes a list of batches only after the user types back a random four-digit code shown in the
 * dialog. The constructor picks the code and writes it and the batch count into the confirmation
 * text. Validation checks the typed code against it. Save then runs Delete and Update on each
 * batch over one connection and commits once at the end.
 */
using ValraLin.Data;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace ValraLin.Dialogs.Batching
{
    public class frmDeleteBatches : EditForm
    {
        #region Fields
        private readonly List<Batch> batches;
        private readonly string securityCode;
        private readonly Func<CyvirenConnection> connection;
        #endregion

        public frmDeleteBatches(List<Batch> batches, Func<CyvirenConnection> connection)
        {
            InitializeComponent();

            this.batches = batches;
            this.connection = connection;

            SetHeader("Delete Batches");

            // The upper bound of Random.Next is exclusive, so the code falls in 1000 to 9998. It
            // always has four digits.
            securityCode = new Random().Next(1000, 9999).ToString();

            // Fills the "[COUNT]" and "1234" placeholders in the designer text. For example, 3
            // batches and code 5821 turn "[COUNT]" into "3" and "1234" into "5821".
            lblConfirmationMessage.Value = ((string)lblConfirmationMessage.Value).Replace("[COUNT]", batches.Count.ToString()).Replace("1234", securityCode);
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            if (txtSecurityCode.Empty())
            {
                AddError(-1, new Validation.ValidationItem("Please enter the security code", 0));
            }
            else if (txtSecurityCode.Text != securityCode)
            {
                AddError(-1, new Validation.ValidationItem("Security code does not match", 0));
            }

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing";

            using (CyvirenConnection conn = connection.Invoke())
            {
                conn.Open(true);
                Status = "Deleting Batches";
                // Every batch goes through the same open connection, so one Commit covers them
                // all.
                foreach (Batch batch in batches)
                {
                    batch.Delete();
                    batch.Update(conn);
                }
                // Commit is reached only if no Delete or Update call threw an exception.
                conn.Commit();
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteBatches));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlBusiness = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.txtSecurityCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBusiness.ClientArea.SuspendLayout();
            this.pnlBusiness.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecurityCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 319);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBusiness
            // 
            // 
            // pnlBusiness.ClientArea
            // 
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtSecurityCode);
            this.pnlBusiness.Location = new System.Drawing.Point(0, 47);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(352, 273);
            this.pnlBusiness.StyleSetName = "DialogPanel";
            this.pnlBusiness.TabIndex = 678;
            this.pnlBusiness.TabStop = false;
            this.pnlBusiness.Tag = "1";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 168);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader2.TabIndex = 680;
            this.dialogSectionHeader2.Title = "Security Code";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 144);
            this.ultraPanel1.TabIndex = 677;
            // 
            // lblConfirmationMessage
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lblConfirmationMessage.Appearance = appearance1;
            this.lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
            this.lblConfirmationMessage.Name = "lblConfirmationMessage";
            this.lblConfirmationMessage.Size = new System.Drawing.Size(336, 128);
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
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 663;
            this.dialogSectionHeader3.Title = "Confirmation";
            // 
            // txtSecurityCode
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 20F;
            appearance2.ForeColor = System.Drawing.Color.Navy;
            appearance2.TextHAlignAsString = "Center";
            this.txtSecurityCode.Appearance = appearance2;
            this.txtSecurityCode.AutoSize = false;
            this.txtSecurityCode.Location = new System.Drawing.Point(93, 208);
            this.txtSecurityCode.MaxLength = 150;
            this.txtSecurityCode.Name = "txtSecurityCode";
            this.txtSecurityCode.NullText = "Enter security code here";
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.Gray;
            this.txtSecurityCode.NullTextAppearance = appearance3;
            this.txtSecurityCode.Size = new System.Drawing.Size(181, 48);
            this.txtSecurityCode.StyleSetName = "Custom";
            this.txtSecurityCode.TabIndex = 5;
            // 
            // frmDeleteBatches
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 367);
            this.Controls.Add(this.pnlBusiness);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "frmDeleteBatches";
            this.SaveText = "Delete";
            this.Text = "Delete Batches";
            this.Theme = ValraLin.Data.Enums.Theme.ThemeB;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBusiness, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBusiness.ClientArea.ResumeLayout(false);
            this.pnlBusiness.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSecurityCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlBusiness;
        private Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSecurityCode;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Controls.DialogSectionHeader dialogSectionHeader2;
    }
}
