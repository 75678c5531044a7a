using Infragistics.Win;
using ValraLin.Controls.Buttons;
using ValraLin.Grid;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Cattle.ScotEid.ScotMoves {
    partial class frmSmMessages {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlMessages;
        private Infragistics.Win.Misc.UltraPanel pnlJson;
        protected PhsGrid gridMessages;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtJson;
        private Infragistics.Win.Misc.UltraLabel lblDivider;
        private ImageButton btnCopy;
        private ImageButton btnPrint;

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlJson = new Infragistics.Win.Misc.UltraPanel();
            this.btnCopy = new ImageButton();
            this.btnPrint = new ImageButton();
            this.txtJson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlMessages = new Infragistics.Win.Misc.UltraPanel();
            this.gridMessages = new PhsGrid();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.lblDivider = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlJson.ClientArea.SuspendLayout();
            this.pnlJson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJson)).BeginInit();
            this.pnlMessages.ClientArea.SuspendLayout();
            this.pnlMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMessages)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 511);
            this.pnlButtons.Size = new System.Drawing.Size(784, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlJson);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblDivider);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlMessages);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(784, 464);
            this.pnlBasicDetails.TabIndex = 677;
            // 
            // pnlJson
            // 
            // 
            // pnlJson.ClientArea
            // 
            this.pnlJson.ClientArea.Controls.Add(this.btnCopy);
            this.pnlJson.ClientArea.Controls.Add(this.btnPrint);
            this.pnlJson.ClientArea.Controls.Add(this.txtJson);
            this.pnlJson.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlJson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlJson.Location = new System.Drawing.Point(321, 0);
            this.pnlJson.Name = "pnlJson";
            this.pnlJson.Size = new System.Drawing.Size(463, 464);
            this.pnlJson.TabIndex = 1;
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopy.Appearance = appearance5;
            this.btnCopy.ImageSize = new System.Drawing.Size(20, 20);
            this.btnCopy.Location = new System.Drawing.Point(439, 0);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(24, 24);
            this.btnCopy.TabIndex = 658;
            this.btnCopy.TabStop = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance6;
            this.btnPrint.ImageSize = new System.Drawing.Size(20, 20);
            this.btnPrint.Location = new System.Drawing.Point(416, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(24, 24);
            this.btnPrint.TabIndex = 657;
            this.btnPrint.TabStop = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtJson
            // 
            this.txtJson.AcceptsReturn = true;
            this.txtJson.AcceptsTab = true;
            appearance1.FontData.Name = "Courier New";
            appearance1.FontData.SizeInPoints = 10F;
            this.txtJson.Appearance = appearance1;
            this.txtJson.AutoSize = false;
            this.txtJson.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.txtJson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJson.Location = new System.Drawing.Point(0, 24);
            this.txtJson.Multiline = true;
            this.txtJson.Name = "txtJson";
            this.txtJson.Size = new System.Drawing.Size(463, 440);
            this.txtJson.StyleSetName = "Custom";
            this.txtJson.TabIndex = 656;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(463, 24);
            this.dialogSectionHeader1.TabIndex = 655;
            this.dialogSectionHeader1.Title = "Message";
            // 
            // pnlMessages
            // 
            // 
            // pnlMessages.ClientArea
            // 
            this.pnlMessages.ClientArea.Controls.Add(this.gridMessages);
            this.pnlMessages.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlMessages.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMessages.Location = new System.Drawing.Point(0, 0);
            this.pnlMessages.Name = "pnlMessages";
            this.pnlMessages.Size = new System.Drawing.Size(320, 464);
            this.pnlMessages.TabIndex = 0;
            // 
            // gridMessages
            // 
            this.gridMessages.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMessages.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMessages.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridMessages.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMessages.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridMessages.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMessages.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMessages.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMessages.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMessages.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMessages.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMessages.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMessages.LayoutName = null;
            this.gridMessages.Location = new System.Drawing.Point(0, 24);
            this.gridMessages.Name = "gridMessages";
            this.gridMessages.PhsLayout = null;
            this.gridMessages.Size = new System.Drawing.Size(320, 440);
            this.gridMessages.StyleSetName = "PrintScreen";
            this.gridMessages.TabIndex = 653;
            this.gridMessages.Text = "grid1";
            this.gridMessages.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMessages_InitializeLayout);
            this.gridMessages.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridMessages_DoubleClickRow);

            // 
            // hdrPedigree
            // 
            this.hdrPedigree.BottomLine = false;
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(320, 24);
            this.hdrPedigree.TabIndex = 654;
            this.hdrPedigree.Title = "Double click to view";
            // 
            // lblDivider
            // 
            this.lblDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivider.Location = new System.Drawing.Point(320, 0);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(1, 464);
            this.lblDivider.StyleSetName = "CustomControlDivider";
            this.lblDivider.TabIndex = 2;
            // 
            // frmSmMessages
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(784, 559);
            this.Controls.Add(this.pnlBasicDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Background;
            this.Name = "frmSmMessages";
            this.SaveText = "";
            this.ShowIcon = false;
            this.Text = "ScotMoves";
            this.Theme = ValraLin.Data.Enums.Theme.Background;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlJson.ClientArea.ResumeLayout(false);
            this.pnlJson.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtJson)).EndInit();
            this.pnlMessages.ClientArea.ResumeLayout(false);
            this.pnlMessages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMessages)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
