/*
 * Shows one Lactation record in a tabbed edit form. The constructor loads the record's values into
 * date, number and notes editors. The lactation date is checked against the animal's date of birth
 * both when the date editor loses focus and inside Validation. Save copies the editor values back
 * into the same Lactation object. It then writes the record and resyncs its Animal inside one
 * database transaction, committing at the end.
 */
using Infragistics.Win.UltraWinTabControl;
using ValraLin.Data;
using ValraLin.Forms;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.LactationItems
{
    public class frmEditLactation : EditTabForm
    {
        /// <summary>
        /// lactation and its Animal must be non-null, since both are dereferenced here and in
        /// validation.
        /// </summary>
        public frmEditLactation(Lactation lactation)
        {
            // Must run first: the editors assigned below are only created inside
            // InitializeComponent.
            InitializeComponent();

            Lactation = lactation;

            SetHeader("View/Edit Lactation", lactation.Animal.DialogTitle);
            // Each editor is loaded from the Lactation property that Save writes back, so adding a
            // field means changing both mappings.
            dtpLactation.Value = Lactation.EventDate;
            numMilkYield.Value = Lactation.MilkYield;
            numButterfat.Value = Lactation.ButterfatPercent;
            numProtein.Value = Lactation.ProteinPercent;
            numLactose.Value = Lactation.LactosePercent;
            numSomaticCellCount.Value = Lactation.SomaticCellCount;
            pnlNotes.Notes1 = Lactation.EventNotes;
            pnlNotes.Notes2 = Lactation.AnimalNotes;

            ActiveControl = dtpLactation;
        }

        /// <summary>
        /// Get-only and set once in the constructor, so Save and validation always work on the
        /// caller's instance.
        /// </summary>
        public Lactation Lactation { get; }

        /// <summary>
        /// Old errors are cleared first so only the current values decide the result.
        /// </summary>
        protected override bool Validation()
        {
            // Clear errors display if previous save attempt failed
            ClearAllErrors();

            // Check all data on this page validates
            LactationDate_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            // Update status bar to indicate that validation has passed and we are actually trying to save
            Status = "Preparing Save";

            // The passed-in Lactation is changed in place before the database write, so if Update
            // or Commit fails it still holds the edited form values.
            Lactation.EventDate = dtpLactation.Value;
            Lactation.MilkYield = numMilkYield.AsDecimal;
            Lactation.ButterfatPercent = numButterfat.AsDecimal;
            Lactation.ProteinPercent = numProtein.AsDecimal;
            Lactation.LactosePercent = numLactose.AsDecimal;
            // Read as an integer to match its editor, which has DecimalLength set to 0 and so
            // takes whole numbers only.
            Lactation.SomaticCellCount = numSomaticCellCount.AsInteger;
            Lactation.EventNotes = pnlNotes.Notes1;
            Lactation.AnimalNotes = pnlNotes.Notes2;

            // The using block disposes the connection even when Update or ReSync throws; Commit is
            // then skipped.
            using (var connection = Farm.Connection.DbConnection)
            {
                // Start the database transaction
                connection.Open(true);

                Status = "Updating Castration";
                Lactation.Update();

                // ReSync runs before Commit, so Commit is reached only if both Update and ReSync
                // return without throwing.
                Lactation.Animal.ReSync();

                // Commit database changes
                connection.Commit();
            }
        }

        /// <summary>
        /// e.Cancel is never set, so focus can still leave an invalid date; the error is only
        /// shown.
        /// </summary>
        private void dtpLactation_Validating(object sender, CancelEventArgs e)
        {
            //validates record on blur.
            LactationDate_Validation();
        }

        /// <summary>
        /// Shared by the blur handler and Validation, so both paths show the same error for the
        /// same date.
        /// </summary>
        private void LactationDate_Validation()
        {
            // Clears with the same key -1 that AddError uses, so checking again on each blur never
            // leaves an old error behind.
            ClearError(-1, dtpLactation);

            // The comparison is strict, so a lactation date equal to the date of birth passes.
            if (Lactation.Animal.DateOfBirth > dtpLactation.Value)
            {
                // Example: a date of birth of 10 March and a lactation date of 9 March add this
                // error, and it is attached to both the date editor and its label.
                AddError(-1, ValraLin.Validation.ValidationMessage.DateBefore("Lactation date", "Date of birth", 0), dtpLactation, lblLactationDate);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // KeyUp on the date editor and all five number editors is routed here and handed to
            // the base form's NavigateControl.
            NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also configures ultraTabPageControl1, tbcTabs, pnlButtons, pnlNavButtons and btnCancel,
        /// which this class does not declare. The details panel goes on ultraTabPageControl1, and
        /// the notes panel goes on an added "Notes" tab.
        /// </summary>
        private void InitializeComponent()
        {
            var ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlNotes = new ValraLin.Panels.NotesDouble();
            numMilkYield = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            panel8 = new System.Windows.Forms.Panel();
            numButterfat = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            dtpLactation = new ValraLin.Controls.Editors.DateEditor();
            lblLactationDate = new Infragistics.Win.Misc.UltraLabel();
            hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            numProtein = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            numLactose = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            numSomaticCellCount = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbcTabs)).BeginInit();
            tbcTabs.SuspendLayout();
            pnlNavButtons.ClientArea.SuspendLayout();
            pnlNavButtons.SuspendLayout();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ultraTabPageControl3.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtpLactation)).BeginInit();
            SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(panel8);
            ultraTabPageControl1.Controls.Add(hdrPedigree);
            // 
            // tbcTabs
            // 
            tbcTabs.Controls.Add(ultraTabPageControl3);
            tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab2.Key = "Notes";
            ultraTab2.TabPage = ultraTabPageControl3;
            ultraTab2.Text = "Notes";
            tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab2 });
            tbcTabs.Controls.SetChildIndex(ultraTabPageControl3, 0);
            tbcTabs.Controls.SetChildIndex(ultraTabSharedControlsPage1, 0);
            tbcTabs.Controls.SetChildIndex(ultraTabPageControl1, 0);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ultraTabPageControl3
            // 
            ultraTabPageControl3.Controls.Add(pnlNotes);
            ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl3.Name = "ultraTabPageControl3";
            ultraTabPageControl3.Size = new System.Drawing.Size(362, 387);
            // 
            // pnlNotes
            // 
            pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlNotes.Location = new System.Drawing.Point(0, 0);
            pnlNotes.Name = "pnlNotes";
            pnlNotes.Size = new System.Drawing.Size(362, 387);
            pnlNotes.TabIndex = 0;
            pnlNotes.Title1 = "Lactation notes";
            pnlNotes.Title2 = "Animal notes";
            pnlNotes.TopVisible = false;
            // 
            // numMilkYield
            // 
            numMilkYield.Location = new System.Drawing.Point(128, 32);
            numMilkYield.Name = "numMilkYield";
            numMilkYield.RightText = "kg";
            numMilkYield.Size = new System.Drawing.Size(200, 23);
            numMilkYield.TabIndex = 2;
            numMilkYield.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel41
            // 
            ultraLabel41.Location = new System.Drawing.Point(8, 32);
            ultraLabel41.Name = "ultraLabel41";
            ultraLabel41.Size = new System.Drawing.Size(112, 23);
            ultraLabel41.StyleSetName = "OptionalLabel";
            ultraLabel41.TabIndex = 651;
            ultraLabel41.Text = "Milk Yield:";
            // 
            // panel8
            // 
            panel8.Controls.Add(numSomaticCellCount);
            panel8.Controls.Add(ultraLabel4);
            panel8.Controls.Add(numLactose);
            panel8.Controls.Add(ultraLabel3);
            panel8.Controls.Add(numProtein);
            panel8.Controls.Add(ultraLabel2);
            panel8.Controls.Add(numButterfat);
            panel8.Controls.Add(ultraLabel1);
            panel8.Controls.Add(numMilkYield);
            panel8.Controls.Add(ultraLabel41);
            panel8.Controls.Add(dtpLactation);
            panel8.Controls.Add(lblLactationDate);
            panel8.Dock = System.Windows.Forms.DockStyle.Top;
            panel8.Location = new System.Drawing.Point(0, 24);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(362, 296);
            panel8.TabIndex = 647;
            // 
            // numButterfat
            // 
            numButterfat.Location = new System.Drawing.Point(128, 56);
            numButterfat.Name = "numButterfat";
            numButterfat.RightText = "%";
            numButterfat.Size = new System.Drawing.Size(200, 23);
            numButterfat.TabIndex = 3;
            numButterfat.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel1
            // 
            ultraLabel1.Location = new System.Drawing.Point(8, 56);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(112, 23);
            ultraLabel1.StyleSetName = "OptionalLabel";
            ultraLabel1.TabIndex = 655;
            ultraLabel1.Text = "Butterfat:";
            // 
            // dtpLactation
            // 
            this.dtpLactation.AutoSize = false;
            dateButton1.ApplyConstraints = false;
            dtpLactation.DateButtons.Add(dateButton1);
            this.dtpLactation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpLactation.Location = new System.Drawing.Point(128, 8);
            this.dtpLactation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpLactation.Name = "dtpLactation";
            this.dtpLactation.NonAutoSizeHeight = 23;
            this.dtpLactation.Size = new System.Drawing.Size(200, 23);
            this.dtpLactation.TabIndex = 1;
            this.dtpLactation.KeyUp += new KeyEventHandler(OnNavigateControl);
            this.dtpLactation.Validating += new System.ComponentModel.CancelEventHandler(this.dtpLactation_Validating);
            // 
            // lblLactationDate
            // 
            lblLactationDate.Location = new System.Drawing.Point(0, 8);
            lblLactationDate.Name = "lblLactationDate";
            lblLactationDate.Size = new System.Drawing.Size(120, 23);
            lblLactationDate.StyleSetName = "MandatoryLabel";
            lblLactationDate.TabIndex = 587;
            lblLactationDate.Text = "Date:";
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            hdrPedigree.Location = new System.Drawing.Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new System.Drawing.Size(362, 24);
            hdrPedigree.TabIndex = 650;
            hdrPedigree.Title = "Lactation details";
            hdrPedigree.TopLine = false;
            // 
            // ultraLabel2
            // 
            ultraLabel2.Location = new System.Drawing.Point(8, 80);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(112, 23);
            ultraLabel2.StyleSetName = "OptionalLabel";
            ultraLabel2.TabIndex = 655;
            ultraLabel2.Text = "Protein:";
            // 
            // numProtein
            // 
            numProtein.Location = new System.Drawing.Point(128, 80);
            numProtein.Name = "numProtein";
            numProtein.RightText = "%";
            numProtein.Size = new System.Drawing.Size(200, 23);
            numProtein.TabIndex = 4;
            numProtein.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new System.Drawing.Point(8, 104);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(112, 23);
            ultraLabel3.StyleSetName = "OptionalLabel";
            ultraLabel3.TabIndex = 655;
            ultraLabel3.Text = "Lactose:";
            // 
            // numLactose
            // 
            numLactose.Location = new System.Drawing.Point(128, 104);
            numLactose.Name = "numLactose";
            numLactose.RightText = "%";
            numLactose.Size = new System.Drawing.Size(200, 23);
            numLactose.TabIndex = 5;
            numLactose.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel4
            // 
            ultraLabel4.Location = new System.Drawing.Point(-8, 128);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(128, 23);
            ultraLabel4.StyleSetName = "OptionalLabel";
            ultraLabel4.TabIndex = 655;
            ultraLabel4.Text = "Somatic Cell Count:";
            // 
            // numSomaticCellCount
            // 
            numSomaticCellCount.DecimalLength = 0;
            numSomaticCellCount.Location = new System.Drawing.Point(128, 128);
            numSomaticCellCount.Name = "numSomaticCellCount";
            numSomaticCellCount.Size = new System.Drawing.Size(200, 23);
            numSomaticCellCount.TabIndex = 6;
            numSomaticCellCount.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // frmEditLactation
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(366, 510);
            Name = "frmEditLactation";
            Text = "View/Edit Lactation";
            ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tbcTabs)).EndInit();
            tbcTabs.ResumeLayout(false);
            pnlNavButtons.ClientArea.ResumeLayout(false);
            pnlNavButtons.ResumeLayout(false);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ultraTabPageControl3.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dtpLactation)).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private UltraTabPageControl ultraTabPageControl3;
        private Panel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpLactation;
        private Infragistics.Win.Misc.UltraLabel lblLactationDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Panels.NotesDouble pnlNotes;
        private ValraLin.Controls.NumberEditors.PaddedEditor numMilkYield;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private ValraLin.Controls.NumberEditors.PaddedEditor numButterfat;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numSomaticCellCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.NumberEditors.PaddedEditor numLactose;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.NumberEditors.PaddedEditor numProtein;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
