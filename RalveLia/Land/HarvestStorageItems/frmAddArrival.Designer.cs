namespace RalveLia.Land.HarvestStorageItems
{
    partial class frmAddArrival
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.ddCropType = new RalveLia.Common.Land.CropTypeItems.CropTypeDropDown();
            this.txtCropVariety = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFieldName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.numMoisture = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCropType = new Infragistics.Win.Misc.UltraLabel();
            this.lblFieldName = new Infragistics.Win.Misc.UltraLabel();
            this.dtpArrival = new ValraLin.Controls.Editors.DateEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCropVariety)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrival)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 414);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader13);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 8;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.ddCropType);
            this.panel8.ClientArea.Controls.Add(this.txtCropVariety);
            this.panel8.ClientArea.Controls.Add(this.txtFieldName);
            this.panel8.ClientArea.Controls.Add(this.lblMoisture);
            this.panel8.ClientArea.Controls.Add(this.numMoisture);
            this.panel8.ClientArea.Controls.Add(this.lblQty);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel8.ClientArea.Controls.Add(this.lblCropType);
            this.panel8.ClientArea.Controls.Add(this.lblFieldName);
            this.panel8.ClientArea.Controls.Add(this.dtpArrival);
            this.panel8.ClientArea.Controls.Add(this.lblDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 160);
            this.panel8.TabIndex = 1;
            // 
            // numQty
            // 
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 104);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 6;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // ddCropType
            // 
            this.ddCropType.Location = new System.Drawing.Point(128, 56);
            this.ddCropType.Name = "ddCropType";
            this.ddCropType.Size = new System.Drawing.Size(232, 23);
            this.ddCropType.TabIndex = 4;
            this.ddCropType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCropType.Validating += new System.ComponentModel.CancelEventHandler(this.ddCropType_Validating);
            // 
            // txtCropVariety
            // 
            this.txtCropVariety.AutoSize = false;
            this.txtCropVariety.Location = new System.Drawing.Point(128, 80);
            this.txtCropVariety.MaxLength = 255;
            this.txtCropVariety.Name = "txtCropVariety";
            this.txtCropVariety.Size = new System.Drawing.Size(200, 23);
            this.txtCropVariety.TabIndex = 5;
            this.txtCropVariety.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtFieldName
            // 
            this.txtFieldName.AutoSize = false;
            this.txtFieldName.Location = new System.Drawing.Point(128, 32);
            this.txtFieldName.MaxLength = 255;
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Size = new System.Drawing.Size(200, 23);
            this.txtFieldName.TabIndex = 3;
            this.txtFieldName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtFieldName.Validating += new System.ComponentModel.CancelEventHandler(this.txtFieldName_Validating);
            // 
            // lblMoisture
            // 
            this.lblMoisture.Location = new System.Drawing.Point(0, 128);
            this.lblMoisture.Name = "lblMoisture";
            this.lblMoisture.Size = new System.Drawing.Size(120, 23);
            this.lblMoisture.StyleSetName = "OptionalLabel";
            this.lblMoisture.TabIndex = 606;
            this.lblMoisture.Text = "Moisture Content:";
            // 
            // numMoisture
            // 
            this.numMoisture.DecimalLength = 1;
            this.numMoisture.Location = new System.Drawing.Point(128, 128);
            this.numMoisture.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numMoisture.Name = "numMoisture";
            this.numMoisture.RightText = "%";
            this.numMoisture.Size = new System.Drawing.Size(200, 23);
            this.numMoisture.TabIndex = 7;
            this.numMoisture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(16, 104);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(104, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 604;
            this.lblQty.Text = "Qty:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 604;
            this.ultraLabel2.Text = "Variety:";
            // 
            // lblCropType
            // 
            this.lblCropType.Location = new System.Drawing.Point(16, 56);
            this.lblCropType.Name = "lblCropType";
            this.lblCropType.Size = new System.Drawing.Size(104, 23);
            this.lblCropType.StyleSetName = "MandatoryLabel";
            this.lblCropType.TabIndex = 604;
            this.lblCropType.Text = "Crop:";
            // 
            // lblFieldName
            // 
            this.lblFieldName.Location = new System.Drawing.Point(16, 32);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new System.Drawing.Size(100, 23);
            this.lblFieldName.StyleSetName = "MandatoryLabel";
            this.lblFieldName.TabIndex = 603;
            this.lblFieldName.Text = "Field Name:";
            // 
            // dtpArrival
            // 
            this.dtpArrival.AllowNull = false;
            this.dtpArrival.AutoSize = false;
            this.dtpArrival.DateButtons.Add(dateButton2);
            this.dtpArrival.Location = new System.Drawing.Point(128, 8);
            this.dtpArrival.Name = "dtpArrival";
            this.dtpArrival.NonAutoSizeHeight = 21;
            this.dtpArrival.NullDateLabel = "";
            this.dtpArrival.Size = new System.Drawing.Size(200, 23);
            this.dtpArrival.TabIndex = 2;
            this.dtpArrival.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(0, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(116, 23);
            this.lblDate.StyleSetName = "OptionalLabel";
            this.lblDate.TabIndex = 599;
            this.lblDate.Text = "Date Arrived:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader13.TabIndex = 653;
            this.dialogSectionHeader13.Title = "Input details";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 184);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 232);
            this.pnlNotes.TabIndex = 2;
            // 
            // frmAddArrival
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Default;
            this.Name = "frmAddArrival";
            this.Text = "Add Input";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCropVariety)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrival)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
