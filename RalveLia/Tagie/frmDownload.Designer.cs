namespace RalveLia.Tagie
{
    partial class frmDownload
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlDownload;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.ComponentModel.BackgroundWorker readWorker;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeightDecimalPlaces;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private ValraLin.Controls.DropDowns.SerialPortDropDown ddComPort;
        private Infragistics.Win.Misc.UltraLabel lblComPort;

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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.pnlDownload = new Infragistics.Win.Misc.UltraPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ddComPort = new ValraLin.Controls.DropDowns.SerialPortDropDown();
            this.numWeightDecimalPlaces = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.readWorker = new System.ComponentModel.BackgroundWorker();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblComPort = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlDownload.ClientArea.SuspendLayout();
            this.pnlDownload.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddComPort)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 272);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlDownload.ClientArea
            // 
            this.pnlDownload.ClientArea.Controls.Add(this.label3);
            this.pnlDownload.ClientArea.Controls.Add(this.panel1);
            this.pnlDownload.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlDownload.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlDownload.Location = new System.Drawing.Point(0, 48);
            this.pnlDownload.Name = "pnlDownload";
            this.pnlDownload.Size = new System.Drawing.Size(366, 224);
            this.pnlDownload.StyleSetName = "DialogPanel";
            this.pnlDownload.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(0, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(366, 135);
            this.label3.TabIndex = 685;
            this.label3.Text = "Please ensure your Tag-ie handset is\r\nconnected to the computer and switched\r\non b" +
    "efore clicking the \'Connect\' button.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblComPort);
            this.panel1.Controls.Add(this.ddComPort);
            this.panel1.Controls.Add(this.numWeightDecimalPlaces);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(366, 64);
            this.panel1.TabIndex = 1;
            // 
            // ddComPort
            // 
            this.ddComPort.AutoSize = false;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddComPort.DisplayLayout.Appearance = appearance1;
            this.ddComPort.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddComPort.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ddComPort.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddComPort.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ddComPort.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddComPort.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ddComPort.DisplayLayout.MaxColScrollRegions = 1;
            this.ddComPort.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddComPort.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddComPort.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ddComPort.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddComPort.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ddComPort.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddComPort.DisplayLayout.Override.CellAppearance = appearance8;
            this.ddComPort.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.ddComPort.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ddComPort.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ddComPort.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ddComPort.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddComPort.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ddComPort.DisplayLayout.Override.RowAppearance = appearance11;
            this.ddComPort.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddComPort.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ddComPort.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddComPort.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddComPort.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddComPort.Location = new System.Drawing.Point(136, 8);
            this.ddComPort.Name = "ddComPort";
            this.ddComPort.NullText = "Select COM port";
            this.ddComPort.Size = new System.Drawing.Size(200, 23);
            this.ddComPort.TabIndex = 1;
            this.ddComPort.Validating += new System.ComponentModel.CancelEventHandler(this.ddComPort_Validating);
            // 
            // numWeightDecimalPlaces
            // 
            this.numWeightDecimalPlaces.DecimalLength = 0;
            this.numWeightDecimalPlaces.Location = new System.Drawing.Point(136, 32);
            this.numWeightDecimalPlaces.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numWeightDecimalPlaces.Name = "numWeightDecimalPlaces";
            this.numWeightDecimalPlaces.RightText = "dp";
            this.numWeightDecimalPlaces.Size = new System.Drawing.Size(200, 23);
            this.numWeightDecimalPlaces.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 23);
            this.label2.TabIndex = 659;
            this.label2.Text = "Weight Format:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 223);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(366, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 677;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader1.TabIndex = 0;
            this.dialogSectionHeader1.Title = "Settings";
            // 
            // readWorker
            // 
            this.readWorker.WorkerReportsProgress = true;
            this.readWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.readWorker_DoWork);
            this.readWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.readWorker_RunWorkerCompleted);
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 680;
            // 
            // lblComPort
            // 
            this.lblComPort.Location = new System.Drawing.Point(24, 8);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(104, 23);
            this.lblComPort.StyleSetName = "OptionalLabel";
            this.lblComPort.TabIndex = 666;
            this.lblComPort.Text = "COM Port:";
            // 
            // frmDownload
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 320);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlDownload);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Support;
            this.Name = "frmDownload";
            this.SaveText = "Connect";
            this.Text = "Download Data";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlDownload, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlDownload.ClientArea.ResumeLayout(false);
            this.pnlDownload.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddComPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
