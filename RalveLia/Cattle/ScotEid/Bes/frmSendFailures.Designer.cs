using ValraLin.Forms;
namespace RalveLia.Cattle.ScotEid.Bes
{
    partial class frmSendFailures : EditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridFailure = new ValraLin.Grid.PhsGrid();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFailure)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 365);
            this.pnlButtons.Size = new System.Drawing.Size(432, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridFailure);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(432, 365);
            this.pnlBasicDetails.TabIndex = 678;
            // 
            // gridFailure
            // 
            this.gridFailure.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFailure.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFailure.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.gridFailure.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFailure.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.gridFailure.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFailure.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridFailure.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridFailure.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFailure.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridFailure.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFailure.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridFailure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFailure.LayoutName = null;
            this.gridFailure.Location = new System.Drawing.Point(0, 24);
            this.gridFailure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridFailure.Name = "gridFailure";
            this.gridFailure.PhsLayout = null;
            this.gridFailure.Size = new System.Drawing.Size(432, 341);
            this.gridFailure.StyleSetName = "PrintScreen";
            this.gridFailure.TabIndex = 1;
            this.gridFailure.Text = "grid1";
            this.gridFailure.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFailure_InitializeLayout);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(432, 24);
            this.hdrPedigree.TabIndex = 649;
            this.hdrPedigree.Title = "Failed submissions";
            // 
            // frmSendFailures
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(432, 461);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.SystemManager;
            this.Name = "frmSendFailures";
            this.SaveText = "";
            this.Text = "Scottish Beef Efficiency Scheme";
            this.Theme = ValraLin.Data.Enums.Theme.Summer;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFailure)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private global::Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private global::ValraLin.Grid.PhsGrid gridFailure;
        private global::ValraLin.Controls.DialogSectionHeader hdrPedigree;
    }
}
