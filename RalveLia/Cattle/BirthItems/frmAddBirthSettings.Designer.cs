namespace RalveLia.Cattle.BirthItems
{
    partial class frmAddBirthSettings
    {
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPedigreePage;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedPrefix;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddColour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNotesPage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optSex;
        private Infragistics.Win.Misc.UltraLabel lblSex;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DropDowns.IntDropDown ddProductionType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.NumberEditors.PaddedEditor numBirthWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.DropDowns.IntDropDown ddBreed;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private ValraLin.Controls.DropDowns.IntDropDown ddTwinStatus;
        private Infragistics.Win.Misc.UltraLabel lblTwinStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalvingPage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPredictStabiliserGrade;
        private Contacts.CountryItems.OriginCountryDropDown ddCountryOfOrigin;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private ValraLin.Controls.NumberEditors.PaddedEditor numServiceTolerance;
        private Infragistics.Win.Misc.UltraLabel lblServiceToleranceInfo;
        private ValraLin.Controls.DropDowns.IntDropDown ddAutoMTag;
        private Infragistics.Win.Misc.UltraLabel infoAutoMTag;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFlagsPage;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
                components.Dispose();

            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmAddBirthSettings ) );
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.chkNotesPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCalvingPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.chkPedigreePage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.infoAutoMTag = new Infragistics.Win.Misc.UltraLabel();
            this.lblServiceToleranceInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.numServiceTolerance = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ddCountryOfOrigin = new Contacts.CountryItems.OriginCountryDropDown();
            this.ddTwinStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTwinStatus = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.chkPredictStabiliserGrade = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.numBirthWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ddAutoMTag = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddProductionType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.optSex = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblSex = new Infragistics.Win.Misc.UltraLabel();
            this.ddColour = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ddPedPrefix = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.chkFlagsPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.chkNotesPage ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.chkCalvingPage ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.chkPedigreePage ) ).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.ddTwinStatus ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddBreed ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.chkPredictStabiliserGrade ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddAutoMTag ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddProductionType ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.optSex ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddColour ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddPedPrefix ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddHerd ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.chkFlagsPage ) ).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point( 0, 495 );
            this.pnlButtons.Size = new System.Drawing.Size( 360, 48 );
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add( this.ultraPanel1 );
            this.pnlBasicDetails.ClientArea.Controls.Add( this.dialogSectionHeader1 );
            this.pnlBasicDetails.ClientArea.Controls.Add( this.panel2 );
            this.pnlBasicDetails.ClientArea.Controls.Add( this.dialogSectionHeader3 );
            this.pnlBasicDetails.Location = new System.Drawing.Point( 0, 48 );
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size( 360, 448 );
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add( this.ultraLabel7 );
            this.ultraPanel1.ClientArea.Controls.Add( this.chkFlagsPage );
            this.ultraPanel1.ClientArea.Controls.Add( this.chkNotesPage );
            this.ultraPanel1.ClientArea.Controls.Add( this.ultraLabel3 );
            this.ultraPanel1.ClientArea.Controls.Add( this.ultraLabel1 );
            this.ultraPanel1.ClientArea.Controls.Add( this.chkCalvingPage );
            this.ultraPanel1.ClientArea.Controls.Add( this.lblDateOfBirth );
            this.ultraPanel1.ClientArea.Controls.Add( this.chkPedigreePage );
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point( 0, 328 );
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size( 360, 104 );
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.TabStop = false;
            // 
            // chkNotesPage
            // 
            this.chkNotesPage.Location = new System.Drawing.Point( 128, 80 );
            this.chkNotesPage.Name = "chkNotesPage";
            this.chkNotesPage.Size = new System.Drawing.Size( 16, 23 );
            this.chkNotesPage.TabIndex = 4;
            this.chkNotesPage.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point( 16, 80 );
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size( 104, 23 );
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 596;
            this.ultraLabel3.Text = "Notes Page:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point( 8, 8 );
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size( 112, 23 );
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 592;
            this.ultraLabel1.Text = "Calving Page:";
            // 
            // chkCalvingPage
            // 
            this.chkCalvingPage.Location = new System.Drawing.Point( 128, 8 );
            this.chkCalvingPage.Name = "chkCalvingPage";
            this.chkCalvingPage.Size = new System.Drawing.Size( 16, 23 );
            this.chkCalvingPage.TabIndex = 1;
            this.chkCalvingPage.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point( 8, 32 );
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size( 112, 23 );
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 592;
            this.lblDateOfBirth.Text = "Pedigree Page:";
            // 
            // chkPedigreePage
            // 
            this.chkPedigreePage.Location = new System.Drawing.Point( 128, 32 );
            this.chkPedigreePage.Name = "chkPedigreePage";
            this.chkPedigreePage.Size = new System.Drawing.Size( 16, 23 );
            this.chkPedigreePage.TabIndex = 2;
            this.chkPedigreePage.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point( 0, 304 );
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size( 360, 24 );
            this.dialogSectionHeader1.TabIndex = 624;
            this.dialogSectionHeader1.Title = "Wizard pages";
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add( this.infoAutoMTag );
            this.panel2.ClientArea.Controls.Add( this.lblServiceToleranceInfo );
            this.panel2.ClientArea.Controls.Add( this.ultraLabel8 );
            this.panel2.ClientArea.Controls.Add( this.numServiceTolerance );
            this.panel2.ClientArea.Controls.Add( this.ddCountryOfOrigin );
            this.panel2.ClientArea.Controls.Add( this.ddTwinStatus );
            this.panel2.ClientArea.Controls.Add( this.lblTwinStatus );
            this.panel2.ClientArea.Controls.Add( this.ddBreed );
            this.panel2.ClientArea.Controls.Add( this.lblBreed );
            this.panel2.ClientArea.Controls.Add( this.chkPredictStabiliserGrade );
            this.panel2.ClientArea.Controls.Add( this.ultraLabel5 );
            this.panel2.ClientArea.Controls.Add( this.ultraLabel6 );
            this.panel2.ClientArea.Controls.Add( this.numBirthWeight );
            this.panel2.ClientArea.Controls.Add( this.ultraLabel4 );
            this.panel2.ClientArea.Controls.Add( this.ddAutoMTag );
            this.panel2.ClientArea.Controls.Add( this.ddProductionType );
            this.panel2.ClientArea.Controls.Add( this.ultraLabel15 );
            this.panel2.ClientArea.Controls.Add( this.ultraLabel14 );
            this.panel2.ClientArea.Controls.Add( this.optSex );
            this.panel2.ClientArea.Controls.Add( this.lblSex );
            this.panel2.ClientArea.Controls.Add( this.ddColour );
            this.panel2.ClientArea.Controls.Add( this.ultraLabel13 );
            this.panel2.ClientArea.Controls.Add( this.ddPedPrefix );
            this.panel2.ClientArea.Controls.Add( this.ultraLabel2 );
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point( 0, 24 );
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size( 360, 280 );
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // infoAutoMTag
            // 
            infoAutoMTag.Location = new System.Drawing.Point(328, 224);
            infoAutoMTag.Name = "infoAutoMTag";
            infoAutoMTag.Size = new System.Drawing.Size(24, 24);
            infoAutoMTag.StyleSetName = "InfoToolTip";
            infoAutoMTag.TabIndex = 665;
            var ultraToolTipInfoAutoMTag = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo
            {
                ToolTipTextFormatted = resources.GetString( "ultraToolTipInfo1.ToolTipTextFormatted" ),
                ToolTipTitle = "Auto MTag",
                ToolTipImage = Infragistics.Win.ToolTipImage.Info
            };
            this.InfoToolTipManager.SetUltraToolTip(infoAutoMTag, ultraToolTipInfoAutoMTag);
            // 
            // lblServiceToleranceInfo
            // 
            lblServiceToleranceInfo.Location = new System.Drawing.Point(328, 200);
            lblServiceToleranceInfo.Name = "lblServiceToleranceInfo";
            lblServiceToleranceInfo.Size = new System.Drawing.Size(24, 24);
            lblServiceToleranceInfo.StyleSetName = "InfoToolTip";
            lblServiceToleranceInfo.TabIndex = 664;
            var ultraToolTipInfoSTServiceTolerance = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo
            {
                ToolTipTextFormatted = @"<span style=""color:Black; font-family:Arial; font-size:10pt;""><br/>This is the number of days either<br/>side of the birth date to check for<br/>potential matching due services</span><br/>",
                ToolTipTitle = "Service Check",
                ToolTipImage = Infragistics.Win.ToolTipImage.Info
            };
            this.InfoToolTipManager.SetUltraToolTip(lblServiceToleranceInfo, ultraToolTipInfoSTServiceTolerance);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point( 0, 200 );
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size( 120, 23 );
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 663;
            this.ultraLabel8.Text = "Service Check:";
            // 
            // numServiceTolerance
            // 
            this.numServiceTolerance.BackColor = System.Drawing.Color.White;
            this.numServiceTolerance.DecimalLength = 0;
            this.numServiceTolerance.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.numServiceTolerance.Location = new System.Drawing.Point( 128, 200 );
            this.numServiceTolerance.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.numServiceTolerance.Maximum = new decimal( new int[] {
            800,
            0,
            0,
            0} );
            this.numServiceTolerance.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.numServiceTolerance.Name = "numServiceTolerance";
            this.numServiceTolerance.RightText = "days";
            this.numServiceTolerance.Size = new System.Drawing.Size( 192, 23 );
            this.numServiceTolerance.TabIndex = 9;
            this.numServiceTolerance.Value = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.numServiceTolerance.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ddCountryOfOrigin
            // 
            this.ddCountryOfOrigin.Location = new System.Drawing.Point( 128, 128 );
            this.ddCountryOfOrigin.Name = "ddCountryOfOrigin";
            this.ddCountryOfOrigin.Size = new System.Drawing.Size( 224, 23 );
            this.ddCountryOfOrigin.TabIndex = 6;
            this.ddCountryOfOrigin.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ddTwinStatus
            // 
            this.ddTwinStatus.AutoSize = false;
            this.ddTwinStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddTwinStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTwinStatus.Location = new System.Drawing.Point( 128, 56 );
            this.ddTwinStatus.Name = "ddTwinStatus";
            this.ddTwinStatus.Size = new System.Drawing.Size( 192, 23 );
            this.ddTwinStatus.TabIndex = 3;
            // 
            // lblTwinStatus
            // 
            this.lblTwinStatus.Location = new System.Drawing.Point( 16, 56 );
            this.lblTwinStatus.Name = "lblTwinStatus";
            this.lblTwinStatus.Size = new System.Drawing.Size( 104, 23 );
            this.lblTwinStatus.StyleSetName = "OptionalLabel";
            this.lblTwinStatus.TabIndex = 661;
            this.lblTwinStatus.Text = "Twin Status:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddBreed.Location = new System.Drawing.Point( 128, 32 );
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size( 192, 23 );
            this.ddBreed.TabIndex = 2;
            this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler( this.ddBreed_Validating );
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point( 16, 32 );
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size( 104, 23 );
            this.lblBreed.StyleSetName = "MandatoryLabel";
            this.lblBreed.TabIndex = 659;
            this.lblBreed.Text = "Breed:";
            // 
            // chkPredictStabiliserGrade
            // 
            this.chkPredictStabiliserGrade.Location = new System.Drawing.Point( 128, 248 );
            this.chkPredictStabiliserGrade.Name = "chkPredictStabiliserGrade";
            this.chkPredictStabiliserGrade.Size = new System.Drawing.Size( 16, 23 );
            this.chkPredictStabiliserGrade.TabIndex = 11;
            this.chkPredictStabiliserGrade.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point( 0, 248 );
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size( 120, 23 );
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 656;
            this.ultraLabel5.Text = "Predict ST Grade:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point( 0, 224 );
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size( 120, 23 );
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 656;
            this.ultraLabel6.Text = "Auto MTag:";
            // 
            // numBirthWeight
            // 
            this.numBirthWeight.BackColor = System.Drawing.Color.White;
            this.numBirthWeight.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.numBirthWeight.Location = new System.Drawing.Point( 128, 176 );
            this.numBirthWeight.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.numBirthWeight.Name = "numBirthWeight";
            this.numBirthWeight.RightText = "kg";
            this.numBirthWeight.Size = new System.Drawing.Size( 192, 23 );
            this.numBirthWeight.TabIndex = 8;
            this.numBirthWeight.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point( 0, 176 );
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size( 120, 23 );
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 655;
            this.ultraLabel4.Text = "Birth Weight:";
            // 
            // ddAutoMTag
            // 
            this.ddAutoMTag.AutoSize = false;
            this.ddAutoMTag.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddAutoMTag.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAutoMTag.Location = new System.Drawing.Point( 128, 224 );
            this.ddAutoMTag.Name = "ddAutoMTag";
            this.ddAutoMTag.Size = new System.Drawing.Size( 192, 23 );
            this.ddAutoMTag.TabIndex = 10;
            this.ddAutoMTag.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ddProductionType
            // 
            this.ddProductionType.AutoSize = false;
            this.ddProductionType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddProductionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddProductionType.Location = new System.Drawing.Point( 128, 152 );
            this.ddProductionType.Name = "ddProductionType";
            this.ddProductionType.Size = new System.Drawing.Size( 192, 23 );
            this.ddProductionType.TabIndex = 7;
            this.ddProductionType.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point( 0, 152 );
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size( 120, 23 );
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 652;
            this.ultraLabel15.Text = "Production Type:";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point( 0, 128 );
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size( 120, 23 );
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 651;
            this.ultraLabel14.Text = "Country of Origin:";
            // 
            // optSex
            // 
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Male";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Female";
            valueListItem3.DataValue = 0;
            valueListItem3.DisplayText = "None";
            this.optSex.Items.AddRange( new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3} );
            this.optSex.Location = new System.Drawing.Point( 128, 8 );
            this.optSex.Name = "optSex";
            this.optSex.Size = new System.Drawing.Size( 192, 23 );
            this.optSex.TabIndex = 1;
            this.optSex.Validating += new System.ComponentModel.CancelEventHandler( this.optSex_Validating );
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point( 16, 8 );
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size( 104, 23 );
            this.lblSex.StyleSetName = "MandatoryLabel";
            this.lblSex.TabIndex = 639;
            this.lblSex.Text = "Sex:";
            // 
            // ddColour
            // 
            this.ddColour.AutoSize = false;
            this.ddColour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddColour.Key = "RalveLia.Cattle.Colour";
            this.ddColour.Location = new System.Drawing.Point( 128, 104 );
            this.ddColour.MaxLength = 20;
            this.ddColour.Name = "ddColour";
            this.ddColour.Size = new System.Drawing.Size( 192, 23 );
            this.ddColour.TabIndex = 5;
            this.ddColour.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point( 8, 104 );
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size( 112, 23 );
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 637;
            this.ultraLabel13.Text = "Colour:";
            // 
            // ddPedPrefix
            // 
            this.ddPedPrefix.AutoSize = false;
            this.ddPedPrefix.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPedPrefix.Key = "RalveLia.Cattle.PedigreePrefix";
            this.ddPedPrefix.Location = new System.Drawing.Point( 128, 80 );
            this.ddPedPrefix.MaxLength = 50;
            this.ddPedPrefix.Name = "ddPedPrefix";
            this.ddPedPrefix.Size = new System.Drawing.Size( 192, 23 );
            this.ddPedPrefix.TabIndex = 4;
            this.ddPedPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point( 8, 80 );
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size( 112, 23 );
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 615;
            this.ultraLabel2.Text = "Pedigree Prefix:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point( 0, 0 );
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size( 360, 24 );
            this.dialogSectionHeader3.TabIndex = 623;
            this.dialogSectionHeader3.Title = "Birth defaults";
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point( 128, 24 );
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size( 200, 23 );
            this.ddHerd.TabIndex = 2;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point( 8, 56 );
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size( 112, 23 );
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 598;
            this.ultraLabel7.Text = "Flags Page:";
            // 
            // chkFlagsPage
            // 
            this.chkFlagsPage.Location = new System.Drawing.Point( 128, 56 );
            this.chkFlagsPage.Name = "chkFlagsPage";
            this.chkFlagsPage.Size = new System.Drawing.Size( 16, 23 );
            this.chkFlagsPage.TabIndex = 3;
            this.chkFlagsPage.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // frmAddBirthSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size( 360, 543 );
            this.Controls.Add( this.pnlBasicDetails );
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Pink;
            this.Name = "frmAddBirthSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Pink;
            this.Controls.SetChildIndex( this.pnlButtons, 0 );
            this.Controls.SetChildIndex( this.pnlBasicDetails, 0 );
            this.pnlButtons.ResumeLayout( false );
            this.pnlBasicDetails.ClientArea.ResumeLayout( false );
            this.pnlBasicDetails.ResumeLayout( false );
            this.ultraPanel1.ClientArea.ResumeLayout( false );
            this.ultraPanel1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.chkNotesPage ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.chkCalvingPage ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.chkPedigreePage ) ).EndInit();
            this.panel2.ClientArea.ResumeLayout( false );
            this.panel2.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.ddTwinStatus ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddBreed ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.chkPredictStabiliserGrade ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddAutoMTag ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddProductionType ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.optSex ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddColour ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddPedPrefix ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddHerd ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.chkFlagsPage ) ).EndInit();
            this.ResumeLayout( false );

        }
    }
}
