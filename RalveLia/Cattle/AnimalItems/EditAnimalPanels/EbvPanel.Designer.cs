namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
    partial class EbvPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.hdrEbv = new ValraLin.Controls.DialogSectionHeader();
            this.pnlEbvRalveLia = new System.Windows.Forms.Panel();
            this.lblEbvNetFeedEfficiency = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvBodyConditionScore = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvMatureCowWeight = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvMaternalProductionValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvMaternalValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvCalvingInterval = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvLifeSpan = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvAgeFirstCalving = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvDayMilk200 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvBeefValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvFatDepth = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvMuscleDepth = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvDayGrowth400 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvDayGrowth200 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvCalvingValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvGestationLength = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvMaternalCalvingEase = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvCalvingEase = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel86 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel87 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel89 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel90 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel75 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel76 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel78 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel79 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel80 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel84 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel85 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel74 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel70 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel73 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel69 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEbvBirthWeight = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel81 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel82 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel83 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlEbvNone = new System.Windows.Forms.Panel();
            this.ultraLabel108 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlEbvRalveLia.SuspendLayout();
            this.pnlEbvNone.SuspendLayout();
            this.SuspendLayout();
            // 
            // hdrEbv
            // 
            this.hdrEbv.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrEbv.Location = new System.Drawing.Point(0, 0);
            this.hdrEbv.Name = "hdrEbv";
            this.hdrEbv.Size = new System.Drawing.Size(736, 24);
            this.hdrEbv.TabIndex = 641;
            this.hdrEbv.Title = "EBV";
            this.hdrEbv.TopLine = false;
            // 
            // pnlEbvRalveLia
            // 
            this.pnlEbvRalveLia.AutoScroll = true;
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvNetFeedEfficiency);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvBodyConditionScore);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvMatureCowWeight);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvMaternalProductionValue);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvMaternalValue);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvCalvingInterval);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvLifeSpan);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvAgeFirstCalving);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvDayMilk200);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvBeefValue);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvFatDepth);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvMuscleDepth);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvDayGrowth400);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvDayGrowth200);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvCalvingValue);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvGestationLength);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvMaternalCalvingEase);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvCalvingEase);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel86);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel87);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel89);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel90);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel75);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel76);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel78);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel79);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel80);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel84);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel85);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel74);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel70);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel71);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel73);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel69);
            this.pnlEbvRalveLia.Controls.Add(this.lblEbvBirthWeight);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel81);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel82);
            this.pnlEbvRalveLia.Controls.Add(this.ultraLabel83);
            this.pnlEbvRalveLia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEbvRalveLia.Location = new System.Drawing.Point(0, 24);
            this.pnlEbvRalveLia.Name = "pnlEbvRalveLia";
            this.pnlEbvRalveLia.Size = new System.Drawing.Size(736, 335);
            this.pnlEbvRalveLia.TabIndex = 642;
            this.pnlEbvRalveLia.Visible = false;
            // 
            // lblEbvNetFeedEfficiency
            // 
            this.lblEbvNetFeedEfficiency.Appearance.TextHAlignAsString = "Right";
            this.lblEbvNetFeedEfficiency.Location = new System.Drawing.Point(504, 200);
            this.lblEbvNetFeedEfficiency.Name = "lblEbvNetFeedEfficiency";
            this.lblEbvNetFeedEfficiency.Size = new System.Drawing.Size(120, 23);
            this.lblEbvNetFeedEfficiency.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvNetFeedEfficiency.TabIndex = 743;
            this.lblEbvNetFeedEfficiency.WrapText = false;
            // 
            // lblEbvBodyConditionScore
            // 
            this.lblEbvBodyConditionScore.Appearance.TextHAlignAsString = "Right";
            this.lblEbvBodyConditionScore.Location = new System.Drawing.Point(504, 176);
            this.lblEbvBodyConditionScore.Name = "lblEbvBodyConditionScore";
            this.lblEbvBodyConditionScore.Size = new System.Drawing.Size(120, 23);
            this.lblEbvBodyConditionScore.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvBodyConditionScore.TabIndex = 742;
            this.lblEbvBodyConditionScore.WrapText = false;
            // 
            // lblEbvMatureCowWeight
            // 
            this.lblEbvMatureCowWeight.Appearance.TextHAlignAsString = "Right";
            this.lblEbvMatureCowWeight.Location = new System.Drawing.Point(504, 152);
            this.lblEbvMatureCowWeight.Name = "lblEbvMatureCowWeight";
            this.lblEbvMatureCowWeight.Size = new System.Drawing.Size(120, 23);
            this.lblEbvMatureCowWeight.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvMatureCowWeight.TabIndex = 741;
            this.lblEbvMatureCowWeight.WrapText = false;
            // 
            // lblEbvMaternalProductionValue
            // 
            this.lblEbvMaternalProductionValue.Appearance.TextHAlignAsString = "Right";
            this.lblEbvMaternalProductionValue.Location = new System.Drawing.Point(504, 128);
            this.lblEbvMaternalProductionValue.Name = "lblEbvMaternalProductionValue";
            this.lblEbvMaternalProductionValue.Size = new System.Drawing.Size(120, 23);
            this.lblEbvMaternalProductionValue.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvMaternalProductionValue.TabIndex = 740;
            this.lblEbvMaternalProductionValue.WrapText = false;
            // 
            // lblEbvMaternalValue
            // 
            this.lblEbvMaternalValue.Appearance.TextHAlignAsString = "Right";
            this.lblEbvMaternalValue.Location = new System.Drawing.Point(504, 104);
            this.lblEbvMaternalValue.Name = "lblEbvMaternalValue";
            this.lblEbvMaternalValue.Size = new System.Drawing.Size(120, 23);
            this.lblEbvMaternalValue.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvMaternalValue.TabIndex = 739;
            this.lblEbvMaternalValue.WrapText = false;
            // 
            // lblEbvCalvingInterval
            // 
            this.lblEbvCalvingInterval.Appearance.TextHAlignAsString = "Right";
            this.lblEbvCalvingInterval.Location = new System.Drawing.Point(504, 80);
            this.lblEbvCalvingInterval.Name = "lblEbvCalvingInterval";
            this.lblEbvCalvingInterval.Size = new System.Drawing.Size(120, 23);
            this.lblEbvCalvingInterval.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvCalvingInterval.TabIndex = 738;
            this.lblEbvCalvingInterval.WrapText = false;
            // 
            // lblEbvLifeSpan
            // 
            this.lblEbvLifeSpan.Appearance.TextHAlignAsString = "Right";
            this.lblEbvLifeSpan.Location = new System.Drawing.Point(504, 56);
            this.lblEbvLifeSpan.Name = "lblEbvLifeSpan";
            this.lblEbvLifeSpan.Size = new System.Drawing.Size(120, 23);
            this.lblEbvLifeSpan.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvLifeSpan.TabIndex = 737;
            this.lblEbvLifeSpan.WrapText = false;
            // 
            // lblEbvAgeFirstCalving
            // 
            this.lblEbvAgeFirstCalving.Appearance.TextHAlignAsString = "Right";
            this.lblEbvAgeFirstCalving.Location = new System.Drawing.Point(504, 32);
            this.lblEbvAgeFirstCalving.Name = "lblEbvAgeFirstCalving";
            this.lblEbvAgeFirstCalving.Size = new System.Drawing.Size(120, 23);
            this.lblEbvAgeFirstCalving.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvAgeFirstCalving.TabIndex = 736;
            this.lblEbvAgeFirstCalving.WrapText = false;
            // 
            // lblEbvDayMilk200
            // 
            this.lblEbvDayMilk200.Appearance.TextHAlignAsString = "Right";
            this.lblEbvDayMilk200.Location = new System.Drawing.Point(504, 8);
            this.lblEbvDayMilk200.Name = "lblEbvDayMilk200";
            this.lblEbvDayMilk200.Size = new System.Drawing.Size(120, 23);
            this.lblEbvDayMilk200.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvDayMilk200.TabIndex = 735;
            this.lblEbvDayMilk200.WrapText = false;
            // 
            // lblEbvBeefValue
            // 
            this.lblEbvBeefValue.Appearance.TextHAlignAsString = "Right";
            this.lblEbvBeefValue.Location = new System.Drawing.Point(192, 224);
            this.lblEbvBeefValue.Name = "lblEbvBeefValue";
            this.lblEbvBeefValue.Size = new System.Drawing.Size(112, 23);
            this.lblEbvBeefValue.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvBeefValue.TabIndex = 734;
            this.lblEbvBeefValue.WrapText = false;
            // 
            // lblEbvFatDepth
            // 
            this.lblEbvFatDepth.Appearance.TextHAlignAsString = "Right";
            this.lblEbvFatDepth.Location = new System.Drawing.Point(192, 200);
            this.lblEbvFatDepth.Name = "lblEbvFatDepth";
            this.lblEbvFatDepth.Size = new System.Drawing.Size(112, 23);
            this.lblEbvFatDepth.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvFatDepth.TabIndex = 733;
            this.lblEbvFatDepth.WrapText = false;
            // 
            // lblEbvMuscleDepth
            // 
            this.lblEbvMuscleDepth.Appearance.TextHAlignAsString = "Right";
            this.lblEbvMuscleDepth.Location = new System.Drawing.Point(192, 176);
            this.lblEbvMuscleDepth.Name = "lblEbvMuscleDepth";
            this.lblEbvMuscleDepth.Size = new System.Drawing.Size(112, 23);
            this.lblEbvMuscleDepth.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvMuscleDepth.TabIndex = 732;
            this.lblEbvMuscleDepth.WrapText = false;
            // 
            // lblEbvDayGrowth400
            // 
            this.lblEbvDayGrowth400.Appearance.TextHAlignAsString = "Right";
            this.lblEbvDayGrowth400.Location = new System.Drawing.Point(192, 152);
            this.lblEbvDayGrowth400.Name = "lblEbvDayGrowth400";
            this.lblEbvDayGrowth400.Size = new System.Drawing.Size(112, 23);
            this.lblEbvDayGrowth400.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvDayGrowth400.TabIndex = 731;
            this.lblEbvDayGrowth400.WrapText = false;
            // 
            // lblEbvDayGrowth200
            // 
            this.lblEbvDayGrowth200.Appearance.TextHAlignAsString = "Right";
            this.lblEbvDayGrowth200.Location = new System.Drawing.Point(192, 128);
            this.lblEbvDayGrowth200.Name = "lblEbvDayGrowth200";
            this.lblEbvDayGrowth200.Size = new System.Drawing.Size(112, 23);
            this.lblEbvDayGrowth200.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvDayGrowth200.TabIndex = 730;
            this.lblEbvDayGrowth200.WrapText = false;
            // 
            // lblEbvCalvingValue
            // 
            this.lblEbvCalvingValue.Appearance.TextHAlignAsString = "Right";
            this.lblEbvCalvingValue.Location = new System.Drawing.Point(192, 104);
            this.lblEbvCalvingValue.Name = "lblEbvCalvingValue";
            this.lblEbvCalvingValue.Size = new System.Drawing.Size(112, 23);
            this.lblEbvCalvingValue.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvCalvingValue.TabIndex = 729;
            this.lblEbvCalvingValue.WrapText = false;
            // 
            // lblEbvGestationLength
            // 
            this.lblEbvGestationLength.Appearance.TextHAlignAsString = "Right";
            this.lblEbvGestationLength.Location = new System.Drawing.Point(192, 80);
            this.lblEbvGestationLength.Name = "lblEbvGestationLength";
            this.lblEbvGestationLength.Size = new System.Drawing.Size(112, 23);
            this.lblEbvGestationLength.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvGestationLength.TabIndex = 728;
            this.lblEbvGestationLength.WrapText = false;
            // 
            // lblEbvMaternalCalvingEase
            // 
            this.lblEbvMaternalCalvingEase.Appearance.TextHAlignAsString = "Right";
            this.lblEbvMaternalCalvingEase.Location = new System.Drawing.Point(192, 56);
            this.lblEbvMaternalCalvingEase.Name = "lblEbvMaternalCalvingEase";
            this.lblEbvMaternalCalvingEase.Size = new System.Drawing.Size(112, 23);
            this.lblEbvMaternalCalvingEase.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvMaternalCalvingEase.TabIndex = 727;
            this.lblEbvMaternalCalvingEase.WrapText = false;
            // 
            // lblEbvCalvingEase
            // 
            this.lblEbvCalvingEase.Appearance.TextHAlignAsString = "Right";
            this.lblEbvCalvingEase.Location = new System.Drawing.Point(192, 32);
            this.lblEbvCalvingEase.Name = "lblEbvCalvingEase";
            this.lblEbvCalvingEase.Size = new System.Drawing.Size(112, 23);
            this.lblEbvCalvingEase.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvCalvingEase.TabIndex = 726;
            this.lblEbvCalvingEase.WrapText = false;
            // 
            // ultraLabel86
            // 
            this.ultraLabel86.Location = new System.Drawing.Point(320, 200);
            this.ultraLabel86.Name = "ultraLabel86";
            this.ultraLabel86.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel86.StyleSetName = "OptionalLabel";
            this.ultraLabel86.TabIndex = 725;
            this.ultraLabel86.Text = "Net Feed Efficiency:";
            // 
            // ultraLabel87
            // 
            this.ultraLabel87.Location = new System.Drawing.Point(320, 152);
            this.ultraLabel87.Name = "ultraLabel87";
            this.ultraLabel87.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel87.StyleSetName = "OptionalLabel";
            this.ultraLabel87.TabIndex = 724;
            this.ultraLabel87.Text = "Mature Cow Weight:";
            // 
            // ultraLabel89
            // 
            this.ultraLabel89.Location = new System.Drawing.Point(320, 176);
            this.ultraLabel89.Name = "ultraLabel89";
            this.ultraLabel89.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel89.StyleSetName = "OptionalLabel";
            this.ultraLabel89.TabIndex = 722;
            this.ultraLabel89.Text = "Body Condition Score:";
            // 
            // ultraLabel90
            // 
            this.ultraLabel90.Location = new System.Drawing.Point(320, 104);
            this.ultraLabel90.Name = "ultraLabel90";
            this.ultraLabel90.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel90.StyleSetName = "OptionalLabel";
            this.ultraLabel90.TabIndex = 721;
            this.ultraLabel90.Text = "Maternal Value:";
            // 
            // ultraLabel75
            // 
            this.ultraLabel75.Location = new System.Drawing.Point(320, 80);
            this.ultraLabel75.Name = "ultraLabel75";
            this.ultraLabel75.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel75.StyleSetName = "OptionalLabel";
            this.ultraLabel75.TabIndex = 720;
            this.ultraLabel75.Text = "Calving Interval:";
            // 
            // ultraLabel76
            // 
            this.ultraLabel76.Location = new System.Drawing.Point(320, 32);
            this.ultraLabel76.Name = "ultraLabel76";
            this.ultraLabel76.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel76.StyleSetName = "OptionalLabel";
            this.ultraLabel76.TabIndex = 719;
            this.ultraLabel76.Text = "Age at First Calving:";
            // 
            // ultraLabel78
            // 
            this.ultraLabel78.Location = new System.Drawing.Point(320, 8);
            this.ultraLabel78.Name = "ultraLabel78";
            this.ultraLabel78.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel78.StyleSetName = "OptionalLabel";
            this.ultraLabel78.TabIndex = 718;
            this.ultraLabel78.Text = "200 Day Milk:";
            // 
            // ultraLabel79
            // 
            this.ultraLabel79.Location = new System.Drawing.Point(320, 56);
            this.ultraLabel79.Name = "ultraLabel79";
            this.ultraLabel79.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel79.StyleSetName = "OptionalLabel";
            this.ultraLabel79.TabIndex = 717;
            this.ultraLabel79.Text = "Life Span:";
            // 
            // ultraLabel80
            // 
            this.ultraLabel80.Location = new System.Drawing.Point(8, 200);
            this.ultraLabel80.Name = "ultraLabel80";
            this.ultraLabel80.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel80.StyleSetName = "OptionalLabel";
            this.ultraLabel80.TabIndex = 716;
            this.ultraLabel80.Text = "Fat Depth:";
            // 
            // ultraLabel84
            // 
            this.ultraLabel84.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel84.Name = "ultraLabel84";
            this.ultraLabel84.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel84.StyleSetName = "OptionalLabel";
            this.ultraLabel84.TabIndex = 715;
            this.ultraLabel84.Text = "Muscle Depth:";
            // 
            // ultraLabel85
            // 
            this.ultraLabel85.Location = new System.Drawing.Point(8, 224);
            this.ultraLabel85.Name = "ultraLabel85";
            this.ultraLabel85.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel85.StyleSetName = "OptionalLabel";
            this.ultraLabel85.TabIndex = 714;
            this.ultraLabel85.Text = "Beef Value:";
            // 
            // ultraLabel74
            // 
            this.ultraLabel74.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel74.Name = "ultraLabel74";
            this.ultraLabel74.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel74.StyleSetName = "OptionalLabel";
            this.ultraLabel74.TabIndex = 713;
            this.ultraLabel74.Text = "400 Day Growth:";
            // 
            // ultraLabel70
            // 
            this.ultraLabel70.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel70.Name = "ultraLabel70";
            this.ultraLabel70.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel70.StyleSetName = "OptionalLabel";
            this.ultraLabel70.TabIndex = 712;
            this.ultraLabel70.Text = "Calving Value:";
            // 
            // ultraLabel71
            // 
            this.ultraLabel71.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel71.Name = "ultraLabel71";
            this.ultraLabel71.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel71.StyleSetName = "OptionalLabel";
            this.ultraLabel71.TabIndex = 711;
            this.ultraLabel71.Text = "Gestation Length:";
            // 
            // ultraLabel73
            // 
            this.ultraLabel73.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel73.Name = "ultraLabel73";
            this.ultraLabel73.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel73.StyleSetName = "OptionalLabel";
            this.ultraLabel73.TabIndex = 710;
            this.ultraLabel73.Text = "200 Day Growth:";
            // 
            // ultraLabel69
            // 
            this.ultraLabel69.Location = new System.Drawing.Point(320, 128);
            this.ultraLabel69.Name = "ultraLabel69";
            this.ultraLabel69.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel69.StyleSetName = "OptionalLabel";
            this.ultraLabel69.TabIndex = 709;
            this.ultraLabel69.Text = "Maternal Production Value:";
            // 
            // lblEbvBirthWeight
            // 
            this.lblEbvBirthWeight.Appearance.TextHAlignAsString = "Right";
            this.lblEbvBirthWeight.Location = new System.Drawing.Point(192, 8);
            this.lblEbvBirthWeight.Name = "lblEbvBirthWeight";
            this.lblEbvBirthWeight.Size = new System.Drawing.Size(112, 23);
            this.lblEbvBirthWeight.StyleSetName = "DataDisplayLabelCustom";
            this.lblEbvBirthWeight.TabIndex = 708;
            this.lblEbvBirthWeight.WrapText = false;
            // 
            // ultraLabel81
            // 
            this.ultraLabel81.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel81.Name = "ultraLabel81";
            this.ultraLabel81.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel81.StyleSetName = "OptionalLabel";
            this.ultraLabel81.TabIndex = 687;
            this.ultraLabel81.Text = "Calving Ease:";
            // 
            // ultraLabel82
            // 
            this.ultraLabel82.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel82.Name = "ultraLabel82";
            this.ultraLabel82.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel82.StyleSetName = "OptionalLabel";
            this.ultraLabel82.TabIndex = 685;
            this.ultraLabel82.Text = "Birth Weight:";
            // 
            // ultraLabel83
            // 
            this.ultraLabel83.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel83.Name = "ultraLabel83";
            this.ultraLabel83.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel83.StyleSetName = "OptionalLabel";
            this.ultraLabel83.TabIndex = 683;
            this.ultraLabel83.Text = "Maternal Calving Ease:";
            // 
            // pnlEbvNone
            // 
            this.pnlEbvNone.BackColor = System.Drawing.Color.DarkGray;
            this.pnlEbvNone.Controls.Add(this.ultraLabel108);
            this.pnlEbvNone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEbvNone.Location = new System.Drawing.Point(0, 24);
            this.pnlEbvNone.Name = "pnlEbvNone";
            this.pnlEbvNone.Size = new System.Drawing.Size(736, 335);
            this.pnlEbvNone.TabIndex = 643;
            this.pnlEbvNone.Tag = "1";
            this.pnlEbvNone.Visible = false;
            // 
            // ultraLabel108
            // 
            this.ultraLabel108.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraLabel108.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.ultraLabel108.Appearance.FontData.BoldAsString = "True";
            this.ultraLabel108.Appearance.FontData.SizeInPoints = 10F;
            this.ultraLabel108.Appearance.ForeColor = System.Drawing.Color.White;
            this.ultraLabel108.Appearance.TextHAlignAsString = "Center";
            this.ultraLabel108.Appearance.TextVAlignAsString = "Middle";
            this.ultraLabel108.Location = new System.Drawing.Point(280, 156);
            this.ultraLabel108.Name = "ultraLabel108";
            this.ultraLabel108.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel108.StyleSetName = "Custom";
            this.ultraLabel108.TabIndex = 686;
            this.ultraLabel108.Text = "No EBV Data Found";
            // 
            // EbvPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlEbvRalveLia);
            this.Controls.Add(this.pnlEbvNone);
            this.Controls.Add(this.hdrEbv);
            this.Name = "EbvPanel";
            this.pnlEbvRalveLia.ResumeLayout(false);
            this.pnlEbvNone.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ValraLin.Controls.DialogSectionHeader hdrEbv;
        private System.Windows.Forms.Panel pnlEbvRalveLia;
        private Infragistics.Win.Misc.UltraLabel lblEbvNetFeedEfficiency;
        private Infragistics.Win.Misc.UltraLabel lblEbvBodyConditionScore;
        private Infragistics.Win.Misc.UltraLabel lblEbvMatureCowWeight;
        private Infragistics.Win.Misc.UltraLabel lblEbvMaternalProductionValue;
        private Infragistics.Win.Misc.UltraLabel lblEbvMaternalValue;
        private Infragistics.Win.Misc.UltraLabel lblEbvCalvingInterval;
        private Infragistics.Win.Misc.UltraLabel lblEbvLifeSpan;
        private Infragistics.Win.Misc.UltraLabel lblEbvAgeFirstCalving;
        private Infragistics.Win.Misc.UltraLabel lblEbvDayMilk200;
        private Infragistics.Win.Misc.UltraLabel lblEbvBeefValue;
        private Infragistics.Win.Misc.UltraLabel lblEbvFatDepth;
        private Infragistics.Win.Misc.UltraLabel lblEbvMuscleDepth;
        private Infragistics.Win.Misc.UltraLabel lblEbvDayGrowth400;
        private Infragistics.Win.Misc.UltraLabel lblEbvDayGrowth200;
        private Infragistics.Win.Misc.UltraLabel lblEbvCalvingValue;
        private Infragistics.Win.Misc.UltraLabel lblEbvGestationLength;
        private Infragistics.Win.Misc.UltraLabel lblEbvMaternalCalvingEase;
        private Infragistics.Win.Misc.UltraLabel lblEbvCalvingEase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel86;
        private Infragistics.Win.Misc.UltraLabel ultraLabel87;
        private Infragistics.Win.Misc.UltraLabel ultraLabel89;
        private Infragistics.Win.Misc.UltraLabel ultraLabel90;
        private Infragistics.Win.Misc.UltraLabel ultraLabel75;
        private Infragistics.Win.Misc.UltraLabel ultraLabel76;
        private Infragistics.Win.Misc.UltraLabel ultraLabel78;
        private Infragistics.Win.Misc.UltraLabel ultraLabel79;
        private Infragistics.Win.Misc.UltraLabel ultraLabel80;
        private Infragistics.Win.Misc.UltraLabel ultraLabel84;
        private Infragistics.Win.Misc.UltraLabel ultraLabel85;
        private Infragistics.Win.Misc.UltraLabel ultraLabel74;
        private Infragistics.Win.Misc.UltraLabel ultraLabel70;
        private Infragistics.Win.Misc.UltraLabel ultraLabel71;
        private Infragistics.Win.Misc.UltraLabel ultraLabel73;
        private Infragistics.Win.Misc.UltraLabel ultraLabel69;
        private Infragistics.Win.Misc.UltraLabel lblEbvBirthWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel81;
        private Infragistics.Win.Misc.UltraLabel ultraLabel82;
        private Infragistics.Win.Misc.UltraLabel ultraLabel83;
        private System.Windows.Forms.Panel pnlEbvNone;
        private Infragistics.Win.Misc.UltraLabel ultraLabel108;
    }
}
