using System.Drawing;
using System.Windows.Forms;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Labels;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Cattle.PurchaseItems
{
    partial class frmDeletePurchase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeletePurchase));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.optDelete = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlEvents = new Infragistics.Win.Misc.UltraPanel();
            this.gridEvents = new ValraLin.Grid.CyvirenGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ddlManagementTag = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCalvingResult = new Infragistics.Win.Misc.UltraLabel();
            this.ddlEartag = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlPurchaseDate = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblSetOnDam = new Infragistics.Win.Misc.UltraLabel();
            this.numBirthWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblBirthWeight = new Infragistics.Win.Misc.UltraLabel();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblAssurance = new Infragistics.Win.Misc.UltraLabel();
            this.lblHerd = new Infragistics.Win.Misc.UltraLabel();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCowDied = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optDelete)).BeginInit();
            this.pnlEvents.ClientArea.SuspendLayout();
            this.pnlEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCowDied)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlEvents);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.optDelete);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 288);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 128);
            this.ultraPanel1.TabIndex = 624;
            this.ultraPanel1.TabStop = false;
            // 
            // optDelete
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.optDelete.Appearance = appearance2;
            this.optDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.optDelete.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.optDelete.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optDelete.Location = new System.Drawing.Point(148, 96);
            this.optDelete.Name = "optDelete";
            this.optDelete.Size = new System.Drawing.Size(96, 24);
            this.optDelete.StyleSetName = "Custom";
            this.optDelete.TabIndex = 660;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            appearance3.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel1.Appearance = appearance3;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 128);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 652;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 264);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 625;
            this.dialogSectionHeader2.Title = "Confirmation";
            // 
            // pnlEvents
            // 
            // 
            // pnlEvents.ClientArea
            // 
            this.pnlEvents.ClientArea.Controls.Add(this.gridEvents);
            this.pnlEvents.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlEvents.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEvents.Location = new System.Drawing.Point(0, 112);
            this.pnlEvents.Name = "pnlEvents";
            this.pnlEvents.Size = new System.Drawing.Size(368, 152);
            this.pnlEvents.TabIndex = 623;
            this.pnlEvents.TabStop = false;
            // 
            // gridEvents
            // 
            this.gridEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridEvents.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance1;
            this.gridEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.gridEvents.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEvents.LayoutName = null;
            this.gridEvents.Location = new System.Drawing.Point(0, 24);
            this.gridEvents.Name = "gridEvents";
            this.gridEvents.CyvirenLayout = null;
            this.gridEvents.Size = new System.Drawing.Size(368, 128);
            this.gridEvents.TabIndex = 627;
            this.gridEvents.Text = "grid1";
            this.gridEvents.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridEvents_InitializeLayout);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 625;
            this.dialogSectionHeader1.Title = "Event history";
            // 
            // panel2
            // 
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.ddlManagementTag);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel2.ClientArea.Controls.Add(this.lblCalvingResult);
            this.panel2.ClientArea.Controls.Add(this.ddlEartag);
            this.panel2.ClientArea.Controls.Add(this.ddlPurchaseDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 88);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // ddlManagementTag
            // 
            this.ddlManagementTag.Location = new System.Drawing.Point(128, 56);
            this.ddlManagementTag.Name = "ddlManagementTag";
            this.ddlManagementTag.Size = new System.Drawing.Size(200, 23);
            this.ddlManagementTag.TabIndex = 677;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 674;
            this.ultraLabel5.Text = "MTag:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 672;
            this.ultraLabel3.Text = "Eartag:";
            // 
            // lblCalvingResult
            // 
            this.lblCalvingResult.Location = new System.Drawing.Point(0, 8);
            this.lblCalvingResult.Name = "lblCalvingResult";
            this.lblCalvingResult.Size = new System.Drawing.Size(120, 23);
            this.lblCalvingResult.StyleSetName = "OptionalLabel";
            this.lblCalvingResult.TabIndex = 669;
            this.lblCalvingResult.Text = "Purchase Date:";
            // 
            // ddlEartag
            // 
            this.ddlEartag.Location = new System.Drawing.Point(128, 32);
            this.ddlEartag.Name = "ddlEartag";
            this.ddlEartag.Size = new System.Drawing.Size(200, 23);
            this.ddlEartag.TabIndex = 676;
            // 
            // ddlPurchaseDate
            // 
            this.ddlPurchaseDate.Location = new System.Drawing.Point(128, 8);
            this.ddlPurchaseDate.Name = "ddlPurchaseDate";
            this.ddlPurchaseDate.Size = new System.Drawing.Size(200, 23);
            this.ddlPurchaseDate.TabIndex = 676;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Calf details";
            // 
            // ddLocation
            // 
            this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.AnimalResidence;
            this.ddLocation.Location = new System.Drawing.Point(128, 0);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 1;
            // 
            // lblSetOnDam
            // 
            this.lblSetOnDam.Location = new System.Drawing.Point(8, 96);
            this.lblSetOnDam.Name = "lblSetOnDam";
            this.lblSetOnDam.Size = new System.Drawing.Size(112, 23);
            this.lblSetOnDam.StyleSetName = "OptionalLabel";
            this.lblSetOnDam.TabIndex = 639;
            // 
            // numBirthWeight
            // 
            this.numBirthWeight.BackColor = System.Drawing.Color.White;
            this.numBirthWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numBirthWeight.Location = new System.Drawing.Point(128, 72);
            this.numBirthWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBirthWeight.Name = "numBirthWeight";
            this.numBirthWeight.Size = new System.Drawing.Size(200, 23);
            this.numBirthWeight.TabIndex = 4;
            // 
            // lblBirthWeight
            // 
            this.lblBirthWeight.Location = new System.Drawing.Point(8, 72);
            this.lblBirthWeight.Name = "lblBirthWeight";
            this.lblBirthWeight.Size = new System.Drawing.Size(112, 23);
            this.lblBirthWeight.StyleSetName = "OptionalLabel";
            this.lblBirthWeight.TabIndex = 634;
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddAssurance.Location = new System.Drawing.Point(128, 48);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 3;
            // 
            // lblAssurance
            // 
            this.lblAssurance.Location = new System.Drawing.Point(16, 48);
            this.lblAssurance.Name = "lblAssurance";
            this.lblAssurance.Size = new System.Drawing.Size(104, 23);
            this.lblAssurance.StyleSetName = "OptionalLabel";
            this.lblAssurance.TabIndex = 605;
            // 
            // lblHerd
            // 
            this.lblHerd.Location = new System.Drawing.Point(16, 24);
            this.lblHerd.Name = "lblHerd";
            this.lblHerd.Size = new System.Drawing.Size(104, 23);
            this.lblHerd.StyleSetName = "OptionalLabel";
            this.lblHerd.TabIndex = 604;
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point(128, 24);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 2;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(16, 0);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(104, 23);
            this.lblLocation.StyleSetName = "MandatoryLabel";
            this.lblLocation.TabIndex = 601;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(8, 120);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 637;
            // 
            // chkCowDied
            // 
            this.chkCowDied.Location = new System.Drawing.Point(128, 120);
            this.chkCowDied.Name = "chkCowDied";
            this.chkCowDied.Size = new System.Drawing.Size(16, 23);
            this.chkCowDied.TabIndex = 5;
            // 
            // frmDeletePurchase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmDeletePurchase";
            this.SaveText = "Undo";
            this.Text = "Undo Purchase";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optDelete)).EndInit();
            this.pnlEvents.ClientArea.ResumeLayout(false);
            this.pnlEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCowDied)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlEvents;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private Infragistics.Win.Misc.UltraLabel lblCalvingResult;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
        private Infragistics.Win.Misc.UltraLabel lblSetOnDam;
        private ValraLin.Controls.NumberEditors.PaddedEditor numBirthWeight;
        private Infragistics.Win.Misc.UltraLabel lblBirthWeight;
        private ValraLin.Controls.DropDowns.IntDropDown ddAssurance;
        private Infragistics.Win.Misc.UltraLabel lblAssurance;
        private Infragistics.Win.Misc.UltraLabel lblHerd;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private Infragistics.Win.Misc.UltraLabel lblLocation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCowDied;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Grid.CyvirenGrid gridEvents;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.Editors.YesNoRadio optDelete;
        private DataDisplayLabel ddlManagementTag;
        private DataDisplayLabel ddlEartag;
        private DataDisplayLabel ddlPurchaseDate;
    }
}
