using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls;
using ValraLin.Grid;

namespace RalveLia.Cattle.TbTestItems {
    partial class frmTbResultFinder {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTbResultFinder));
            pnlBasicDetails = new UltraPanel();
            gridAnimals = new PhsEditGrid();
            dialogSectionHeader1 = new DialogSectionHeader();
            pnlWarning = new UltraPanel();
            hdrPedigree = new DialogSectionHeader();
            ultraFormattedLinkLabel1 = new UltraFormattedLinkLabel();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridAnimals)).BeginInit();
            pnlWarning.ClientArea.SuspendLayout();
            pnlWarning.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 455);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            pnlBasicDetails.ClientArea.Controls.Add(gridAnimals);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader1);
            pnlBasicDetails.ClientArea.Controls.Add(pnlWarning);
            pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(368, 408);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 1;
            // 
            // gridAnimals
            // 
            // 
            // gridAnimals.DisplayLayout
            // 
            gridAnimals.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            gridAnimals.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = GradientStyle.VerticalBump;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            gridAnimals.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            gridAnimals.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            gridAnimals.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            gridAnimals.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            gridAnimals.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            gridAnimals.LayoutName = null;
            gridAnimals.Location = new System.Drawing.Point(0, 144);
            gridAnimals.Name = "gridAnimals";
            gridAnimals.PhsLayout = null;
            gridAnimals.Size = new System.Drawing.Size(368, 264);
            gridAnimals.StyleSetName = "PrintScreen";
            gridAnimals.TabIndex = 649;
            gridAnimals.Text = "grid1";
            gridAnimals.InitializeLayout += gridAnimals_InitializeLayout;
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 120);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader1.TabIndex = 648;
            dialogSectionHeader1.Title = "Test details";
            // 
            // pnlWarning
            // 
            // 
            // pnlWarning.ClientArea
            // 
            pnlWarning.ClientArea.Controls.Add(ultraFormattedLinkLabel1);
            pnlWarning.ClientArea.Controls.Add(hdrPedigree);
            pnlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            pnlWarning.Location = new System.Drawing.Point(0, 0);
            pnlWarning.Name = "pnlWarning";
            pnlWarning.Size = new System.Drawing.Size(368, 120);
            pnlWarning.StyleSetName = "DialogPanel";
            pnlWarning.TabIndex = 0;
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            hdrPedigree.Location = new System.Drawing.Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new System.Drawing.Size(368, 24);
            hdrPedigree.TabIndex = 648;
            hdrPedigree.Title = "Test details";
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            ultraFormattedLinkLabel1.Appearance = appearance4;
            ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 24);
            ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 96);
            ultraFormattedLinkLabel1.StyleSetName = "Custom";
            ultraFormattedLinkLabel1.TabIndex = 649;
            ultraFormattedLinkLabel1.TabStop = true;
            ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // frmTbResultFinder
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(368, 503);
            Controls.Add(pnlBasicDetails);
            Motif = ValraLin.Forms.BaseDialog.MotifType.Phs;
            Name = "frmTbResultFinder";
            SaveText = "Continue";
            Text = "TB Test";
            Theme = ValraLin.Data.Enums.Theme.CI;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridAnimals)).EndInit();
            pnlWarning.ClientArea.ResumeLayout(false);
            pnlWarning.ResumeLayout(false);
            ResumeLayout(false);

        }



        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private UltraPanel pnlBasicDetails;
        private PhsEditGrid gridAnimals;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraPanel pnlWarning;
        private DialogSectionHeader hdrPedigree;
        #endregion
    }
}
