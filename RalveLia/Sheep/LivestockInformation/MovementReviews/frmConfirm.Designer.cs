using ValraLin.Forms;

namespace RalveLia.Sheep.LivestockInformation.MovementReviews
{
    using System;
    using System.ComponentModel;
    using System.Dynamic;
    using System.Windows.Forms;
    using RalveLia.Common;
    using RalveLia.Data.Contacts;
    using RalveLia.Data.Db.Farm;
    using RalveLia.Data.Sheep;
    using static RalveLia.Data.Settings;
    using RalveLia.Data.WebServices.LivestockInformation;
    using RalveLia.Sheep.LivestockInformation.EventCreator;
    using RalveLia.Sheep.Properties;
    using Newtonsoft.Json;
    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Data;
    using ValraLin.Data.Hardware;
    using ValraLin.Forms;
    using ValraLin.Images;

    partial class frmConfirm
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfirm));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlOptions = new Infragistics.Win.Misc.UltraPanel();
            this.pnlReject = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.picReject = new System.Windows.Forms.PictureBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlConfirm = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.picConfirm = new System.Windows.Forms.PictureBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlAddMovement = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.picAddMovement = new System.Windows.Forms.PictureBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel4 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlAddSale = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.picAddSale = new System.Windows.Forms.PictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlAddPurchase = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.picAddPurchase = new System.Windows.Forms.PictureBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel5 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrConfirm = new ValraLin.Controls.DialogSectionHeader();
            this.checkWorker = new System.ComponentModel.BackgroundWorker();
            this.confirmWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlResult = new Infragistics.Win.Misc.UltraPanel();
            this.lnkResult = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picResult = new System.Windows.Forms.PictureBox();
            this.pnlButtons.SuspendLayout();
            this.pnlOptions.ClientArea.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.pnlReject.ClientArea.SuspendLayout();
            this.pnlReject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReject)).BeginInit();
            this.pnlConfirm.ClientArea.SuspendLayout();
            this.pnlConfirm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirm)).BeginInit();
            this.pnlAddMovement.ClientArea.SuspendLayout();
            this.pnlAddMovement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAddMovement)).BeginInit();
            this.pnlAddSale.ClientArea.SuspendLayout();
            this.pnlAddSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAddSale)).BeginInit();
            this.pnlAddPurchase.ClientArea.SuspendLayout();
            this.pnlAddPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAddPurchase)).BeginInit();
            this.pnlResult.ClientArea.SuspendLayout();
            this.pnlResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picResult)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 487);
            this.pnlButtons.Size = new System.Drawing.Size(400, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(296, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 686;
            // 
            // pnlOptions
            // 
            // 
            // pnlOptions.ClientArea
            // 
            this.pnlOptions.ClientArea.Controls.Add(this.pnlReject);
            this.pnlOptions.ClientArea.Controls.Add(this.pnlConfirm);
            this.pnlOptions.ClientArea.Controls.Add(this.pnlAddMovement);
            this.pnlOptions.ClientArea.Controls.Add(this.pnlAddSale);
            this.pnlOptions.ClientArea.Controls.Add(this.pnlAddPurchase);
            this.pnlOptions.ClientArea.Controls.Add(this.hdrConfirm);
            this.pnlOptions.Location = new System.Drawing.Point(0, 48);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(400, 440);
            this.pnlOptions.StyleSetName = "DialogPanel";
            this.pnlOptions.TabIndex = 687;
            // 
            // pnlReject
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.pnlReject.Appearance = appearance1;
            // 
            // pnlReject.ClientArea
            // 
            this.pnlReject.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlReject.ClientArea.Controls.Add(this.picReject);
            this.pnlReject.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlReject.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlReject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlReject.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReject.Location = new System.Drawing.Point(0, 312);
            this.pnlReject.Name = "pnlReject";
            this.pnlReject.Size = new System.Drawing.Size(400, 72);
            this.pnlReject.StyleSetName = "Custom";
            this.pnlReject.TabIndex = 0;
            this.pnlReject.Click += new System.EventHandler(this.Reject_Click);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel8.Location = new System.Drawing.Point(64, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(1, 71);
            this.ultraLabel8.StyleSetName = "CustomControlDivider";
            this.ultraLabel8.TabIndex = 119;
            // 
            // picReject
            // 
            this.picReject.Dock = System.Windows.Forms.DockStyle.Left;
            this.picReject.Location = new System.Drawing.Point(0, 0);
            this.picReject.Name = "picReject";
            this.picReject.Padding = new System.Windows.Forms.Padding(16);
            this.picReject.Size = new System.Drawing.Size(64, 71);
            this.picReject.TabIndex = 116;
            this.picReject.TabStop = false;
            this.picReject.Click += new System.EventHandler(this.Reject_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 71);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(400, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 118;
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance2;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(72, 0);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(320, 72);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 20;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            this.ultraFormattedLinkLabel1.Click += new System.EventHandler(this.Reject_Click);
            // 
            // pnlConfirm
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.pnlConfirm.Appearance = appearance3;
            // 
            // pnlConfirm.ClientArea
            // 
            this.pnlConfirm.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlConfirm.ClientArea.Controls.Add(this.picConfirm);
            this.pnlConfirm.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlConfirm.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlConfirm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConfirm.Location = new System.Drawing.Point(0, 240);
            this.pnlConfirm.Name = "pnlConfirm";
            this.pnlConfirm.Size = new System.Drawing.Size(400, 72);
            this.pnlConfirm.StyleSetName = "Custom";
            this.pnlConfirm.TabIndex = 3;
            this.pnlConfirm.Click += new System.EventHandler(this.Confirm_Click);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel7.Location = new System.Drawing.Point(64, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(1, 71);
            this.ultraLabel7.StyleSetName = "CustomControlDivider";
            this.ultraLabel7.TabIndex = 119;
            // 
            // picConfirm
            // 
            this.picConfirm.Dock = System.Windows.Forms.DockStyle.Left;
            this.picConfirm.Location = new System.Drawing.Point(0, 0);
            this.picConfirm.Name = "picConfirm";
            this.picConfirm.Padding = new System.Windows.Forms.Padding(16);
            this.picConfirm.Size = new System.Drawing.Size(64, 71);
            this.picConfirm.TabIndex = 116;
            this.picConfirm.TabStop = false;
            this.picConfirm.Click += new System.EventHandler(this.Confirm_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 71);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(400, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 118;
            // 
            // ultraFormattedLinkLabel2
            // 
            this.ultraFormattedLinkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance4;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(72, 0);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(320, 72);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 20;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.UseAppStyling = false;
            this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            this.ultraFormattedLinkLabel2.Click += new System.EventHandler(this.Confirm_Click);
            // 
            // pnlAddMovement
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.pnlAddMovement.Appearance = appearance5;
            // 
            // pnlAddMovement.ClientArea
            // 
            this.pnlAddMovement.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlAddMovement.ClientArea.Controls.Add(this.picAddMovement);
            this.pnlAddMovement.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlAddMovement.ClientArea.Controls.Add(this.ultraFormattedLinkLabel4);
            this.pnlAddMovement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAddMovement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddMovement.Location = new System.Drawing.Point(0, 168);
            this.pnlAddMovement.Name = "pnlAddMovement";
            this.pnlAddMovement.Size = new System.Drawing.Size(400, 72);
            this.pnlAddMovement.StyleSetName = "Custom";
            this.pnlAddMovement.TabIndex = 2;
            this.pnlAddMovement.Click += new System.EventHandler(this.AddMovement_Click);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel6.Location = new System.Drawing.Point(64, 0);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(1, 71);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 119;
            // 
            // picAddMovement
            // 
            this.picAddMovement.Dock = System.Windows.Forms.DockStyle.Left;
            this.picAddMovement.Location = new System.Drawing.Point(0, 0);
            this.picAddMovement.Name = "picAddMovement";
            this.picAddMovement.Padding = new System.Windows.Forms.Padding(16);
            this.picAddMovement.Size = new System.Drawing.Size(64, 71);
            this.picAddMovement.TabIndex = 116;
            this.picAddMovement.TabStop = false;
            this.picAddMovement.Click += new System.EventHandler(this.AddMovement_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 71);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(400, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 118;
            // 
            // ultraFormattedLinkLabel4
            // 
            this.ultraFormattedLinkLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel4.Appearance = appearance6;
            this.ultraFormattedLinkLabel4.Location = new System.Drawing.Point(72, 0);
            this.ultraFormattedLinkLabel4.Name = "ultraFormattedLinkLabel4";
            this.ultraFormattedLinkLabel4.Size = new System.Drawing.Size(320, 72);
            this.ultraFormattedLinkLabel4.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel4.TabIndex = 20;
            this.ultraFormattedLinkLabel4.TabStop = true;
            this.ultraFormattedLinkLabel4.UseAppStyling = false;
            this.ultraFormattedLinkLabel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel4.Value = resources.GetString("ultraFormattedLinkLabel4.Value");
            this.ultraFormattedLinkLabel4.Click += new System.EventHandler(this.AddMovement_Click);
            // 
            // pnlAddSale
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.pnlAddSale.Appearance = appearance7;
            // 
            // pnlAddSale.ClientArea
            // 
            this.pnlAddSale.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlAddSale.ClientArea.Controls.Add(this.picAddSale);
            this.pnlAddSale.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlAddSale.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlAddSale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAddSale.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddSale.Location = new System.Drawing.Point(0, 96);
            this.pnlAddSale.Name = "pnlAddSale";
            this.pnlAddSale.Size = new System.Drawing.Size(400, 72);
            this.pnlAddSale.StyleSetName = "Custom";
            this.pnlAddSale.TabIndex = 1;
            this.pnlAddSale.Click += new System.EventHandler(this.AddSale_Click);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel5.Location = new System.Drawing.Point(64, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(1, 71);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 118;
            // 
            // picAddSale
            // 
            this.picAddSale.Dock = System.Windows.Forms.DockStyle.Left;
            this.picAddSale.Location = new System.Drawing.Point(0, 0);
            this.picAddSale.Name = "picAddSale";
            this.picAddSale.Padding = new System.Windows.Forms.Padding(16);
            this.picAddSale.Size = new System.Drawing.Size(64, 71);
            this.picAddSale.TabIndex = 116;
            this.picAddSale.TabStop = false;
            this.picAddSale.Click += new System.EventHandler(this.AddSale_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 71);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(400, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 117;
            // 
            // ultraFormattedLinkLabel3
            // 
            this.ultraFormattedLinkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.ItalicAsString = "False";
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 9.75F;
            appearance8.FontData.StrikeoutAsString = "False";
            appearance8.FontData.UnderlineAsString = "False";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel3.Appearance = appearance8;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(72, 0);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(320, 72);
            this.ultraFormattedLinkLabel3.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel3.TabIndex = 20;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            this.ultraFormattedLinkLabel3.Click += new System.EventHandler(this.AddSale_Click);
            // 
            // pnlAddPurchase
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.pnlAddPurchase.Appearance = appearance9;
            // 
            // pnlAddPurchase.ClientArea
            // 
            this.pnlAddPurchase.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlAddPurchase.ClientArea.Controls.Add(this.picAddPurchase);
            this.pnlAddPurchase.ClientArea.Controls.Add(this.ultraLabel10);
            this.pnlAddPurchase.ClientArea.Controls.Add(this.ultraFormattedLinkLabel5);
            this.pnlAddPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAddPurchase.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddPurchase.Location = new System.Drawing.Point(0, 24);
            this.pnlAddPurchase.Name = "pnlAddPurchase";
            this.pnlAddPurchase.Size = new System.Drawing.Size(400, 72);
            this.pnlAddPurchase.StyleSetName = "Custom";
            this.pnlAddPurchase.TabIndex = 4;
            this.pnlAddPurchase.Click += new System.EventHandler(this.AddPurchase_Click);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel9.Location = new System.Drawing.Point(64, 0);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(1, 71);
            this.ultraLabel9.StyleSetName = "CustomControlDivider";
            this.ultraLabel9.TabIndex = 118;
            // 
            // picAddPurchase
            // 
            this.picAddPurchase.Dock = System.Windows.Forms.DockStyle.Left;
            this.picAddPurchase.Location = new System.Drawing.Point(0, 0);
            this.picAddPurchase.Name = "picAddPurchase";
            this.picAddPurchase.Padding = new System.Windows.Forms.Padding(16);
            this.picAddPurchase.Size = new System.Drawing.Size(64, 71);
            this.picAddPurchase.TabIndex = 116;
            this.picAddPurchase.TabStop = false;
            this.picAddPurchase.Click += new System.EventHandler(this.AddPurchase_Click);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 71);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(400, 1);
            this.ultraLabel10.StyleSetName = "CustomControlDivider";
            this.ultraLabel10.TabIndex = 117;
            // 
            // ultraFormattedLinkLabel5
            // 
            this.ultraFormattedLinkLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance10.FontData.BoldAsString = "False";
            appearance10.FontData.ItalicAsString = "False";
            appearance10.FontData.Name = "Arial";
            appearance10.FontData.SizeInPoints = 9.75F;
            appearance10.FontData.StrikeoutAsString = "False";
            appearance10.FontData.UnderlineAsString = "False";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel5.Appearance = appearance10;
            this.ultraFormattedLinkLabel5.Location = new System.Drawing.Point(72, 0);
            this.ultraFormattedLinkLabel5.Name = "ultraFormattedLinkLabel5";
            this.ultraFormattedLinkLabel5.Size = new System.Drawing.Size(320, 72);
            this.ultraFormattedLinkLabel5.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel5.TabIndex = 20;
            this.ultraFormattedLinkLabel5.TabStop = true;
            this.ultraFormattedLinkLabel5.UseAppStyling = false;
            this.ultraFormattedLinkLabel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel5.Value = resources.GetString("ultraFormattedLinkLabel5.Value");
            this.ultraFormattedLinkLabel5.Click += new System.EventHandler(this.AddPurchase_Click);
            // 
            // hdrConfirm
            // 
            this.hdrConfirm.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrConfirm.Location = new System.Drawing.Point(0, 0);
            this.hdrConfirm.Name = "hdrConfirm";
            this.hdrConfirm.Size = new System.Drawing.Size(400, 24);
            this.hdrConfirm.TabIndex = 655;
            this.hdrConfirm.Title = "Confirmation options";
            // 
            // checkWorker
            // 
            this.checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkWorker_DoWork);
            this.checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkWorker_RunWorkerCompleted);
            // 
            // confirmWorker
            // 
            this.confirmWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.confirmWorker_DoWork);
            this.confirmWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.confirmWorker_RunWorkerCompleted);
            // 
            // pnlResult
            // 
            // 
            // pnlResult.ClientArea
            // 
            this.pnlResult.ClientArea.Controls.Add(this.lnkResult);
            this.pnlResult.ClientArea.Controls.Add(this.picResult);
            this.pnlResult.Location = new System.Drawing.Point(0, 48);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(400, 440);
            this.pnlResult.StyleSetName = "Custom";
            this.pnlResult.TabIndex = 688;
            this.pnlResult.Visible = false;
            // 
            // lnkResult
            // 
            this.lnkResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.ItalicAsString = "False";
            appearance11.FontData.Name = "Arial";
            appearance11.FontData.SizeInPoints = 9.75F;
            appearance11.FontData.StrikeoutAsString = "False";
            appearance11.FontData.UnderlineAsString = "False";
            appearance11.TextVAlignAsString = "Top";
            this.lnkResult.Appearance = appearance11;
            this.lnkResult.Location = new System.Drawing.Point(16, 80);
            this.lnkResult.Name = "lnkResult";
            this.lnkResult.Size = new System.Drawing.Size(368, 352);
            this.lnkResult.StyleSetName = "Custom";
            this.lnkResult.TabIndex = 20;
            this.lnkResult.TabStop = true;
            this.lnkResult.UseAppStyling = false;
            this.lnkResult.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkResult.Value = resources.GetString("lnkResult.Value");
            this.lnkResult.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkResult_LinkClicked);
            // 
            // picResult
            // 
            this.picResult.Location = new System.Drawing.Point(184, 40);
            this.picResult.Name = "picResult";
            this.picResult.Size = new System.Drawing.Size(32, 32);
            this.picResult.TabIndex = 116;
            this.picResult.TabStop = false;
            // 
            // frmConfirm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 535);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.pnlResult);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Header;
            this.Name = "frmConfirm";
            this.SaveText = "";
            this.ShowSettings = true;
            this.Text = "Confirm Movement";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlResult, 0);
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlOptions.ClientArea.ResumeLayout(false);
            this.pnlOptions.ResumeLayout(false);
            this.pnlReject.ClientArea.ResumeLayout(false);
            this.pnlReject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picReject)).EndInit();
            this.pnlConfirm.ClientArea.ResumeLayout(false);
            this.pnlConfirm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picConfirm)).EndInit();
            this.pnlAddMovement.ClientArea.ResumeLayout(false);
            this.pnlAddMovement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAddMovement)).EndInit();
            this.pnlAddSale.ClientArea.ResumeLayout(false);
            this.pnlAddSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAddSale)).EndInit();
            this.pnlAddPurchase.ClientArea.ResumeLayout(false);
            this.pnlAddPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAddPurchase)).EndInit();
            this.pnlResult.ClientArea.ResumeLayout(false);
            this.pnlResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picResult)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraPanel pnlOptions;
        private Infragistics.Win.Misc.UltraPanel pnlReject;
        private System.Windows.Forms.PictureBox picReject;
        private Infragistics.Win.Misc.UltraPanel pnlAddSale;
        private System.Windows.Forms.PictureBox picAddSale;
        private Infragistics.Win.Misc.UltraPanel pnlAddMovement;
        private System.Windows.Forms.PictureBox picAddMovement;
        private Infragistics.Win.Misc.UltraPanel pnlConfirm;
        private System.Windows.Forms.PictureBox picConfirm;
        private BackgroundWorker checkWorker;
        private BackgroundWorker confirmWorker;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.Misc.UltraPanel pnlResult;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkResult;
        private System.Windows.Forms.PictureBox picResult;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlAddPurchase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.PictureBox picAddPurchase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel5;
        private DialogSectionHeader hdrConfirm;
    }
}
