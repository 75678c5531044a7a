namespace RalveLia.Cattle.Cts
{
    partial class frmCtwsMessages : ValraLin.Forms.EditForm
    {
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlMessages;
        private Infragistics.Win.Misc.UltraPanel pnlJson;

        #region Component Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlJson = new Infragistics.Win.Misc.UltraPanel();
            this.btnCopy = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.txtJson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblDivider = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMessages = new Infragistics.Win.Misc.UltraPanel();
            this.gridMessages = new ValraLin.Grid.CyvirenGrid();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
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
            this.pnlBasicDetails.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopy.Appearance = appearance1;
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
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance2;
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
            appearance3.FontData.Name = "Courier New";
            appearance3.FontData.SizeInPoints = 10F;
            this.txtJson.Appearance = appearance3;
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
            // lblDivider
            // 
            this.lblDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivider.Location = new System.Drawing.Point(320, 0);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(1, 464);
            this.lblDivider.StyleSetName = "CustomControlDivider";
            this.lblDivider.TabIndex = 2;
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
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMessages.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMessages.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridMessages.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMessages.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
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
            this.gridMessages.CyvirenLayout = null;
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
            // frmCtwsMessages
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(784, 559);
            this.Controls.Add(this.pnlBasicDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Toolbars;
            this.Name = "frmCtwsMessages";
            this.SaveText = "";
            this.ShowIcon = false;
            this.Text = "CTS";
            this.Theme = ValraLin.Data.Enums.Theme.FarmManage;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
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

        protected ValraLin.Grid.CyvirenGrid gridMessages;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtJson;
        private Infragistics.Win.Misc.UltraLabel lblDivider;
        private ValraLin.Controls.Buttons.ImageButton btnCopy;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
    }
}
