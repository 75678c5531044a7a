using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems.ChildControls;
using RalveLia.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;

namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
    partial class ParentagePanel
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Expand Pedigree Chart", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View Parents/Grandparents in Listing", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.genSire = new RalveLia.Cattle.AnimalItems.GenealogyPanel();
            this.genDam = new RalveLia.Cattle.AnimalItems.GenealogyPanel();
            this.genSireDam = new RalveLia.Cattle.AnimalItems.GenealogyPanel();
            this.genDamSire = new RalveLia.Cattle.AnimalItems.GenealogyPanel();
            this.genSireSire = new RalveLia.Cattle.AnimalItems.GenealogyPanel();
            this.genDamDam = new RalveLia.Cattle.AnimalItems.GenealogyPanel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.btnExpand = new ValraLin.Controls.Buttons.ImageButton();
            this.btnListing = new ValraLin.Controls.Buttons.ImageButton();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.SuspendLayout();
            // 
            // ultraLabel33
            // 
            appearance7.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel33.Appearance = appearance7;
            this.ultraLabel33.Location = new System.Drawing.Point(368, 176);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(56, 1);
            this.ultraLabel33.StyleSetName = "CustomControlDivider";
            this.ultraLabel33.TabIndex = 665;
            // 
            // ultraLabel34
            // 
            appearance8.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel34.Appearance = appearance8;
            this.ultraLabel34.Location = new System.Drawing.Point(368, 80);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(56, 1);
            this.ultraLabel34.StyleSetName = "CustomControlDivider";
            this.ultraLabel34.TabIndex = 664;
            // 
            // ultraLabel35
            // 
            appearance9.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel35.Appearance = appearance9;
            this.ultraLabel35.Location = new System.Drawing.Point(368, 80);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(1, 96);
            this.ultraLabel35.StyleSetName = "CustomControlDivider";
            this.ultraLabel35.TabIndex = 663;
            // 
            // ultraLabel36
            // 
            appearance16.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel36.Appearance = appearance16;
            this.ultraLabel36.Location = new System.Drawing.Point(328, 160);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(40, 1);
            this.ultraLabel36.StyleSetName = "CustomControlDivider";
            this.ultraLabel36.TabIndex = 662;
            // 
            // ultraLabel32
            // 
            appearance17.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel32.Appearance = appearance17;
            this.ultraLabel32.Location = new System.Drawing.Point(368, 384);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(56, 1);
            this.ultraLabel32.StyleSetName = "CustomControlDivider";
            this.ultraLabel32.TabIndex = 661;
            // 
            // ultraLabel31
            // 
            appearance18.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel31.Appearance = appearance18;
            this.ultraLabel31.Location = new System.Drawing.Point(368, 288);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(56, 1);
            this.ultraLabel31.StyleSetName = "CustomControlDivider";
            this.ultraLabel31.TabIndex = 660;
            // 
            // ultraLabel30
            // 
            appearance20.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel30.Appearance = appearance20;
            this.ultraLabel30.Location = new System.Drawing.Point(368, 288);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(1, 96);
            this.ultraLabel30.StyleSetName = "CustomControlDivider";
            this.ultraLabel30.TabIndex = 659;
            // 
            // ultraLabel29
            // 
            appearance21.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel29.Appearance = appearance21;
            this.ultraLabel29.Location = new System.Drawing.Point(328, 304);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(40, 1);
            this.ultraLabel29.StyleSetName = "CustomControlDivider";
            this.ultraLabel29.TabIndex = 658;
            // 
            // ultraLabel28
            // 
            appearance22.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel28.Appearance = appearance22;
            this.ultraLabel28.Location = new System.Drawing.Point(32, 232);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(1, 48);
            this.ultraLabel28.StyleSetName = "CustomControlDivider";
            this.ultraLabel28.TabIndex = 657;
            // 
            // ultraLabel27
            // 
            appearance96.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel27.Appearance = appearance96;
            this.ultraLabel27.Location = new System.Drawing.Point(32, 184);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(1, 48);
            this.ultraLabel27.StyleSetName = "CustomControlDivider";
            this.ultraLabel27.TabIndex = 656;
            // 
            // ultraLabel26
            // 
            appearance97.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel26.Appearance = appearance97;
            this.ultraLabel26.Location = new System.Drawing.Point(32, 280);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(40, 1);
            this.ultraLabel26.StyleSetName = "CustomControlDivider";
            this.ultraLabel26.TabIndex = 655;
            // 
            // ultraLabel25
            // 
            appearance98.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel25.Appearance = appearance98;
            this.ultraLabel25.Location = new System.Drawing.Point(32, 184);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(40, 1);
            this.ultraLabel25.StyleSetName = "CustomControlDivider";
            this.ultraLabel25.TabIndex = 654;
            // 
            // ultraLabel22
            // 
            appearance99.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel22.Appearance = appearance99;
            this.ultraLabel22.Location = new System.Drawing.Point(0, 232);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(32, 1);
            this.ultraLabel22.StyleSetName = "CustomControlDivider";
            this.ultraLabel22.TabIndex = 653;
            // 
            // genSire
            // 
            this.genSire.Animal = null;
            this.genSire.BackColor = System.Drawing.Color.White;
            this.genSire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genSire.Generation = 0;
            this.genSire.Index = 0;
            this.genSire.Location = new System.Drawing.Point(72, 136);
            this.genSire.MenuMode = RalveLia.Cattle.AnimalItems.GenealogyPanel.MenuModeEnum.None;
            this.genSire.Name = "genSire";
            this.genSire.Size = new System.Drawing.Size(256, 96);
            this.genSire.TabIndex = 652;
            // 
            // genDam
            // 
            this.genDam.Animal = null;
            this.genDam.BackColor = System.Drawing.Color.White;
            this.genDam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genDam.Generation = 0;
            this.genDam.Index = 0;
            this.genDam.Location = new System.Drawing.Point(72, 240);
            this.genDam.MenuMode = RalveLia.Cattle.AnimalItems.GenealogyPanel.MenuModeEnum.None;
            this.genDam.Name = "genDam";
            this.genDam.Size = new System.Drawing.Size(256, 96);
            this.genDam.TabIndex = 651;
            // 
            // genSireDam
            // 
            this.genSireDam.Animal = null;
            this.genSireDam.BackColor = System.Drawing.Color.White;
            this.genSireDam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genSireDam.Generation = 0;
            this.genSireDam.Index = 0;
            this.genSireDam.Location = new System.Drawing.Point(424, 136);
            this.genSireDam.MenuMode = RalveLia.Cattle.AnimalItems.GenealogyPanel.MenuModeEnum.None;
            this.genSireDam.Name = "genSireDam";
            this.genSireDam.Size = new System.Drawing.Size(256, 96);
            this.genSireDam.TabIndex = 650;
            // 
            // genDamSire
            // 
            this.genDamSire.Animal = null;
            this.genDamSire.BackColor = System.Drawing.Color.White;
            this.genDamSire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genDamSire.Generation = 0;
            this.genDamSire.Index = 0;
            this.genDamSire.Location = new System.Drawing.Point(424, 241);
            this.genDamSire.MenuMode = RalveLia.Cattle.AnimalItems.GenealogyPanel.MenuModeEnum.None;
            this.genDamSire.Name = "genDamSire";
            this.genDamSire.Size = new System.Drawing.Size(256, 96);
            this.genDamSire.TabIndex = 649;
            // 
            // genSireSire
            // 
            this.genSireSire.Animal = null;
            this.genSireSire.BackColor = System.Drawing.Color.White;
            this.genSireSire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genSireSire.Generation = 0;
            this.genSireSire.Index = 0;
            this.genSireSire.Location = new System.Drawing.Point(424, 41);
            this.genSireSire.MenuMode = RalveLia.Cattle.AnimalItems.GenealogyPanel.MenuModeEnum.None;
            this.genSireSire.Name = "genSireSire";
            this.genSireSire.Size = new System.Drawing.Size(256, 96);
            this.genSireSire.TabIndex = 648;
            // 
            // genDamDam
            // 
            this.genDamDam.Animal = null;
            this.genDamDam.BackColor = System.Drawing.Color.White;
            this.genDamDam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genDamDam.Generation = 0;
            this.genDamDam.Index = 0;
            this.genDamDam.Location = new System.Drawing.Point(424, 336);
            this.genDamDam.MenuMode = RalveLia.Cattle.AnimalItems.GenealogyPanel.MenuModeEnum.None;
            this.genDamDam.Name = "genDamDam";
            this.genDamDam.Size = new System.Drawing.Size(256, 96);
            this.genDamDam.TabIndex = 647;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(736, 24);
            this.dialogSectionHeader6.TabIndex = 646;
            this.dialogSectionHeader6.Title = "Ancestry - parents && grandparents";
            this.dialogSectionHeader6.TopLine = false;
            // 
            // btnExpand
            // 
            this.btnExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance100.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance100.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance100.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnExpand.Appearance = appearance100;
            this.btnExpand.ImageSize = new System.Drawing.Size(20, 20);
            this.btnExpand.Location = new System.Drawing.Point(712, 1);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(22, 22);
            this.btnExpand.StyleSetName = "PanelHeader";
            this.btnExpand.TabIndex = 701;
            this.btnExpand.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Expand Pedigree Chart";
            this.ToolTipManager.SetUltraToolTip(this.btnExpand, ultraToolTipInfo1);
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // btnListing
            // 
            this.btnListing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnListing.Appearance = appearance10;
            this.btnListing.ImageSize = new System.Drawing.Size(20, 20);
            this.btnListing.Location = new System.Drawing.Point(688, 1);
            this.btnListing.Name = "btnListing";
            this.btnListing.Size = new System.Drawing.Size(22, 22);
            this.btnListing.StyleSetName = "PanelHeader";
            this.btnListing.TabIndex = 702;
            this.btnListing.TabStop = false;
            ultraToolTipInfo2.ToolTipText = "View Parents/Grandparents in Listing";
            this.ToolTipManager.SetUltraToolTip(this.btnListing, ultraToolTipInfo2);
            this.btnListing.Click += new System.EventHandler(this.btnListing_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // ParentagePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnListing);
            this.Controls.Add(this.btnExpand);
            this.Controls.Add(this.ultraLabel33);
            this.Controls.Add(this.ultraLabel34);
            this.Controls.Add(this.ultraLabel35);
            this.Controls.Add(this.ultraLabel36);
            this.Controls.Add(this.ultraLabel32);
            this.Controls.Add(this.ultraLabel31);
            this.Controls.Add(this.ultraLabel30);
            this.Controls.Add(this.ultraLabel29);
            this.Controls.Add(this.ultraLabel28);
            this.Controls.Add(this.ultraLabel27);
            this.Controls.Add(this.ultraLabel26);
            this.Controls.Add(this.ultraLabel25);
            this.Controls.Add(this.ultraLabel22);
            this.Controls.Add(this.genSire);
            this.Controls.Add(this.genDam);
            this.Controls.Add(this.genSireDam);
            this.Controls.Add(this.genDamSire);
            this.Controls.Add(this.genSireSire);
            this.Controls.Add(this.genDamDam);
            this.Controls.Add(this.dialogSectionHeader6);
            this.Name = "ParentagePanel";
            this.Size = new System.Drawing.Size(736, 449);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private GenealogyPanel genSire;
        private GenealogyPanel genDam;
        private GenealogyPanel genSireDam;
        private GenealogyPanel genDamSire;
        private GenealogyPanel genSireSire;
        private GenealogyPanel genDamDam;
        private DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Controls.Buttons.ImageButton btnExpand;
        private ValraLin.Controls.Buttons.ImageButton btnListing;
        private UltraToolTipManager ToolTipManager;
    }
}
