namespace RalveLia.Cattle.PurchaseItems
{
    partial class frmRePurchase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel prmtDam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel lblHBN;
        private Infragistics.Win.Misc.UltraLabel lblName;
        private Infragistics.Win.Misc.UltraLabel lblPrefix;
        private Infragistics.Win.Misc.UltraLabel lblAssurance;
        private Infragistics.Win.Misc.UltraLabel lblHerd;
        private Infragistics.Win.Misc.UltraLabel lblSire;
        private Infragistics.Win.Misc.UltraLabel lblDam;
        private Infragistics.Win.Misc.UltraLabel lblColour;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private Infragistics.Win.Misc.UltraLabel lblCattleStatus;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.Misc.UltraLabel lblMTag;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditField;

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
            this.lblHBN = new Infragistics.Win.Misc.UltraLabel();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.lblPrefix = new Infragistics.Win.Misc.UltraLabel();
            this.lblAssurance = new Infragistics.Win.Misc.UltraLabel();
            this.lblHerd = new Infragistics.Win.Misc.UltraLabel();
            this.lblSire = new Infragistics.Win.Misc.UltraLabel();
            this.lblDam = new Infragistics.Win.Misc.UltraLabel();
            this.lblColour = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.lblMTag = new Infragistics.Win.Misc.UltraLabel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.prmtDam = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.lnkEditField = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // lblHBN
            // 
            this.lblHBN.Location = new System.Drawing.Point(128, 360);
            this.lblHBN.Name = "lblHBN";
            this.lblHBN.Padding = new System.Drawing.Size(4, 0);
            this.lblHBN.Size = new System.Drawing.Size(200, 23);
            this.lblHBN.StyleSetName = "DataDisplayLabel";
            this.lblHBN.TabIndex = 677;
            this.lblHBN.Text = "ultraLabel23";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(128, 336);
            this.lblName.Name = "lblName";
            this.lblName.Padding = new System.Drawing.Size(4, 0);
            this.lblName.Size = new System.Drawing.Size(200, 23);
            this.lblName.StyleSetName = "DataDisplayLabel";
            this.lblName.TabIndex = 676;
            this.lblName.Text = "ultraLabel15";
            // 
            // lblPrefix
            // 
            this.lblPrefix.Location = new System.Drawing.Point(128, 312);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Padding = new System.Drawing.Size(4, 0);
            this.lblPrefix.Size = new System.Drawing.Size(200, 23);
            this.lblPrefix.StyleSetName = "DataDisplayLabel";
            this.lblPrefix.TabIndex = 675;
            this.lblPrefix.Text = "ultraLabel16";
            // 
            // lblAssurance
            // 
            this.lblAssurance.Location = new System.Drawing.Point(128, 288);
            this.lblAssurance.Name = "lblAssurance";
            this.lblAssurance.Padding = new System.Drawing.Size(4, 0);
            this.lblAssurance.Size = new System.Drawing.Size(200, 23);
            this.lblAssurance.StyleSetName = "DataDisplayLabel";
            this.lblAssurance.TabIndex = 674;
            this.lblAssurance.Text = "ultraLabel19";
            // 
            // lblHerd
            // 
            this.lblHerd.Location = new System.Drawing.Point(128, 264);
            this.lblHerd.Name = "lblHerd";
            this.lblHerd.Padding = new System.Drawing.Size(4, 0);
            this.lblHerd.Size = new System.Drawing.Size(200, 23);
            this.lblHerd.StyleSetName = "DataDisplayLabel";
            this.lblHerd.TabIndex = 673;
            this.lblHerd.Text = "ultraLabel20";
            // 
            // lblSire
            // 
            this.lblSire.Location = new System.Drawing.Point(128, 240);
            this.lblSire.Name = "lblSire";
            this.lblSire.Padding = new System.Drawing.Size(4, 0);
            this.lblSire.Size = new System.Drawing.Size(200, 23);
            this.lblSire.StyleSetName = "DataDisplayLabel";
            this.lblSire.TabIndex = 672;
            this.lblSire.Text = "ultraLabel21";
            // 
            // lblDam
            // 
            this.lblDam.Location = new System.Drawing.Point(128, 216);
            this.lblDam.Name = "lblDam";
            this.lblDam.Padding = new System.Drawing.Size(4, 0);
            this.lblDam.Size = new System.Drawing.Size(200, 23);
            this.lblDam.StyleSetName = "DataDisplayLabel";
            this.lblDam.TabIndex = 671;
            this.lblDam.Text = "ultraLabel22";
            // 
            // lblColour
            // 
            this.lblColour.Location = new System.Drawing.Point(128, 384);
            this.lblColour.Name = "lblColour";
            this.lblColour.Padding = new System.Drawing.Size(4, 0);
            this.lblColour.Size = new System.Drawing.Size(200, 23);
            this.lblColour.StyleSetName = "DataDisplayLabel";
            this.lblColour.TabIndex = 670;
            this.lblColour.Text = "ultraLabel7";
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(128, 192);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Padding = new System.Drawing.Size(4, 0);
            this.lblBreed.Size = new System.Drawing.Size(200, 23);
            this.lblBreed.StyleSetName = "DataDisplayLabel";
            this.lblBreed.TabIndex = 669;
            this.lblBreed.Text = "ultraLabel8";
            // 
            // lblCattleStatus
            // 
            this.lblCattleStatus.Location = new System.Drawing.Point(128, 168);
            this.lblCattleStatus.Name = "lblCattleStatus";
            this.lblCattleStatus.Padding = new System.Drawing.Size(4, 0);
            this.lblCattleStatus.Size = new System.Drawing.Size(200, 23);
            this.lblCattleStatus.StyleSetName = "DataDisplayLabel";
            this.lblCattleStatus.TabIndex = 668;
            this.lblCattleStatus.Text = "ultraLabel9";
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(128, 144);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Padding = new System.Drawing.Size(4, 0);
            this.lblDateOfBirth.Size = new System.Drawing.Size(200, 23);
            this.lblDateOfBirth.StyleSetName = "DataDisplayLabel";
            this.lblDateOfBirth.TabIndex = 667;
            this.lblDateOfBirth.Text = "ultraLabel5";
            // 
            // lblMTag
            // 
            this.lblMTag.Location = new System.Drawing.Point(128, 120);
            this.lblMTag.Name = "lblMTag";
            this.lblMTag.Padding = new System.Drawing.Size(4, 0);
            this.lblMTag.Size = new System.Drawing.Size(200, 23);
            this.lblMTag.StyleSetName = "DataDisplayLabel";
            this.lblMTag.TabIndex = 666;
            this.lblMTag.Text = "ultraLabel4";
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(128, 96);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Padding = new System.Drawing.Size(4, 0);
            this.lblEartag.Size = new System.Drawing.Size(200, 23);
            this.lblEartag.StyleSetName = "DataDisplayLabel";
            this.lblEartag.TabIndex = 665;
            this.lblEartag.Text = "ultraLabel3";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 360);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 663;
            this.ultraLabel6.Text = "HBN:";
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Location = new System.Drawing.Point(16, 336);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel26.StyleSetName = "OptionalLabel";
            this.ultraLabel26.TabIndex = 662;
            this.ultraLabel26.Text = "Name:";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(8, 312);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 661;
            this.ultraLabel27.Text = "Prefix:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 288);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 657;
            this.ultraLabel2.Text = "Assurance:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 264);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 656;
            this.ultraLabel1.Text = "Herd:";
            // 
            // prmtDam
            // 
            this.prmtDam.Location = new System.Drawing.Point(24, 216);
            this.prmtDam.Name = "prmtDam";
            this.prmtDam.Size = new System.Drawing.Size(96, 23);
            this.prmtDam.StyleSetName = "OptionalLabel";
            this.prmtDam.TabIndex = 655;
            this.prmtDam.Text = "Dam:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(16, 144);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 648;
            this.ultraLabel10.Text = "Date of Birth:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(8, 96);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 649;
            this.ultraLabel11.Text = "Eartag:";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(8, 384);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 654;
            this.ultraLabel13.Text = "Colour:";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(16, 120);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 653;
            this.ultraLabel17.Text = "MTag:";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(24, 240);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 652;
            this.ultraLabel14.Text = "Sire:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(16, 168);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 650;
            this.ultraLabel12.Text = "Status:";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(16, 192);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 651;
            this.ultraLabel18.Text = "Breed:";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblHBN);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblName);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel11);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblPrefix);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel18);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblAssurance);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel12);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblHerd);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel14);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblSire);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel17);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblDam);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel13);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblColour);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel10);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblBreed);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.prmtDam);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblCattleStatus);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblMTag);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel27);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblEartag);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel26);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lnkEditField);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 111;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 64);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 679;
            this.hdrPedigree.Title = "Animal details";
            // 
            // lnkEditField
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 170);
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lnkEditField.Appearance = appearance1;
            this.lnkEditField.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkEditField.Location = new System.Drawing.Point(0, 0);
            this.lnkEditField.Name = "lnkEditField";
            this.lnkEditField.Padding = new System.Drawing.Size(5, 0);
            this.lnkEditField.Size = new System.Drawing.Size(368, 64);
            this.lnkEditField.StyleSetName = "Custom";
            this.lnkEditField.TabIndex = 680;
            this.lnkEditField.TabStop = true;
            this.lnkEditField.Value = "<P>This animal is not currently on the herd card, but has been previously.<BR> E" +
    "dit the fields below then click Yes<BR> to re-purchase it (a new herd card wil" +
    "l be created).</P>";
            // 
            // frmRePurchase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelText = "No";
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmViewAnimal";
            this.SaveText = "Yes";
            this.Text = "View Animal";
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
