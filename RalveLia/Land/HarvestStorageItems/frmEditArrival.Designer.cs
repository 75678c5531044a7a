namespace RalveLia.Land.HarvestStorageItems
{
    partial class frmEditArrival
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ddCheckedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpArrival = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.lblMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.numMoisture = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.ddCropType = new RalveLia.Common.Land.CropTypeItems.CropTypeDropDown();
            this.txtCropVariety = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFieldName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCropType = new Infragistics.Win.Misc.UltraLabel();
            this.lblFieldName = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlCropEdit = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCropView = new Infragistics.Win.Misc.UltraPanel();
            this.lblVarietyView = new Infragistics.Win.Misc.UltraLabel();
            this.lblCropNameView = new Infragistics.Win.Misc.UltraLabel();
            this.lblFieldNameView = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCropVariety)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName)).BeginInit();
            this.pnlCropEdit.ClientArea.SuspendLayout();
            this.pnlCropEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
            this.pnlCropView.ClientArea.SuspendLayout();
            this.pnlCropView.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(374, 373);
            // 
            // ddCheckedBy
            // 
            this.ddCheckedBy.Location = new System.Drawing.Point(128, 56);
            this.ddCheckedBy.Name = "ddCheckedBy";
            this.ddCheckedBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)(192));
            this.ddCheckedBy.Size = new System.Drawing.Size(232, 23);
            this.ddCheckedBy.TabIndex = 3;
            this.ddCheckedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(0, 32);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(116, 23);
            this.lblDate.StyleSetName = "OptionalLabel";
            this.lblDate.TabIndex = 599;
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.dtpArrival);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 32);
            this.panel8.TabIndex = 1;
            // 
            // dtpArrival
            // 
            this.dtpArrival.AllowNull = false;
            this.dtpArrival.AutoSize = false;
            this.dtpArrival.DateButtons.Add(dateButton1);
            this.dtpArrival.Location = new System.Drawing.Point(128, 8);
            this.dtpArrival.Name = "dtpArrival";
            this.dtpArrival.NonAutoSizeHeight = 21;
            this.dtpArrival.NullDateLabel = "";
            this.dtpArrival.Size = new System.Drawing.Size(200, 23);
            this.dtpArrival.TabIndex = 2;
            this.dtpArrival.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(116, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 599;
            this.ultraLabel3.Text = "Date Arrived:";
            // 
            // numQty
            // 
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 0);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 6;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblMoisture
            // 
            this.lblMoisture.Location = new System.Drawing.Point(0, 24);
            this.lblMoisture.Name = "lblMoisture";
            this.lblMoisture.Size = new System.Drawing.Size(120, 23);
            this.lblMoisture.StyleSetName = "OptionalLabel";
            this.lblMoisture.TabIndex = 606;
            this.lblMoisture.Text = "Moisture Content:";
            // 
            // numMoisture
            // 
            this.numMoisture.DecimalLength = 1;
            this.numMoisture.Location = new System.Drawing.Point(128, 24);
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
            this.lblQty.Location = new System.Drawing.Point(16, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(104, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 604;
            this.lblQty.Text = "Qty:";
            // 
            // ddCropType
            // 
            this.ddCropType.Location = new System.Drawing.Point(128, 24);
            this.ddCropType.Name = "ddCropType";
            this.ddCropType.Size = new System.Drawing.Size(232, 23);
            this.ddCropType.TabIndex = 4;
            this.ddCropType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCropType.Validating += new System.ComponentModel.CancelEventHandler(this.ddCropType_Validating);
            // 
            // txtCropVariety
            // 
            this.txtCropVariety.AutoSize = false;
            this.txtCropVariety.Location = new System.Drawing.Point(128, 48);
            this.txtCropVariety.MaxLength = 255;
            this.txtCropVariety.Name = "txtCropVariety";
            this.txtCropVariety.Size = new System.Drawing.Size(200, 23);
            this.txtCropVariety.TabIndex = 5;
            this.txtCropVariety.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtFieldName
            // 
            this.txtFieldName.AutoSize = false;
            this.txtFieldName.Location = new System.Drawing.Point(128, 0);
            this.txtFieldName.MaxLength = 255;
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Size = new System.Drawing.Size(200, 23);
            this.txtFieldName.TabIndex = 3;
            this.txtFieldName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtFieldName.Validating += new System.ComponentModel.CancelEventHandler(this.txtFieldName_Validating);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 604;
            this.ultraLabel2.Text = "Variety:";
            // 
            // lblCropType
            // 
            this.lblCropType.Location = new System.Drawing.Point(16, 24);
            this.lblCropType.Name = "lblCropType";
            this.lblCropType.Size = new System.Drawing.Size(104, 23);
            this.lblCropType.StyleSetName = "MandatoryLabel";
            this.lblCropType.TabIndex = 604;
            this.lblCropType.Text = "Crop:";
            // 
            // lblFieldName
            // 
            this.lblFieldName.Location = new System.Drawing.Point(16, 0);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new System.Drawing.Size(100, 23);
            this.lblFieldName.StyleSetName = "MandatoryLabel";
            this.lblFieldName.TabIndex = 603;
            this.lblFieldName.Text = "Field Name:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader13.TabIndex = 655;
            this.dialogSectionHeader13.Title = "Input details";
            // 
            // pnlCropEdit
            // 
            // 
            // pnlCropEdit.ClientArea
            // 
            this.pnlCropEdit.ClientArea.Controls.Add(this.txtFieldName);
            this.pnlCropEdit.ClientArea.Controls.Add(this.ddCropType);
            this.pnlCropEdit.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlCropEdit.ClientArea.Controls.Add(this.lblFieldName);
            this.pnlCropEdit.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlCropEdit.ClientArea.Controls.Add(this.txtCropVariety);
            this.pnlCropEdit.ClientArea.Controls.Add(this.ultraTextEditor2);
            this.pnlCropEdit.ClientArea.Controls.Add(this.lblCropType);
            this.pnlCropEdit.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlCropEdit.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlCropEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCropEdit.Location = new System.Drawing.Point(0, 56);
            this.pnlCropEdit.Name = "pnlCropEdit";
            this.pnlCropEdit.Size = new System.Drawing.Size(368, 72);
            this.pnlCropEdit.TabIndex = 2;
            this.pnlCropEdit.Visible = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(16, 48);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 604;
            this.ultraLabel6.Text = "Variety:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 24);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "MandatoryLabel";
            this.ultraLabel5.TabIndex = 604;
            this.ultraLabel5.Text = "Crop:";
            // 
            // ultraTextEditor2
            // 
            this.ultraTextEditor2.AutoSize = false;
            this.ultraTextEditor2.Location = new System.Drawing.Point(128, 48);
            this.ultraTextEditor2.MaxLength = 255;
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.Size = new System.Drawing.Size(200, 23);
            this.ultraTextEditor2.TabIndex = 5;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 603;
            this.ultraLabel4.Text = "Field Name:";
            // 
            // pnlCropView
            // 
            // 
            // pnlCropView.ClientArea
            // 
            this.pnlCropView.ClientArea.Controls.Add(this.lblVarietyView);
            this.pnlCropView.ClientArea.Controls.Add(this.lblCropNameView);
            this.pnlCropView.ClientArea.Controls.Add(this.lblFieldNameView);
            this.pnlCropView.ClientArea.Controls.Add(this.ultraLabel11);
            this.pnlCropView.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlCropView.ClientArea.Controls.Add(this.ultraLabel12);
            this.pnlCropView.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlCropView.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlCropView.ClientArea.Controls.Add(this.ultraLabel10);
            this.pnlCropView.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCropView.Location = new System.Drawing.Point(0, 128);
            this.pnlCropView.Name = "pnlCropView";
            this.pnlCropView.Size = new System.Drawing.Size(368, 72);
            this.pnlCropView.TabIndex = 3;
            this.pnlCropView.Visible = false;
            // 
            // lblVarietyView
            // 
            this.lblVarietyView.Location = new System.Drawing.Point(128, 48);
            this.lblVarietyView.Name = "lblVarietyView";
            this.lblVarietyView.Size = new System.Drawing.Size(200, 23);
            this.lblVarietyView.StyleSetName = "DataDisplayLabel";
            this.lblVarietyView.TabIndex = 603;
            // 
            // lblCropNameView
            // 
            this.lblCropNameView.Location = new System.Drawing.Point(128, 24);
            this.lblCropNameView.Name = "lblCropNameView";
            this.lblCropNameView.Size = new System.Drawing.Size(200, 23);
            this.lblCropNameView.StyleSetName = "DataDisplayLabel";
            this.lblCropNameView.TabIndex = 603;
            // 
            // lblFieldNameView
            // 
            this.lblFieldNameView.Location = new System.Drawing.Point(128, 0);
            this.lblFieldNameView.Name = "lblFieldNameView";
            this.lblFieldNameView.Size = new System.Drawing.Size(200, 23);
            this.lblFieldNameView.StyleSetName = "DataDisplayLabel";
            this.lblFieldNameView.TabIndex = 603;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(16, 0);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 603;
            this.ultraLabel11.Text = "Field Name:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(16, 48);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 604;
            this.ultraLabel7.Text = "Variety:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(16, 48);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 604;
            this.ultraLabel12.Text = "Variety:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(16, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel8.StyleSetName = "MandatoryLabel";
            this.ultraLabel8.TabIndex = 603;
            this.ultraLabel8.Text = "Field Name:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(16, 24);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 604;
            this.ultraLabel9.Text = "Crop:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(16, 24);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel10.StyleSetName = "MandatoryLabel";
            this.ultraLabel10.TabIndex = 604;
            this.ultraLabel10.Text = "Crop:";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.numQty);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblMoisture);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblQty);
            this.ultraPanel2.ClientArea.Controls.Add(this.numMoisture);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 200);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 56);
            this.ultraPanel2.TabIndex = 4;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlNotes);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlCropView);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlCropEdit);
            this.ultraPanel1.ClientArea.Controls.Add(this.panel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader13);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 416);
            this.ultraPanel1.TabIndex = 659;
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 256);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 160);
            this.pnlNotes.TabIndex = 5;
            // 
            // frmEditArrival
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmEditArrival";
            this.Text = "View/Edit Input";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCropVariety)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName)).EndInit();
            this.pnlCropEdit.ClientArea.ResumeLayout(false);
            this.pnlCropEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
            this.pnlCropView.ClientArea.ResumeLayout(false);
            this.pnlCropView.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Contacts.PersonItems.PersonDropDown ddCheckedBy;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpArrival;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
        private Common.Land.CropTypeItems.CropTypeDropDown ddCropType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCropVariety;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFieldName;
        private Infragistics.Win.Misc.UltraLabel lblMoisture;
        private ValraLin.Controls.NumberEditors.PaddedEditor numMoisture;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblCropType;
        private Infragistics.Win.Misc.UltraLabel lblFieldName;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private Infragistics.Win.Misc.UltraPanel pnlCropEdit;
        private Infragistics.Win.Misc.UltraPanel pnlCropView;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblFieldNameView;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel lblVarietyView;
        private Infragistics.Win.Misc.UltraLabel lblCropNameView;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Panels.NotesSingle pnlNotes;
    }
}
