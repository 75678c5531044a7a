namespace RalveLia.Cattle.BreedSocietyItems
{
    partial class frmEditRegistration
    {
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && (this.components != null) )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Naming Conventions", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditRegistration));
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlBreedSociety = new RalveLia.Cattle.BreedSocietyItems.BreedSocietyPage();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.lblSire = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagSire = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.pedSire = new RalveLia.Cattle.BreedSocietyItems.PedigreeNumberEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.lblGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pedGeneticDam = new RalveLia.Cattle.BreedSocietyItems.PedigreeNumberEditor();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlBirthWeight = new Infragistics.Win.Misc.UltraPanel();
            this.numBirthWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ddTwinStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTwinStatus = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.tagEartag = new RalveLia.Common.Cattle.EartagItems.EartagLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPedName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ddPedPrefix = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.btnFindCalvingEase = new ValraLin.Controls.Buttons.FindButton();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFindColour = new ValraLin.Controls.Buttons.FindButton();
            this.ddColour = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPolled = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel91 = new Infragistics.Win.Misc.UltraLabel();
            this.ddCalvingEase = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCentreLine = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.pnlBirthWeight.ClientArea.SuspendLayout();
            this.pnlBirthWeight.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTwinStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCalvingEase)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 479);
            this.pnlButtons.Size = new System.Drawing.Size(736, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.AutoScroll = true;
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlBreedSociety);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 432);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlBreedSociety
            // 
            this.pnlBreedSociety.Castrated = false;
            this.pnlBreedSociety.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBreedSociety.Location = new System.Drawing.Point(0, 0);
            this.pnlBreedSociety.Name = "pnlBreedSociety";
            this.pnlBreedSociety.RegistrationType = -1;
            this.pnlBreedSociety.Size = new System.Drawing.Size(368, 432);
            this.pnlBreedSociety.TabIndex = 2;
            this.pnlBreedSociety.AddError += new ValraLin.Validation.AddErrorEventHandler(this.pnlBreedSociety_AddError);
            this.pnlBreedSociety.ClearError += new ValraLin.Validation.ClearErrorEventHandler(this.pnlBreedSociety_ClearError);
            this.pnlBreedSociety.ClearAllErrors += new System.EventHandler(this.pnlBreedSociety_ClearAllErrors);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCentreLine);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlBasicDetails);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(736, 432);
            this.ultraPanel1.TabIndex = 678;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel7);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel5);
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlBirthWeight);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(369, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(367, 432);
            this.ultraPanel2.TabIndex = 2;
            // 
            // ultraPanel6
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.lblSire);
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel6.ClientArea.Controls.Add(this.pedSire);
            this.ultraPanel6.ClientArea.Controls.Add(this.tagSire);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 344);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(367, 64);
            this.ultraPanel6.TabIndex = 5;
            // 
            // lblSire
            // 
            this.lblSire.EartagEditor = this.tagSire;
            this.lblSire.Location = new System.Drawing.Point(16, 8);
            this.lblSire.Name = "lblSire";
            this.lblSire.Size = new System.Drawing.Size(100, 23);
            this.lblSire.StyleSetName = "OptionalLabel";
            this.lblSire.TabIndex = 712;
            this.lblSire.Text = "Eartag:";
            // 
            // tagSire
            // 
            this.tagSire.EartagName = "Sire eartag";
            this.tagSire.Location = new System.Drawing.Point(128, 8);
            this.tagSire.Name = "tagSire";
            this.tagSire.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Male;
            this.tagSire.Size = new System.Drawing.Size(234, 23);
            this.tagSire.TabIndex = 3;
            this.tagSire.ValueChanged += new System.EventHandler(this.tagSire_ValueChanged);
            this.tagSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagSire.Validating += new System.ComponentModel.CancelEventHandler(this.tagSire_Validating);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 715;
            this.ultraLabel8.Text = "Pedigree Number:";
            // 
            // pedSire
            // 
            this.pedSire.Location = new System.Drawing.Point(128, 32);
            this.pedSire.Name = "pedSire";
            this.pedSire.Size = new System.Drawing.Size(232, 23);
            this.pedSire.TabIndex = 2;
            this.pedSire.AnimalEdited += new System.EventHandler(this.Animal_ValueChanged);
            this.pedSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 320);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader1.TabIndex = 714;
            this.dialogSectionHeader1.Title = "Sire";
            // 
            // ultraPanel7
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.lblGeneticDam);
            this.ultraPanel7.ClientArea.Controls.Add(this.tagGeneticDam);
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel7.ClientArea.Controls.Add(this.pedGeneticDam);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 256);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(367, 64);
            this.ultraPanel7.TabIndex = 4;
            // 
            // lblGeneticDam
            // 
            this.lblGeneticDam.EartagEditor = this.tagGeneticDam;
            this.lblGeneticDam.Location = new System.Drawing.Point(16, 8);
            this.lblGeneticDam.Name = "lblGeneticDam";
            this.lblGeneticDam.Size = new System.Drawing.Size(100, 23);
            this.lblGeneticDam.StyleSetName = "OptionalLabel";
            this.lblGeneticDam.TabIndex = 716;
            this.lblGeneticDam.Text = "Eartag:";
            // 
            // tagGeneticDam
            // 
            this.tagGeneticDam.EartagName = "Genetic dam eartag";
            this.tagGeneticDam.Location = new System.Drawing.Point(128, 8);
            this.tagGeneticDam.Name = "tagGeneticDam";
            this.tagGeneticDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagGeneticDam.Size = new System.Drawing.Size(234, 23);
            this.tagGeneticDam.TabIndex = 1;
            this.tagGeneticDam.ValueChanged += new System.EventHandler(this.tagGeneticDam_ValueChanged);
            this.tagGeneticDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagGeneticDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagGeneticDam_Validating);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 714;
            this.ultraLabel3.Text = "Pedigree Number:";
            // 
            // pedGeneticDam
            // 
            this.pedGeneticDam.Location = new System.Drawing.Point(128, 32);
            this.pedGeneticDam.Name = "pedGeneticDam";
            this.pedGeneticDam.Size = new System.Drawing.Size(232, 23);
            this.pedGeneticDam.TabIndex = 2;
            this.pedGeneticDam.AnimalEdited += new System.EventHandler(this.Animal_ValueChanged);
            this.pedGeneticDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 232);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader3.TabIndex = 715;
            this.dialogSectionHeader3.Title = "Genetic Dam";
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 224);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(367, 8);
            this.ultraPanel5.TabIndex = 3;
            // 
            // pnlBirthWeight
            // 
            this.pnlBirthWeight.ClientArea.Controls.Add(this.numBirthWeight);
            this.pnlBirthWeight.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlBirthWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBirthWeight.Location = new System.Drawing.Point(0, 200);
            this.pnlBirthWeight.Name = "pnlBirthWeight";
            this.pnlBirthWeight.Size = new System.Drawing.Size(367, 24);
            this.pnlBirthWeight.TabIndex = 2;
            // 
            // numBirthWeight
            // 
            this.numBirthWeight.BackColor = System.Drawing.Color.White;
            this.numBirthWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numBirthWeight.Location = new System.Drawing.Point(128, 0);
            this.numBirthWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBirthWeight.Name = "numBirthWeight";
            this.numBirthWeight.RightText = "kg";
            this.numBirthWeight.Size = new System.Drawing.Size(200, 23);
            this.numBirthWeight.TabIndex = 1;
            this.numBirthWeight.ValueChanged += new System.EventHandler(this.Animal_ValueChanged);
            this.numBirthWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 588;
            this.ultraLabel1.Text = "Birth Weight:";
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ddTwinStatus);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblTwinStatus);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel4.ClientArea.Controls.Add(this.tagEartag);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtPedName);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel4.ClientArea.Controls.Add(this.ddPedPrefix);
            this.ultraPanel4.ClientArea.Controls.Add(this.btnFindCalvingEase);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel4.ClientArea.Controls.Add(this.btnFindColour);
            this.ultraPanel4.ClientArea.Controls.Add(this.ddColour);
            this.ultraPanel4.ClientArea.Controls.Add(this.ddPolled);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel21);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel91);
            this.ultraPanel4.ClientArea.Controls.Add(this.ddCalvingEase);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(367, 176);
            this.ultraPanel4.StyleSetName = "DialogPanel";
            this.ultraPanel4.TabIndex = 1;
            // 
            // ddTwinStatus
            // 
            this.ddTwinStatus.AutoSize = false;
            this.ddTwinStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddTwinStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTwinStatus.Location = new System.Drawing.Point(128, 80);
            this.ddTwinStatus.Name = "ddTwinStatus";
            this.ddTwinStatus.Size = new System.Drawing.Size(200, 23);
            this.ddTwinStatus.TabIndex = 4;
            this.ddTwinStatus.ValueChanged += new System.EventHandler(this.Animal_ValueChanged);
            this.ddTwinStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddTwinStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddTwinStatus_Validating);
            // 
            // lblTwinStatus
            // 
            this.lblTwinStatus.Location = new System.Drawing.Point(16, 80);
            this.lblTwinStatus.Name = "lblTwinStatus";
            this.lblTwinStatus.Size = new System.Drawing.Size(104, 23);
            this.lblTwinStatus.StyleSetName = "OptionalLabel";
            this.lblTwinStatus.TabIndex = 711;
            this.lblTwinStatus.Text = "Twin Status:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 708;
            this.ultraLabel2.Text = "Eartag:";
            // 
            // tagEartag
            // 
            this.tagEartag.BackColor = System.Drawing.Color.White;
            this.tagEartag.Eartag = "";
            this.tagEartag.Location = new System.Drawing.Point(128, 8);
            this.tagEartag.Name = "tagEartag";
            this.tagEartag.Size = new System.Drawing.Size(200, 23);
            this.tagEartag.StyleSetName = "EartagControl";
            this.tagEartag.TabIndex = 709;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 694;
            this.ultraLabel7.Text = "Prefix:";
            // 
            // txtPedName
            // 
            this.txtPedName.AutoSize = false;
            this.txtPedName.Location = new System.Drawing.Point(128, 56);
            this.txtPedName.MaxLength = 50;
            this.txtPedName.Name = "txtPedName";
            this.txtPedName.Size = new System.Drawing.Size(200, 23);
            this.txtPedName.TabIndex = 2;
            this.txtPedName.ValueChanged += new System.EventHandler(this.Animal_ValueChanged);
            this.txtPedName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 695;
            this.ultraLabel5.Text = "Name:";
            // 
            // ddPedPrefix
            // 
            this.ddPedPrefix.AutoSize = false;
            this.ddPedPrefix.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPedPrefix.Key = "RalveLia.Cattle.PedigreePrefix";
            this.ddPedPrefix.Location = new System.Drawing.Point(128, 32);
            this.ddPedPrefix.MaxLength = 50;
            this.ddPedPrefix.Name = "ddPedPrefix";
            this.ddPedPrefix.Size = new System.Drawing.Size(200, 23);
            this.ddPedPrefix.TabIndex = 1;
            this.ddPedPrefix.ValueChanged += new System.EventHandler(this.Animal_ValueChanged);
            this.ddPedPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // btnFindCalvingEase
            // 
            this.btnFindCalvingEase.Location = new System.Drawing.Point(336, 152);
            this.btnFindCalvingEase.Name = "btnFindCalvingEase";
            this.btnFindCalvingEase.Size = new System.Drawing.Size(23, 23);
            this.btnFindCalvingEase.TabIndex = 705;
            this.btnFindCalvingEase.Click += new System.EventHandler(this.btnFindCalvingEase_Click);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 700;
            this.ultraLabel13.Text = "Colour:";
            // 
            // btnFindColour
            // 
            this.btnFindColour.Location = new System.Drawing.Point(336, 104);
            this.btnFindColour.Name = "btnFindColour";
            this.btnFindColour.Size = new System.Drawing.Size(23, 23);
            this.btnFindColour.TabIndex = 704;
            this.btnFindColour.Click += new System.EventHandler(this.btnFindColour_Click);
            // 
            // ddColour
            // 
            this.ddColour.AutoSize = false;
            this.ddColour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddColour.Key = "RalveLia.Cattle.Colour";
            this.ddColour.Location = new System.Drawing.Point(128, 104);
            this.ddColour.MaxLength = 20;
            this.ddColour.Name = "ddColour";
            this.ddColour.Size = new System.Drawing.Size(200, 23);
            this.ddColour.TabIndex = 5;
            this.ddColour.ValueChanged += new System.EventHandler(this.Animal_ValueChanged);
            this.ddColour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPolled
            // 
            this.ddPolled.AutoSize = false;
            this.ddPolled.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPolled.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPolled.Location = new System.Drawing.Point(128, 128);
            this.ddPolled.Name = "ddPolled";
            this.ddPolled.Size = new System.Drawing.Size(200, 23);
            this.ddPolled.TabIndex = 6;
            this.ddPolled.ValueChanged += new System.EventHandler(this.Animal_ValueChanged);
            this.ddPolled.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel21.StyleSetName = "OptionalLabel";
            this.ultraLabel21.TabIndex = 701;
            this.ultraLabel21.Text = "Calving Ease:";
            // 
            // ultraLabel91
            // 
            this.ultraLabel91.Location = new System.Drawing.Point(336, 56);
            this.ultraLabel91.Name = "ultraLabel91";
            this.ultraLabel91.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel91.StyleSetName = "InfoToolTip";
            this.ultraLabel91.TabIndex = 703;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo1.ToolTipTitle = "Naming Conventions";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel91, ultraToolTipInfo1);
            // 
            // ddCalvingEase
            // 
            this.ddCalvingEase.AutoSize = false;
            this.ddCalvingEase.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCalvingEase.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCalvingEase.Location = new System.Drawing.Point(128, 152);
            this.ddCalvingEase.Name = "ddCalvingEase";
            this.ddCalvingEase.Size = new System.Drawing.Size(200, 23);
            this.ddCalvingEase.TabIndex = 7;
            this.ddCalvingEase.ValueChanged += new System.EventHandler(this.Animal_ValueChanged);
            this.ddCalvingEase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 702;
            this.ultraLabel9.Text = "Polled:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader2.TabIndex = 643;
            this.dialogSectionHeader2.Title = "Animal details";
            // 
            // lblCentreLine
            // 
            this.lblCentreLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentreLine.Location = new System.Drawing.Point(368, 0);
            this.lblCentreLine.Name = "lblCentreLine";
            this.lblCentreLine.Size = new System.Drawing.Size(1, 432);
            this.lblCentreLine.StyleSetName = "CustomControlDivider";
            this.lblCentreLine.TabIndex = 681;
            // 
            // frmEditRegistration
            // 
            this.AutoLoadData = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(736, 527);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmEditRegistration";
            this.Text = "Society";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.pnlBirthWeight.ClientArea.ResumeLayout(false);
            this.pnlBirthWeight.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTwinStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCalvingEase)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblCentreLine;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private ValraLin.Controls.DropDowns.IntDropDown ddTwinStatus;
        private Infragistics.Win.Misc.UltraLabel lblTwinStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private RalveLia.Common.Cattle.EartagItems.EartagLabel tagEartag;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagSire;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedPrefix;
        private ValraLin.Controls.Buttons.FindButton btnFindCalvingEase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private ValraLin.Controls.Buttons.FindButton btnFindColour;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddColour;
        private ValraLin.Controls.DropDowns.IntDropDown ddPolled;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel91;
        private ValraLin.Controls.DropDowns.IntDropDown ddCalvingEase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel pnlBirthWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private RalveLia.Cattle.BreedSocietyItems.BreedSocietyPage pnlBreedSociety;
        private ValraLin.Controls.NumberEditors.PaddedEditor numBirthWeight;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblSire;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private RalveLia.Cattle.BreedSocietyItems.PedigreeNumberEditor pedSire;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblGeneticDam;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagGeneticDam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private RalveLia.Cattle.BreedSocietyItems.PedigreeNumberEditor pedGeneticDam;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
    }
}
