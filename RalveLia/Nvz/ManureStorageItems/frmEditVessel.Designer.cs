namespace RalveLia.Nvz.ManureStorageItems
{
    partial class frmEditVessel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlIrregular = new System.Windows.Forms.Panel();
            this.lblDescription = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.numCapacity = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblCapacity = new Infragistics.Win.Misc.UltraLabel();
            this.pnlRectangle = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblRectangleCapacity = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.numRectHeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numRectWidth = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numRectLength = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblRectHeight = new Infragistics.Win.Misc.UltraLabel();
            this.lblRectLength = new Infragistics.Win.Misc.UltraLabel();
            this.lblRectWidth = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCircle = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblCircleCapacity = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.numCircleHeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblCircleCirc = new Infragistics.Win.Misc.UltraLabel();
            this.numCircleCirc = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCircleHeight = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDescription = new Infragistics.Win.Misc.UltraPanel();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddShape = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblShape = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlIrregular.SuspendLayout();
            this.pnlRectangle.ClientArea.SuspendLayout();
            this.pnlRectangle.SuspendLayout();
            this.pnlCircle.ClientArea.SuspendLayout();
            this.pnlCircle.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlDescription.ClientArea.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddShape)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlIrregular
            // 
            this.pnlIrregular.Controls.Add(this.lblDescription);
            this.pnlIrregular.Controls.Add(this.hdrDefaults);
            this.pnlIrregular.Controls.Add(this.numCapacity);
            this.pnlIrregular.Controls.Add(this.lblCapacity);
            this.pnlIrregular.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIrregular.Location = new System.Drawing.Point(0, 440);
            this.pnlIrregular.Name = "pnlIrregular";
            this.pnlIrregular.Size = new System.Drawing.Size(351, 80);
            this.pnlIrregular.TabIndex = 5;
            // 
            // lblDescription
            // 
            appearance1.FontData.Name = "Arial";
            appearance1.TextHAlignAsString = "Center";
            this.lblDescription.Appearance = appearance1;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescription.Location = new System.Drawing.Point(0, 24);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new System.Drawing.Size(15, 0);
            this.lblDescription.Size = new System.Drawing.Size(351, 16);
            this.lblDescription.StyleSetName = "ChoiceLabel";
            this.lblDescription.TabIndex = 668;
            this.lblDescription.TabStop = true;
            this.lblDescription.UseAppStyling = false;
            this.lblDescription.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblDescription.Value = "<span style=\"font-family:Arial; font-size:8pt;\">Remember to allow for freeboard when entering the store's capacity</span>";
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 0);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(351, 24);
            this.hdrDefaults.TabIndex = 669;
            this.hdrDefaults.Title = "Store";
            this.hdrDefaults.TopLine = false;
            // 
            // numCapacity
            // 
            this.numCapacity.Location = new System.Drawing.Point(128, 48);
            this.numCapacity.Name = "numCapacity";
            this.numCapacity.RightText = "m³";
            this.numCapacity.Size = new System.Drawing.Size(200, 23);
            this.numCapacity.TabIndex = 1;
            this.numCapacity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numCapacity.Validating += new System.ComponentModel.CancelEventHandler(this.numCapacity_Validating);
            // 
            // lblCapacity
            // 
            this.lblCapacity.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblCapacity.Location = new System.Drawing.Point(24, 48);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(96, 23);
            this.lblCapacity.StyleSetName = "MandatoryLabel";
            this.lblCapacity.TabIndex = 633;
            this.lblCapacity.Text = "Capacity:";
            // 
            // pnlRectangle
            // 
            this.pnlRectangle.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlRectangle.ClientArea.Controls.Add(this.lblRectangleCapacity);
            this.pnlRectangle.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlRectangle.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlRectangle.ClientArea.Controls.Add(this.numRectHeight);
            this.pnlRectangle.ClientArea.Controls.Add(this.numRectWidth);
            this.pnlRectangle.ClientArea.Controls.Add(this.numRectLength);
            this.pnlRectangle.ClientArea.Controls.Add(this.lblRectHeight);
            this.pnlRectangle.ClientArea.Controls.Add(this.lblRectLength);
            this.pnlRectangle.ClientArea.Controls.Add(this.lblRectWidth);
            this.pnlRectangle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRectangle.Location = new System.Drawing.Point(0, 288);
            this.pnlRectangle.Name = "pnlRectangle";
            this.pnlRectangle.Size = new System.Drawing.Size(351, 152);
            this.pnlRectangle.TabIndex = 4;
            this.pnlRectangle.Visible = false;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.TextHAlignAsString = "Center";
            this.ultraFormattedLinkLabel1.Appearance = appearance2;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(351, 16);
            this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 669;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = "<span style=\"font-family:Arial; font-size:8pt;\">Capacity calcualtion includes height reduction of 0.3m for freeboard</span>";
            // 
            // lblRectangleCapacity
            // 
            this.lblRectangleCapacity.Location = new System.Drawing.Point(128, 120);
            this.lblRectangleCapacity.Name = "lblRectangleCapacity";
            this.lblRectangleCapacity.RightText = "m³";
            this.lblRectangleCapacity.Size = new System.Drawing.Size(200, 23);
            this.lblRectangleCapacity.TabIndex = 659;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 120);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 658;
            this.ultraLabel1.Text = "Capacity:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(351, 24);
            this.hdrPedigree.TabIndex = 655;
            this.hdrPedigree.Title = "Rectanglular store";
            this.hdrPedigree.TopLine = false;
            // 
            // numRectHeight
            // 
            this.numRectHeight.DecimalLength = 1;
            this.numRectHeight.Location = new System.Drawing.Point(128, 96);
            this.numRectHeight.Name = "numRectHeight";
            this.numRectHeight.RightText = "m";
            this.numRectHeight.Size = new System.Drawing.Size(200, 23);
            this.numRectHeight.TabIndex = 3;
            this.numRectHeight.ValueChanged += new System.EventHandler(this.Rectangle_ValueChanged);
            this.numRectHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numRectHeight.Validating += new System.ComponentModel.CancelEventHandler(this.numRectHeight_Validating);
            // 
            // numRectWidth
            // 
            this.numRectWidth.DecimalLength = 1;
            this.numRectWidth.Location = new System.Drawing.Point(128, 72);
            this.numRectWidth.Name = "numRectWidth";
            this.numRectWidth.RightText = "m";
            this.numRectWidth.Size = new System.Drawing.Size(200, 23);
            this.numRectWidth.TabIndex = 2;
            this.numRectWidth.ValueChanged += new System.EventHandler(this.Rectangle_ValueChanged);
            this.numRectWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numRectWidth.Validating += new System.ComponentModel.CancelEventHandler(this.numRectWidth_Validating);
            // 
            // numRectLength
            // 
            this.numRectLength.DecimalLength = 1;
            this.numRectLength.Location = new System.Drawing.Point(128, 48);
            this.numRectLength.Name = "numRectLength";
            this.numRectLength.RightText = "m";
            this.numRectLength.Size = new System.Drawing.Size(200, 23);
            this.numRectLength.TabIndex = 1;
            this.numRectLength.ValueChanged += new System.EventHandler(this.Rectangle_ValueChanged);
            this.numRectLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numRectLength.Validating += new System.ComponentModel.CancelEventHandler(this.numRectLength_Validating);
            // 
            // lblRectHeight
            // 
            this.lblRectHeight.Location = new System.Drawing.Point(16, 96);
            this.lblRectHeight.Name = "lblRectHeight";
            this.lblRectHeight.Size = new System.Drawing.Size(104, 23);
            this.lblRectHeight.StyleSetName = "MandatoryLabel";
            this.lblRectHeight.TabIndex = 643;
            this.lblRectHeight.Text = "Height:";
            // 
            // lblRectLength
            // 
            this.lblRectLength.Location = new System.Drawing.Point(0, 48);
            this.lblRectLength.Name = "lblRectLength";
            this.lblRectLength.Size = new System.Drawing.Size(120, 23);
            this.lblRectLength.StyleSetName = "MandatoryLabel";
            this.lblRectLength.TabIndex = 587;
            this.lblRectLength.Text = "Length:";
            // 
            // lblRectWidth
            // 
            this.lblRectWidth.Location = new System.Drawing.Point(0, 72);
            this.lblRectWidth.Name = "lblRectWidth";
            this.lblRectWidth.Size = new System.Drawing.Size(120, 23);
            this.lblRectWidth.StyleSetName = "MandatoryLabel";
            this.lblRectWidth.TabIndex = 587;
            this.lblRectWidth.Text = "Width:";
            // 
            // pnlCircle
            // 
            this.pnlCircle.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlCircle.ClientArea.Controls.Add(this.lblCircleCapacity);
            this.pnlCircle.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlCircle.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlCircle.ClientArea.Controls.Add(this.numCircleHeight);
            this.pnlCircle.ClientArea.Controls.Add(this.lblCircleCirc);
            this.pnlCircle.ClientArea.Controls.Add(this.numCircleCirc);
            this.pnlCircle.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlCircle.ClientArea.Controls.Add(this.lblCircleHeight);
            this.pnlCircle.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlCircle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCircle.Location = new System.Drawing.Point(0, 160);
            this.pnlCircle.Name = "pnlCircle";
            this.pnlCircle.Size = new System.Drawing.Size(351, 128);
            this.pnlCircle.TabIndex = 3;
            this.pnlCircle.Visible = false;
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance3.FontData.Name = "Arial";
            appearance3.TextHAlignAsString = "Center";
            this.ultraFormattedLinkLabel2.Appearance = appearance3;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(351, 16);
            this.ultraFormattedLinkLabel2.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel2.TabIndex = 670;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.UseAppStyling = false;
            this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel2.Value = "<span style=\"font-family:Arial; font-size:8pt;\">Capacity calcualtion includes height reduction of 0.3m for freeboard</span>";
            // 
            // lblCircleCapacity
            // 
            this.lblCircleCapacity.Location = new System.Drawing.Point(128, 96);
            this.lblCircleCapacity.Name = "lblCircleCapacity";
            this.lblCircleCapacity.RightText = "m³";
            this.lblCircleCapacity.Size = new System.Drawing.Size(200, 23);
            this.lblCircleCapacity.TabIndex = 661;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 96);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "MandatoryLabel";
            this.ultraLabel2.TabIndex = 660;
            this.ultraLabel2.Text = "Capacity:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader1.TabIndex = 656;
            this.dialogSectionHeader1.Title = "Circular store";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // numCircleHeight
            // 
            this.numCircleHeight.DecimalLength = 1;
            this.numCircleHeight.Location = new System.Drawing.Point(128, 72);
            this.numCircleHeight.Name = "numCircleHeight";
            this.numCircleHeight.RightText = "m";
            this.numCircleHeight.Size = new System.Drawing.Size(200, 23);
            this.numCircleHeight.TabIndex = 2;
            this.numCircleHeight.ValueChanged += new System.EventHandler(this.Circle_ValueChanged);
            this.numCircleHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numCircleHeight.Validating += new System.ComponentModel.CancelEventHandler(this.numCircleHeight_Validating);
            // 
            // lblCircleCirc
            // 
            this.lblCircleCirc.Location = new System.Drawing.Point(0, 48);
            this.lblCircleCirc.Name = "lblCircleCirc";
            this.lblCircleCirc.Size = new System.Drawing.Size(120, 23);
            this.lblCircleCirc.StyleSetName = "MandatoryLabel";
            this.lblCircleCirc.TabIndex = 587;
            this.lblCircleCirc.Text = "Circumference:";
            // 
            // numCircleCirc
            // 
            this.numCircleCirc.DecimalLength = 1;
            this.numCircleCirc.Location = new System.Drawing.Point(128, 48);
            this.numCircleCirc.Name = "numCircleCirc";
            this.numCircleCirc.RightText = "m";
            this.numCircleCirc.Size = new System.Drawing.Size(200, 23);
            this.numCircleCirc.TabIndex = 1;
            this.numCircleCirc.ValueChanged += new System.EventHandler(this.Circle_ValueChanged);
            this.numCircleCirc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numCircleCirc.Validating += new System.ComponentModel.CancelEventHandler(this.numCircleCirc_Validating);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 587;
            this.ultraLabel4.Text = "Circumference:";
            // 
            // lblCircleHeight
            // 
            this.lblCircleHeight.Location = new System.Drawing.Point(16, 72);
            this.lblCircleHeight.Name = "lblCircleHeight";
            this.lblCircleHeight.Size = new System.Drawing.Size(104, 23);
            this.lblCircleHeight.StyleSetName = "MandatoryLabel";
            this.lblCircleHeight.TabIndex = 643;
            this.lblCircleHeight.Text = "Height:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 72);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "MandatoryLabel";
            this.ultraLabel3.TabIndex = 643;
            this.ultraLabel3.Text = "Height:";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.AutoScroll = true;
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlIrregular);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlRectangle);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCircle);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDescription);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader13);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 672;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlDescription
            // 
            this.pnlDescription.ClientArea.Controls.Add(this.txtDescription);
            this.pnlDescription.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDescription.Location = new System.Drawing.Point(0, 88);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(351, 72);
            this.pnlDescription.TabIndex = 2;
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.AutoSize = false;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(0, 0);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(351, 71);
            this.txtDescription.StyleSetName = "Borderless";
            this.txtDescription.TabIndex = 2;
            this.txtDescription.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescription_Validating);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 71);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(351, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 587;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader4.TabIndex = 650;
            this.dialogSectionHeader4.Title = "Enter store description";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.ddShape);
            this.panel8.ClientArea.Controls.Add(this.lblShape);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(351, 40);
            this.panel8.TabIndex = 1;
            // 
            // ddShape
            // 
            this.ddShape.AutoSize = false;
            this.ddShape.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddShape.Location = new System.Drawing.Point(128, 8);
            this.ddShape.Name = "ddShape";
            this.ddShape.Size = new System.Drawing.Size(200, 23);
            this.ddShape.TabIndex = 1;
            this.ddShape.ValueChanged += new System.EventHandler(this.ddShape_ValueChanged);
            this.ddShape.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddShape.Validating += new System.ComponentModel.CancelEventHandler(this.ddShape_Validating);
            // 
            // lblShape
            // 
            this.lblShape.Location = new System.Drawing.Point(0, 8);
            this.lblShape.Name = "lblShape";
            this.lblShape.Size = new System.Drawing.Size(116, 23);
            this.lblShape.StyleSetName = "MandatoryLabel";
            this.lblShape.TabIndex = 586;
            this.lblShape.Text = "Store Shape:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader13.TabIndex = 649;
            this.dialogSectionHeader13.Title = "Select store type";
            // 
            // frmEditVessel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditVessel";
            this.Text = "View/Edit Store";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlIrregular.ResumeLayout(false);
            this.pnlRectangle.ClientArea.ResumeLayout(false);
            this.pnlRectangle.ResumeLayout(false);
            this.pnlCircle.ClientArea.ResumeLayout(false);
            this.pnlCircle.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlDescription.ClientArea.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddShape)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlIrregular;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCapacity;
        private Infragistics.Win.Misc.UltraLabel lblCapacity;
        private Infragistics.Win.Misc.UltraPanel pnlRectangle;
        private Infragistics.Win.Misc.UltraLabel lblRectHeight;
        private Infragistics.Win.Misc.UltraLabel lblRectLength;
        private Infragistics.Win.Misc.UltraLabel lblRectWidth;
        private ValraLin.Controls.NumberEditors.PaddedEditor numRectHeight;
        private ValraLin.Controls.NumberEditors.PaddedEditor numRectWidth;
        private ValraLin.Controls.NumberEditors.PaddedEditor numRectLength;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel pnlCircle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCircleHeight;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCircleCirc;
        private Infragistics.Win.Misc.UltraLabel lblCircleHeight;
        private Infragistics.Win.Misc.UltraLabel lblCircleCirc;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblShape;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private ValraLin.Controls.DropDowns.IntDropDown ddShape;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblDescription;
        private ValraLin.Controls.Labels.PaddedDataLabel lblRectangleCapacity;
        private ValraLin.Controls.Labels.PaddedDataLabel lblCircleCapacity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    }
}
