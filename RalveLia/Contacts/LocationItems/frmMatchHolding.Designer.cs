using System.ComponentModel;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace RalveLia.Contacts.LocationItems
{
    partial class frmMatchHolding
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMatchHolding));
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.gridLocation = new ValraLin.Grid.CyvirenEditGrid();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlDescription = new Infragistics.Win.Misc.UltraPanel();
            this.lblDescription = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrDescriptionHeader = new ValraLin.Controls.DialogSectionHeader();
            this.lblSkip = new System.Windows.Forms.Label();
            this.tmrSkip = new System.Windows.Forms.Timer(this.components);
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocation)).BeginInit();
            this.pnlDescription.ClientArea.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.lblSkip);
            this.pnlButtons.Location = new System.Drawing.Point(0, 519);
            this.pnlButtons.Size = new System.Drawing.Size(784, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.gridLocation);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlDescription);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrDescriptionHeader);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(784, 472);
            this.ultraPanel1.TabIndex = 677;
            // 
            // gridLocation
            // 
            this.gridLocation.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLocation.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocation.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridLocation.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocation.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.gridLocation.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLocation.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridLocation.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridLocation.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridLocation.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLocation.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridLocation.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridLocation.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLocation.LayoutName = null;
            this.gridLocation.Location = new System.Drawing.Point(0, 272);
            this.gridLocation.Name = "gridLocation";
            this.gridLocation.CyvirenLayout = null;
            this.gridLocation.Size = new System.Drawing.Size(784, 200);
            this.gridLocation.StyleSetName = "UpdateScreen";
            this.gridLocation.TabIndex = 1000;
            this.gridLocation.Text = "grid1";
            this.gridLocation.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridLocation_AfterCellUpdate);
            this.gridLocation.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLocation_InitializeLayout);
            this.gridLocation.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridLocation_InitializeRow);
            this.gridLocation.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridLocation_AfterCellListCloseUp);
            this.gridLocation.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridLocation_ClickCell);
            this.gridLocation.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.gridLocation_MouseEnterElement);
            this.gridLocation.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.gridLocation_MouseLeaveElement);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 248);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(784, 24);
            this.dialogSectionHeader2.TabIndex = 653;
            this.dialogSectionHeader2.Title = "Locations";
            // 
            // pnlDescription
            // 
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.pnlDescription.Appearance = appearance5;
            // 
            // pnlDescription.ClientArea
            // 
            this.pnlDescription.ClientArea.Controls.Add(this.lblDescription);
            this.pnlDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDescription.Location = new System.Drawing.Point(0, 24);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(784, 224);
            this.pnlDescription.StyleSetName = "Custom";
            this.pnlDescription.TabIndex = 0;
            // 
            // lblDescription
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance4;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(784, 224);
            this.lblDescription.StyleSetName = "Custom";
            this.lblDescription.TabIndex = 0;
            this.lblDescription.TabStop = true;
            this.lblDescription.Value = resources.GetString("lblDescription.Value");
            // 
            // hdrDescriptionHeader
            // 
            this.hdrDescriptionHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDescriptionHeader.Location = new System.Drawing.Point(0, 0);
            this.hdrDescriptionHeader.Name = "hdrDescriptionHeader";
            this.hdrDescriptionHeader.Size = new System.Drawing.Size(784, 24);
            this.hdrDescriptionHeader.TabIndex = 652;
            this.hdrDescriptionHeader.Title = "What is this?";
            // 
            // lblSkip
            // 
            this.lblSkip.AutoSize = true;
            this.lblSkip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSkip.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSkip.ForeColor = System.Drawing.Color.White;
            this.lblSkip.Location = new System.Drawing.Point(8, 24);
            this.lblSkip.Name = "lblSkip";
            this.lblSkip.Size = new System.Drawing.Size(59, 15);
            this.lblSkip.TabIndex = 671;
            this.lblSkip.Text = "Skip Now";
            this.lblSkip.Visible = false;
            this.lblSkip.Click += new System.EventHandler(this.lblSkip_Click);
            // 
            // tmrSkip
            // 
            this.tmrSkip.Interval = 8000;
            this.tmrSkip.Tick += new System.EventHandler(this.tmrSkip_Tick);
            // 
            // frmMatchHolding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Exit";
            this.ClientSize = new System.Drawing.Size(784, 567);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmMatchHolding";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RalveLia";
            this.Theme = ValraLin.Data.Enums.Theme.Teal;
            this.TopMost = true;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ClientArea.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLocation)).EndInit();
            this.pnlDescription.ClientArea.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel pnlDescription;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader hdrDescriptionHeader;
        private ValraLin.Grid.CyvirenEditGrid gridLocation;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblDescription;
        private Label lblSkip;
        private Timer tmrSkip;
    }
}
