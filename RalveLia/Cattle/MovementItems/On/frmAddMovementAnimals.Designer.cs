namespace RalveLia.Cattle.MovementItems.On
{
        partial class frmAddMovementAnimals
        {
                /// <summary>
                /// Required designer variable.
                /// </summary>
                private System.ComponentModel.IContainer components = null;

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

                #region Windows Form Designer generated code

                /// <summary>
                /// Required method for Designer support - do not modify
                /// the contents of this method with the code editor.
                /// </summary>
                private void InitializeComponent()
                {
                        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddMovementAnimals));
                        this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
                        this.chkUseSelected = new ValraLin.Controls.Editors.YesNoRadio();
                        this.lblQuestion = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
                        this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
                        this.pnlButtons.SuspendLayout();
                        this.pnlBasicDetails.ClientArea.SuspendLayout();
                        this.pnlBasicDetails.SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.chkUseSelected)).BeginInit();
                        this.SuspendLayout();
                        // 
                        // pnlButtons
                        // 
                        this.pnlButtons.Location = new System.Drawing.Point(0, 271);
                        this.pnlButtons.Size = new System.Drawing.Size(360, 48);
                        this.pnlButtons.StyleSetName = "PrintScreen";
                        // 
                        // pnlBasicDetails
                        // 
                        this.pnlBasicDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                        // 
                        // pnlBasicDetails.ClientArea
                        // 
                        this.pnlBasicDetails.ClientArea.Controls.Add(this.chkUseSelected);
                        this.pnlBasicDetails.ClientArea.Controls.Add(this.lblQuestion);
                        this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader6);
                        this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
                        this.pnlBasicDetails.Name = "pnlBasicDetails";
                        this.pnlBasicDetails.Size = new System.Drawing.Size(360, 224);
                        this.pnlBasicDetails.StyleSetName = "DialogPanel";
                        this.pnlBasicDetails.TabIndex = 1;
                        // 
                        // chkUseSelected
                        // 
                        this.chkUseSelected.Location = new System.Drawing.Point(136, 136);
                        this.chkUseSelected.Name = "chkUseSelected";
                        this.chkUseSelected.Size = new System.Drawing.Size(96, 23);
                        this.chkUseSelected.TabIndex = 681;
                        this.chkUseSelected.Validating += new System.ComponentModel.CancelEventHandler(this.chkUseSelected_Validating);
                        // 
                        // lblQuestion
                        // 
                        appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
                        appearance1.FontData.BoldAsString = "False";
                        appearance1.FontData.ItalicAsString = "False";
                        appearance1.FontData.Name = "Arial";
                        appearance1.FontData.SizeInPoints = 9.75F;
                        appearance1.FontData.StrikeoutAsString = "False";
                        appearance1.FontData.UnderlineAsString = "False";
                        appearance1.TextVAlignAsString = "Middle";
                        this.lblQuestion.Appearance = appearance1;
                        this.lblQuestion.Location = new System.Drawing.Point(8, 56);
                        this.lblQuestion.Name = "lblQuestion";
                        this.lblQuestion.Size = new System.Drawing.Size(344, 72);
                        this.lblQuestion.StyleSetName = "ChoiceLabel";
                        this.lblQuestion.TabIndex = 680;
                        this.lblQuestion.TabStop = true;
                        this.lblQuestion.UseAppStyling = false;
                        this.lblQuestion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                        this.lblQuestion.Value = resources.GetString("lblQuestion.Value");
                        // 
                        // dialogSectionHeader6
                        // 
                        this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
                        this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
                        this.dialogSectionHeader6.Name = "dialogSectionHeader6";
                        this.dialogSectionHeader6.Size = new System.Drawing.Size(360, 24);
                        this.dialogSectionHeader6.TabIndex = 679;
                        this.dialogSectionHeader6.Title = "Animals";
                        // 
                        // frmAddMovementAnimals
                        // 
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                        this.ClientSize = new System.Drawing.Size(360, 319);
                        this.Controls.Add(this.pnlBasicDetails);
                        this.Motif = ValraLin.Forms.BaseDialog.MotifType.Mint;
                        this.Name = "frmAddMovementAnimals";
                        this.SaveText = "OK";
                        this.Text = "Cattle";
                        this.Theme = ValraLin.Data.Enums.Theme.Blue;
                        this.Controls.SetChildIndex(this.pnlButtons, 0);
                        this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
                        this.pnlButtons.ResumeLayout(false);
                        this.pnlBasicDetails.ClientArea.ResumeLayout(false);
                        this.pnlBasicDetails.ResumeLayout(false);
                        ((System.ComponentModel.ISupportInitialize)(this.chkUseSelected)).EndInit();
                        this.ResumeLayout(false);

                }

                #endregion

                private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
                private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
                private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblQuestion;
                private ValraLin.Controls.Editors.YesNoRadio chkUseSelected;
        }
}
