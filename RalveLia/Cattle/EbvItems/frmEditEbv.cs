/*
 * Shows the nineteen EBV scores of one Ebv object in number editors and writes the edited values
 * back to it. The constructor copies each score into its editor. Save overrides the base form's
 * Save: it reads every editor back into the same object, then calls Ebv.Update on an open
 * connection and commits. The Ebv property is the only state the constructor and Save share. Every
 * editor's KeyUp goes through OnNavigateControl to the base form's NavigateControl.
 */
using RalveLia.Data;
using System;
using System.Windows.Forms;
using ValraLin;
using RalveLia.Common;
using ValraLin.Data;
using RalveLia.Data.Cattle;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.EbvItems
{
    /// <summary>
    /// Edit form for the EBV scores of one record, one number editor per score.
    /// </summary>
    public class frmEditEbv : ValraLin.Forms.EditForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        /// <summary>
        /// Label numbers do not follow screen order. Each label's row is set by its Location Y,
        /// which equals the Y of the editor it sits beside.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel80;
        private Infragistics.Win.Misc.UltraLabel ultraLabel84;
        private Infragistics.Win.Misc.UltraLabel ultraLabel85;
        private Infragistics.Win.Misc.UltraLabel ultraLabel74;
        private Infragistics.Win.Misc.UltraLabel ultraLabel70;
        private Infragistics.Win.Misc.UltraLabel ultraLabel71;
        private Infragistics.Win.Misc.UltraLabel ultraLabel73;
        private Infragistics.Win.Misc.UltraLabel ultraLabel81;
        private Infragistics.Win.Misc.UltraLabel ultraLabel82;
        private Infragistics.Win.Misc.UltraLabel ultraLabel83;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel86;
        private Infragistics.Win.Misc.UltraLabel ultraLabel87;
        private Infragistics.Win.Misc.UltraLabel ultraLabel89;
        private Infragistics.Win.Misc.UltraLabel ultraLabel90;
        private Infragistics.Win.Misc.UltraLabel ultraLabel75;
        private Infragistics.Win.Misc.UltraLabel ultraLabel76;
        private Infragistics.Win.Misc.UltraLabel ultraLabel78;
        private Infragistics.Win.Misc.UltraLabel ultraLabel79;
        private Infragistics.Win.Misc.UltraLabel ultraLabel69;
        /// <summary>
        /// Each editor maps to one Ebv property: the constructor loads it and Save reads it back.
        /// Adding a score means adding a field, its setup in InitializeComponent, and one line in
        /// both the constructor and Save.
        /// </summary>
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvNetFeedEfficiency;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvBodyConditionScore;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvMatureCowWeight;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvMaternalProductionValue;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvMaternalValue;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvCalvingInterval;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvLifeSpan;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvAgeFirstCalving;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvDayMilk200;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvBeefValue;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvFatDepth;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvMuscleDepth;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvDayGrowth400;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvDayGrowth200;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvCalvingValue;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvGestationLength;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvMaternalCalvingEase;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvCalvingEase;
        private ValraLin.Controls.NumberEditors.NumberEditor numEbvBirthWeight;

        /// <summary>
        /// Loads each score into its editor. A null ebv throws at the first read. The editors
        /// accept negatives, two decimal places and values within plus or minus 99999.
        /// </summary>
        public frmEditEbv(Ebv ebv)
        {
            // The editors are created inside InitializeComponent, so setting any Value before this
            // call would throw a NullReferenceException.
            InitializeComponent();
            // The form keeps the caller's instance, so a successful Save leaves the edits visible
            // to the caller through the same reference.
            Ebv = ebv;
            this.SetHeader("View/Edit EBV");
            // The loads run top to bottom in screen order. Row n sits at Y = 8 + 24 × (n − 1), so
            // BirthWeight is at 8 and NetFeedEfficiency, row 19, is at 8 + 24 × 18 = 440.
            numEbvBirthWeight.Value = ebv.BirthWeightEbv;
            numEbvCalvingEase.Value = ebv.CalvingEaseEbv;
            numEbvMaternalCalvingEase.Value = ebv.MaternalCalvingEase;
            numEbvGestationLength.Value = ebv.GestationLength;
            numEbvCalvingValue.Value = ebv.CalvingValue;
            numEbvDayGrowth200.Value = ebv.DayGrowth200;
            numEbvDayGrowth400.Value = ebv.DayGrowth400;
            numEbvMuscleDepth.Value = ebv.MuscleDepth;
            numEbvFatDepth.Value = ebv.FatDepth;
            numEbvBeefValue.Value = ebv.BeefValue;
            numEbvDayMilk200.Value = ebv.DayMilk200;
            numEbvAgeFirstCalving.Value = ebv.AgeFirstCalving;
            numEbvLifeSpan.Value = ebv.LifeSpan;
            numEbvCalvingInterval.Value = ebv.CalvingInterval;
            numEbvMaternalValue.Value = ebv.MaternalValue;
            numEbvMaternalProductionValue.Value = ebv.MaternalProductionValue;
            numEbvMatureCowWeight.Value = ebv.MatureCowWeight;
            numEbvBodyConditionScore.Value = ebv.BodyConditionScore;
            numEbvNetFeedEfficiency.Value = ebv.NetFeedEfficiency;
            // Focus starts on the first row. This matches TabIndex 1 in the layout, where tab
            // order runs 1 to 19 from top to bottom.
            this.ActiveControl = numEbvBirthWeight;
        }

        /// <summary>
        /// Save writes to whatever object this property holds at that moment. Reassigning it after
        /// construction sends the edits there while the editors still show the first object's
        /// values.
        /// </summary>
        public Ebv Ebv { get; set; }

        /// <summary>
        /// Order matters: the editors are read into Ebv first, then the connection is opened, then
        /// the record is updated and committed. Status is updated at each phase.
        /// </summary>
        protected override void Save()
        {
            // This status stays visible if reading an editor or opening the connection throws.
            this.Status = "Preparing Save";
            //collect all the data required to make this record.
            Ebv.BirthWeightEbv = numEbvBirthWeight.AsDecimal;
            Ebv.CalvingEaseEbv = numEbvCalvingEase.AsDecimal;
            Ebv.MaternalCalvingEase = numEbvMaternalCalvingEase.AsDecimal;
            Ebv.GestationLength = numEbvGestationLength.AsDecimal;
            Ebv.CalvingValue = numEbvCalvingValue.AsDecimal;
            Ebv.DayGrowth200 = numEbvDayGrowth200.AsDecimal;
            Ebv.DayGrowth400 = numEbvDayGrowth400.AsDecimal;
            Ebv.MuscleDepth = numEbvMuscleDepth.AsDecimal;
            Ebv.FatDepth = numEbvFatDepth.AsDecimal;
            Ebv.BeefValue = numEbvBeefValue.AsDecimal;
            Ebv.DayMilk200 = numEbvDayMilk200.AsDecimal;
            Ebv.AgeFirstCalving = numEbvAgeFirstCalving.AsDecimal;
            Ebv.LifeSpan = numEbvLifeSpan.AsDecimal;
            Ebv.CalvingInterval = numEbvCalvingInterval.AsDecimal;
            Ebv.MaternalValue = numEbvMaternalValue.AsDecimal;
            Ebv.MaternalProductionValue = numEbvMaternalProductionValue.AsDecimal;
            Ebv.MatureCowWeight = numEbvMatureCowWeight.AsDecimal;
            Ebv.BodyConditionScore = numEbvBodyConditionScore.AsDecimal;
            Ebv.NetFeedEfficiency = numEbvNetFeedEfficiency.AsDecimal;
            // Commit is reached only when Update returns without throwing. On an exception the
            // using block still disposes the connection, but the Ebv object keeps the edited
            // values.
            using (CyvirenConnection con = Db.Farm.Connection.DbConnection)
            {
                con.Open(true);
                // The status changes only after Open returns, so a failure to open leaves
                // "Preparing Save" showing.
                this.Status = "Updating EBV";
                Ebv.Update();
                con.Commit();
            }
        }

        /// <summary>
        /// Every editor's KeyUp is wired here, so key navigation behaves the same in all nineteen
        /// fields.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Passes the original sender, so the base method knows which editor the key came from.
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call. That is the only case where the
            // managed components container is released here.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form is disposed even when disposing is false.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout between paired BeginInit/EndInit and SuspendLayout/ResumeLayout calls,
        /// so control properties are not applied one at a time. The outer panel is 416 high and
        /// scrolls. It holds the 24-high header and the 472-high inner panel, both docked to the
        /// top. That adds up to 496, which exceeds 416 and brings up the scrollbar. The buttons sit
        /// at Y 463, just below the outer panel's bottom at 48 + 416 = 464 less one pixel of
        /// overlap. Each Minimum uses the decimal constructor with the sign bit set in its last
        /// element, which gives −99999.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.numEbvNetFeedEfficiency = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvBodyConditionScore = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvMatureCowWeight = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvMaternalProductionValue = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvMaternalValue = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvCalvingInterval = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvLifeSpan = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvAgeFirstCalving = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvDayMilk200 = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvBeefValue = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvFatDepth = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvMuscleDepth = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvDayGrowth400 = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvDayGrowth200 = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvCalvingValue = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvGestationLength = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvMaternalCalvingEase = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvCalvingEase = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numEbvBirthWeight = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel86 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel87 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel89 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel90 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel75 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel76 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel78 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel79 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel69 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel82 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel83 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel81 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel73 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel70 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel74 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel85 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel84 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel80 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader14 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvNetFeedEfficiency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvBodyConditionScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvMatureCowWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvMaternalProductionValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvMaternalValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvCalvingInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvLifeSpan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvAgeFirstCalving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvDayMilk200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvBeefValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvFatDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvMuscleDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvDayGrowth400)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvDayGrowth200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvCalvingValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvGestationLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvMaternalCalvingEase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvCalvingEase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvBirthWeight)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoScroll = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader14);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 416);
            this.ultraPanel1.TabIndex = 678;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvNetFeedEfficiency);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvBodyConditionScore);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvMatureCowWeight);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvMaternalProductionValue);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvMaternalValue);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvCalvingInterval);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvLifeSpan);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvAgeFirstCalving);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvDayMilk200);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvBeefValue);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvFatDepth);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvMuscleDepth);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvDayGrowth400);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvDayGrowth200);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvCalvingValue);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvGestationLength);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvMaternalCalvingEase);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvCalvingEase);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEbvBirthWeight);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel86);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel87);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel89);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel90);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel75);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel76);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel78);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel79);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel69);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel82);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel83);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel81);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel73);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel71);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel70);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel74);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel85);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel84);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel80);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(351, 472);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 1;
            // 
            // numEbvNetFeedEfficiency
            // 
            this.numEbvNetFeedEfficiency.AllowNegative = true;
            appearance49.TextHAlignAsString = "Right";
            this.numEbvNetFeedEfficiency.Appearance = appearance49;
            this.numEbvNetFeedEfficiency.AutoSize = false;
            this.numEbvNetFeedEfficiency.DecimalLength = 2;
            this.numEbvNetFeedEfficiency.Location = new System.Drawing.Point(192, 440);
            this.numEbvNetFeedEfficiency.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvNetFeedEfficiency.MaxLength = 6;
            this.numEbvNetFeedEfficiency.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvNetFeedEfficiency.Name = "numEbvNetFeedEfficiency";
            this.numEbvNetFeedEfficiency.Size = new System.Drawing.Size(112, 23);
            this.numEbvNetFeedEfficiency.TabIndex = 19;
            this.numEbvNetFeedEfficiency.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvBodyConditionScore
            // 
            this.numEbvBodyConditionScore.AllowNegative = true;
            appearance62.TextHAlignAsString = "Right";
            this.numEbvBodyConditionScore.Appearance = appearance62;
            this.numEbvBodyConditionScore.AutoSize = false;
            this.numEbvBodyConditionScore.DecimalLength = 2;
            this.numEbvBodyConditionScore.Location = new System.Drawing.Point(192, 416);
            this.numEbvBodyConditionScore.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvBodyConditionScore.MaxLength = 6;
            this.numEbvBodyConditionScore.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvBodyConditionScore.Name = "numEbvBodyConditionScore";
            this.numEbvBodyConditionScore.Size = new System.Drawing.Size(112, 23);
            this.numEbvBodyConditionScore.TabIndex = 18;
            this.numEbvBodyConditionScore.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvMatureCowWeight
            // 
            this.numEbvMatureCowWeight.AllowNegative = true;
            appearance55.TextHAlignAsString = "Right";
            this.numEbvMatureCowWeight.Appearance = appearance55;
            this.numEbvMatureCowWeight.AutoSize = false;
            this.numEbvMatureCowWeight.DecimalLength = 2;
            this.numEbvMatureCowWeight.Location = new System.Drawing.Point(192, 392);
            this.numEbvMatureCowWeight.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvMatureCowWeight.MaxLength = 6;
            this.numEbvMatureCowWeight.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvMatureCowWeight.Name = "numEbvMatureCowWeight";
            this.numEbvMatureCowWeight.Size = new System.Drawing.Size(112, 23);
            this.numEbvMatureCowWeight.TabIndex = 17;
            this.numEbvMatureCowWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvMaternalProductionValue
            // 
            this.numEbvMaternalProductionValue.AllowNegative = true;
            appearance56.TextHAlignAsString = "Right";
            this.numEbvMaternalProductionValue.Appearance = appearance56;
            this.numEbvMaternalProductionValue.AutoSize = false;
            this.numEbvMaternalProductionValue.DecimalLength = 2;
            this.numEbvMaternalProductionValue.Location = new System.Drawing.Point(192, 368);
            this.numEbvMaternalProductionValue.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvMaternalProductionValue.MaxLength = 6;
            this.numEbvMaternalProductionValue.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvMaternalProductionValue.Name = "numEbvMaternalProductionValue";
            this.numEbvMaternalProductionValue.Size = new System.Drawing.Size(112, 23);
            this.numEbvMaternalProductionValue.TabIndex = 16;
            this.numEbvMaternalProductionValue.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvMaternalValue
            // 
            this.numEbvMaternalValue.AllowNegative = true;
            appearance57.TextHAlignAsString = "Right";
            this.numEbvMaternalValue.Appearance = appearance57;
            this.numEbvMaternalValue.AutoSize = false;
            this.numEbvMaternalValue.DecimalLength = 2;
            this.numEbvMaternalValue.Location = new System.Drawing.Point(192, 344);
            this.numEbvMaternalValue.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvMaternalValue.MaxLength = 6;
            this.numEbvMaternalValue.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvMaternalValue.Name = "numEbvMaternalValue";
            this.numEbvMaternalValue.Size = new System.Drawing.Size(112, 23);
            this.numEbvMaternalValue.TabIndex = 15;
            this.numEbvMaternalValue.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvCalvingInterval
            // 
            this.numEbvCalvingInterval.AllowNegative = true;
            appearance58.TextHAlignAsString = "Right";
            this.numEbvCalvingInterval.Appearance = appearance58;
            this.numEbvCalvingInterval.AutoSize = false;
            this.numEbvCalvingInterval.DecimalLength = 2;
            this.numEbvCalvingInterval.Location = new System.Drawing.Point(192, 320);
            this.numEbvCalvingInterval.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvCalvingInterval.MaxLength = 6;
            this.numEbvCalvingInterval.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvCalvingInterval.Name = "numEbvCalvingInterval";
            this.numEbvCalvingInterval.Size = new System.Drawing.Size(112, 23);
            this.numEbvCalvingInterval.TabIndex = 14;
            this.numEbvCalvingInterval.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvLifeSpan
            // 
            this.numEbvLifeSpan.AllowNegative = true;
            appearance59.TextHAlignAsString = "Right";
            this.numEbvLifeSpan.Appearance = appearance59;
            this.numEbvLifeSpan.AutoSize = false;
            this.numEbvLifeSpan.DecimalLength = 2;
            this.numEbvLifeSpan.Location = new System.Drawing.Point(192, 296);
            this.numEbvLifeSpan.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvLifeSpan.MaxLength = 6;
            this.numEbvLifeSpan.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvLifeSpan.Name = "numEbvLifeSpan";
            this.numEbvLifeSpan.Size = new System.Drawing.Size(112, 23);
            this.numEbvLifeSpan.TabIndex = 13;
            this.numEbvLifeSpan.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvAgeFirstCalving
            // 
            this.numEbvAgeFirstCalving.AllowNegative = true;
            appearance60.TextHAlignAsString = "Right";
            this.numEbvAgeFirstCalving.Appearance = appearance60;
            this.numEbvAgeFirstCalving.AutoSize = false;
            this.numEbvAgeFirstCalving.DecimalLength = 2;
            this.numEbvAgeFirstCalving.Location = new System.Drawing.Point(192, 272);
            this.numEbvAgeFirstCalving.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvAgeFirstCalving.MaxLength = 6;
            this.numEbvAgeFirstCalving.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvAgeFirstCalving.Name = "numEbvAgeFirstCalving";
            this.numEbvAgeFirstCalving.Size = new System.Drawing.Size(112, 23);
            this.numEbvAgeFirstCalving.TabIndex = 12;
            this.numEbvAgeFirstCalving.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvDayMilk200
            // 
            this.numEbvDayMilk200.AllowNegative = true;
            appearance61.TextHAlignAsString = "Right";
            this.numEbvDayMilk200.Appearance = appearance61;
            this.numEbvDayMilk200.AutoSize = false;
            this.numEbvDayMilk200.DecimalLength = 2;
            this.numEbvDayMilk200.Location = new System.Drawing.Point(192, 248);
            this.numEbvDayMilk200.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvDayMilk200.MaxLength = 6;
            this.numEbvDayMilk200.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvDayMilk200.Name = "numEbvDayMilk200";
            this.numEbvDayMilk200.Size = new System.Drawing.Size(112, 23);
            this.numEbvDayMilk200.TabIndex = 11;
            this.numEbvDayMilk200.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvBeefValue
            // 
            this.numEbvBeefValue.AllowNegative = true;
            appearance64.TextHAlignAsString = "Right";
            this.numEbvBeefValue.Appearance = appearance64;
            this.numEbvBeefValue.AutoSize = false;
            this.numEbvBeefValue.DecimalLength = 2;
            this.numEbvBeefValue.Location = new System.Drawing.Point(192, 224);
            this.numEbvBeefValue.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvBeefValue.MaxLength = 6;
            this.numEbvBeefValue.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvBeefValue.Name = "numEbvBeefValue";
            this.numEbvBeefValue.Size = new System.Drawing.Size(112, 23);
            this.numEbvBeefValue.TabIndex = 10;
            this.numEbvBeefValue.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvFatDepth
            // 
            this.numEbvFatDepth.AllowNegative = true;
            appearance47.TextHAlignAsString = "Right";
            this.numEbvFatDepth.Appearance = appearance47;
            this.numEbvFatDepth.AutoSize = false;
            this.numEbvFatDepth.DecimalLength = 2;
            this.numEbvFatDepth.Location = new System.Drawing.Point(192, 200);
            this.numEbvFatDepth.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvFatDepth.MaxLength = 6;
            this.numEbvFatDepth.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvFatDepth.Name = "numEbvFatDepth";
            this.numEbvFatDepth.Size = new System.Drawing.Size(112, 23);
            this.numEbvFatDepth.TabIndex = 9;
            this.numEbvFatDepth.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvMuscleDepth
            // 
            this.numEbvMuscleDepth.AllowNegative = true;
            appearance50.TextHAlignAsString = "Right";
            this.numEbvMuscleDepth.Appearance = appearance50;
            this.numEbvMuscleDepth.AutoSize = false;
            this.numEbvMuscleDepth.DecimalLength = 2;
            this.numEbvMuscleDepth.Location = new System.Drawing.Point(192, 176);
            this.numEbvMuscleDepth.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvMuscleDepth.MaxLength = 6;
            this.numEbvMuscleDepth.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvMuscleDepth.Name = "numEbvMuscleDepth";
            this.numEbvMuscleDepth.Size = new System.Drawing.Size(112, 23);
            this.numEbvMuscleDepth.TabIndex = 8;
            this.numEbvMuscleDepth.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvDayGrowth400
            // 
            this.numEbvDayGrowth400.AllowNegative = true;
            appearance51.TextHAlignAsString = "Right";
            this.numEbvDayGrowth400.Appearance = appearance51;
            this.numEbvDayGrowth400.AutoSize = false;
            this.numEbvDayGrowth400.DecimalLength = 2;
            this.numEbvDayGrowth400.Location = new System.Drawing.Point(192, 152);
            this.numEbvDayGrowth400.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvDayGrowth400.MaxLength = 6;
            this.numEbvDayGrowth400.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvDayGrowth400.Name = "numEbvDayGrowth400";
            this.numEbvDayGrowth400.Size = new System.Drawing.Size(112, 23);
            this.numEbvDayGrowth400.TabIndex = 7;
            this.numEbvDayGrowth400.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvDayGrowth200
            // 
            this.numEbvDayGrowth200.AllowNegative = true;
            appearance52.TextHAlignAsString = "Right";
            this.numEbvDayGrowth200.Appearance = appearance52;
            this.numEbvDayGrowth200.AutoSize = false;
            this.numEbvDayGrowth200.DecimalLength = 2;
            this.numEbvDayGrowth200.Location = new System.Drawing.Point(192, 128);
            this.numEbvDayGrowth200.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvDayGrowth200.MaxLength = 6;
            this.numEbvDayGrowth200.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvDayGrowth200.Name = "numEbvDayGrowth200";
            this.numEbvDayGrowth200.Size = new System.Drawing.Size(112, 23);
            this.numEbvDayGrowth200.TabIndex = 6;
            this.numEbvDayGrowth200.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvCalvingValue
            // 
            this.numEbvCalvingValue.AllowNegative = true;
            appearance75.TextHAlignAsString = "Right";
            this.numEbvCalvingValue.Appearance = appearance75;
            this.numEbvCalvingValue.AutoSize = false;
            this.numEbvCalvingValue.DecimalLength = 2;
            this.numEbvCalvingValue.Location = new System.Drawing.Point(192, 104);
            this.numEbvCalvingValue.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvCalvingValue.MaxLength = 6;
            this.numEbvCalvingValue.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvCalvingValue.Name = "numEbvCalvingValue";
            this.numEbvCalvingValue.Size = new System.Drawing.Size(112, 23);
            this.numEbvCalvingValue.TabIndex = 5;
            this.numEbvCalvingValue.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvGestationLength
            // 
            this.numEbvGestationLength.AllowNegative = true;
            appearance77.TextHAlignAsString = "Right";
            this.numEbvGestationLength.Appearance = appearance77;
            this.numEbvGestationLength.AutoSize = false;
            this.numEbvGestationLength.DecimalLength = 2;
            this.numEbvGestationLength.Location = new System.Drawing.Point(192, 80);
            this.numEbvGestationLength.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvGestationLength.MaxLength = 6;
            this.numEbvGestationLength.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvGestationLength.Name = "numEbvGestationLength";
            this.numEbvGestationLength.Size = new System.Drawing.Size(112, 23);
            this.numEbvGestationLength.TabIndex = 4;
            this.numEbvGestationLength.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvMaternalCalvingEase
            // 
            this.numEbvMaternalCalvingEase.AllowNegative = true;
            appearance80.TextHAlignAsString = "Right";
            this.numEbvMaternalCalvingEase.Appearance = appearance80;
            this.numEbvMaternalCalvingEase.AutoSize = false;
            this.numEbvMaternalCalvingEase.DecimalLength = 2;
            this.numEbvMaternalCalvingEase.Location = new System.Drawing.Point(192, 56);
            this.numEbvMaternalCalvingEase.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvMaternalCalvingEase.MaxLength = 6;
            this.numEbvMaternalCalvingEase.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvMaternalCalvingEase.Name = "numEbvMaternalCalvingEase";
            this.numEbvMaternalCalvingEase.Size = new System.Drawing.Size(112, 23);
            this.numEbvMaternalCalvingEase.TabIndex = 3;
            this.numEbvMaternalCalvingEase.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvCalvingEase
            // 
            this.numEbvCalvingEase.AllowNegative = true;
            appearance86.TextHAlignAsString = "Right";
            this.numEbvCalvingEase.Appearance = appearance86;
            this.numEbvCalvingEase.AutoSize = false;
            this.numEbvCalvingEase.DecimalLength = 2;
            this.numEbvCalvingEase.Location = new System.Drawing.Point(192, 32);
            this.numEbvCalvingEase.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvCalvingEase.MaxLength = 6;
            this.numEbvCalvingEase.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvCalvingEase.Name = "numEbvCalvingEase";
            this.numEbvCalvingEase.Size = new System.Drawing.Size(112, 23);
            this.numEbvCalvingEase.TabIndex = 2;
            this.numEbvCalvingEase.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // numEbvBirthWeight
            // 
            this.numEbvBirthWeight.AllowNegative = true;
            appearance93.TextHAlignAsString = "Right";
            this.numEbvBirthWeight.Appearance = appearance93;
            this.numEbvBirthWeight.AutoSize = false;
            this.numEbvBirthWeight.DecimalLength = 2;
            this.numEbvBirthWeight.Location = new System.Drawing.Point(192, 8);
            this.numEbvBirthWeight.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numEbvBirthWeight.MaxLength = 6;
            this.numEbvBirthWeight.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numEbvBirthWeight.Name = "numEbvBirthWeight";
            this.numEbvBirthWeight.Size = new System.Drawing.Size(112, 23);
            this.numEbvBirthWeight.TabIndex = 1;
            this.numEbvBirthWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel86
            // 
            this.ultraLabel86.Location = new System.Drawing.Point(8, 440);
            this.ultraLabel86.Name = "ultraLabel86";
            this.ultraLabel86.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel86.StyleSetName = "OptionalLabel";
            this.ultraLabel86.TabIndex = 763;
            this.ultraLabel86.Text = "Net Feed Efficiency:";
            // 
            // ultraLabel87
            // 
            this.ultraLabel87.Location = new System.Drawing.Point(8, 392);
            this.ultraLabel87.Name = "ultraLabel87";
            this.ultraLabel87.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel87.StyleSetName = "OptionalLabel";
            this.ultraLabel87.TabIndex = 762;
            this.ultraLabel87.Text = "Mature Cow Weight:";
            // 
            // ultraLabel89
            // 
            this.ultraLabel89.Location = new System.Drawing.Point(8, 416);
            this.ultraLabel89.Name = "ultraLabel89";
            this.ultraLabel89.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel89.StyleSetName = "OptionalLabel";
            this.ultraLabel89.TabIndex = 761;
            this.ultraLabel89.Text = "Body Condition Score:";
            // 
            // ultraLabel90
            // 
            this.ultraLabel90.Location = new System.Drawing.Point(8, 344);
            this.ultraLabel90.Name = "ultraLabel90";
            this.ultraLabel90.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel90.StyleSetName = "OptionalLabel";
            this.ultraLabel90.TabIndex = 760;
            this.ultraLabel90.Text = "Maternal Value:";
            // 
            // ultraLabel75
            // 
            this.ultraLabel75.Location = new System.Drawing.Point(8, 320);
            this.ultraLabel75.Name = "ultraLabel75";
            this.ultraLabel75.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel75.StyleSetName = "OptionalLabel";
            this.ultraLabel75.TabIndex = 759;
            this.ultraLabel75.Text = "Calving Interval:";
            // 
            // ultraLabel76
            // 
            this.ultraLabel76.Location = new System.Drawing.Point(8, 272);
            this.ultraLabel76.Name = "ultraLabel76";
            this.ultraLabel76.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel76.StyleSetName = "OptionalLabel";
            this.ultraLabel76.TabIndex = 758;
            this.ultraLabel76.Text = "Age at First Calving:";
            // 
            // ultraLabel78
            // 
            this.ultraLabel78.Location = new System.Drawing.Point(8, 248);
            this.ultraLabel78.Name = "ultraLabel78";
            this.ultraLabel78.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel78.StyleSetName = "OptionalLabel";
            this.ultraLabel78.TabIndex = 757;
            this.ultraLabel78.Text = "200 Day Milk:";
            // 
            // ultraLabel79
            // 
            this.ultraLabel79.Location = new System.Drawing.Point(8, 296);
            this.ultraLabel79.Name = "ultraLabel79";
            this.ultraLabel79.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel79.StyleSetName = "OptionalLabel";
            this.ultraLabel79.TabIndex = 756;
            this.ultraLabel79.Text = "Life Span:";
            // 
            // ultraLabel69
            // 
            this.ultraLabel69.Location = new System.Drawing.Point(8, 368);
            this.ultraLabel69.Name = "ultraLabel69";
            this.ultraLabel69.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel69.StyleSetName = "OptionalLabel";
            this.ultraLabel69.TabIndex = 755;
            this.ultraLabel69.Text = "Maternal Production Value:";
            // 
            // ultraLabel82
            // 
            this.ultraLabel82.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel82.Name = "ultraLabel82";
            this.ultraLabel82.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel82.StyleSetName = "OptionalLabel";
            this.ultraLabel82.TabIndex = 736;
            this.ultraLabel82.Text = "Birth Weight:";
            // 
            // ultraLabel83
            // 
            this.ultraLabel83.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel83.Name = "ultraLabel83";
            this.ultraLabel83.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel83.StyleSetName = "OptionalLabel";
            this.ultraLabel83.TabIndex = 735;
            this.ultraLabel83.Text = "Maternal Calving Ease:";
            // 
            // ultraLabel81
            // 
            this.ultraLabel81.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel81.Name = "ultraLabel81";
            this.ultraLabel81.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel81.StyleSetName = "OptionalLabel";
            this.ultraLabel81.TabIndex = 737;
            this.ultraLabel81.Text = "Calving Ease:";
            // 
            // ultraLabel73
            // 
            this.ultraLabel73.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel73.Name = "ultraLabel73";
            this.ultraLabel73.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel73.StyleSetName = "OptionalLabel";
            this.ultraLabel73.TabIndex = 739;
            this.ultraLabel73.Text = "200 Day Growth:";
            // 
            // ultraLabel71
            // 
            this.ultraLabel71.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel71.Name = "ultraLabel71";
            this.ultraLabel71.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel71.StyleSetName = "OptionalLabel";
            this.ultraLabel71.TabIndex = 740;
            this.ultraLabel71.Text = "Gestation Length:";
            // 
            // ultraLabel70
            // 
            this.ultraLabel70.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel70.Name = "ultraLabel70";
            this.ultraLabel70.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel70.StyleSetName = "OptionalLabel";
            this.ultraLabel70.TabIndex = 741;
            this.ultraLabel70.Text = "Calving Value:";
            // 
            // ultraLabel74
            // 
            this.ultraLabel74.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel74.Name = "ultraLabel74";
            this.ultraLabel74.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel74.StyleSetName = "OptionalLabel";
            this.ultraLabel74.TabIndex = 742;
            this.ultraLabel74.Text = "400 Day Growth:";
            // 
            // ultraLabel85
            // 
            this.ultraLabel85.Location = new System.Drawing.Point(8, 224);
            this.ultraLabel85.Name = "ultraLabel85";
            this.ultraLabel85.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel85.StyleSetName = "OptionalLabel";
            this.ultraLabel85.TabIndex = 743;
            this.ultraLabel85.Text = "Beef Value:";
            // 
            // ultraLabel84
            // 
            this.ultraLabel84.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel84.Name = "ultraLabel84";
            this.ultraLabel84.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel84.StyleSetName = "OptionalLabel";
            this.ultraLabel84.TabIndex = 744;
            this.ultraLabel84.Text = "Muscle Depth:";
            // 
            // ultraLabel80
            // 
            this.ultraLabel80.Location = new System.Drawing.Point(8, 200);
            this.ultraLabel80.Name = "ultraLabel80";
            this.ultraLabel80.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel80.StyleSetName = "OptionalLabel";
            this.ultraLabel80.TabIndex = 745;
            this.ultraLabel80.Text = "Fat Depth:";
            // 
            // dialogSectionHeader14
            // 
            this.dialogSectionHeader14.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader14.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader14.Name = "dialogSectionHeader14";
            this.dialogSectionHeader14.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader14.TabIndex = 755;
            this.dialogSectionHeader14.Title = "EBV scores";
            // 
            // frmEditEbv
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmEditEbv";
            this.Text = "View/Edit EBV";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numEbvNetFeedEfficiency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvBodyConditionScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvMatureCowWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvMaternalProductionValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvMaternalValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvCalvingInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvLifeSpan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvAgeFirstCalving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvDayMilk200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvBeefValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvFatDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvMuscleDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvDayGrowth400)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvDayGrowth200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvCalvingValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvGestationLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvMaternalCalvingEase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvCalvingEase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEbvBirthWeight)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
