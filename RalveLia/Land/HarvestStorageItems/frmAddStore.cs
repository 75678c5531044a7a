/*
 * A dialog that collects a harvest store's year, name, cleaning details, insect-check details and
 * notes. Validation requires only a non-empty store name. That same check also runs when the store
 * name dropdown is validated. Save builds a Store from the control values and calls its Update,
 * and the Store property stays null until Save has run.
 */
using RalveLia.Data.Land;
using ValraLin.Controls.NumberEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Land.HarvestStorageItems
{
    /// <summary>
    /// Allows the user to add a new harvest store.
    /// </summary>
    public class frmAddStore : ValraLin.Forms.EditForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Container for every section of the form, laid out in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Panel pnlComplaint;
        private Infragistics.Win.Misc.UltraLabel lblStoreName;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numStoreYear;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddStoreName;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddCleanMethod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.Editors.DateEditor dtpCleaned;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Editors.DateEditor dtpInsectOut;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.Editors.DateEditor dtpInsectIn;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddInsectMethod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;

        /// <summary>
        ///Initial Constructor
        /// </summary>
        public frmAddStore()
        {
            InitializeComponent();
            SetHeader("Add Harvest Store");
            // Overrides the designer's value of 1000 with the current year, which lies inside the
            // editor's 1000–3000 range.
            numStoreYear.Value = DateTime.Today.Year;
            // Clears all three optional date editors so that none starts with a date.
            dtpCleaned.Clear();
            dtpInsectIn.Clear();
            dtpInsectOut.Clear();
            // Puts focus on the year editor when the form opens.
            ActiveControl = numStoreYear;
        }


        /// <summary>
        /// Get access to the newly created store
        /// </summary>
        public RalveLia.Data.Land.HarvestStorage.Store Store { get; private set; }

        /// <summary>
        /// Validates all the controls. 
        /// </summary>
        protected override bool Validation()
        {
            // Clears old errors before re-checking, so the result reflects only the current
            // values.
            ClearAllErrors();

            StoreName_Validation();

            return CheckAllValidation();

        }

        /// <summary>
        /// Attempts to save the item to the database.
        /// </summary>
        protected override void Save()
        {
            Status = "Saving Record";
            // Dropdown text is copied as typed, so an empty method field is stored as its empty
            // text.
            Store = new RalveLia.Data.Land.HarvestStorage.Store
            {
                StoreYear = numStoreYear.AsInteger,
                StoreName = ddStoreName.Text,
                CleanDate = dtpCleaned.Value,
                CleanMethod = ddCleanMethod.Text,
                InsectMethod = ddInsectMethod.Text,
                InsectDateIn = dtpInsectIn.Value,
                InsectDateOut = dtpInsectOut.Value,
                StoreNotes = pnlNotes.Notes
            };
            // Store is assigned before Update, so if Update throws, the property still holds the
            // unsaved object.
            Store.Update();
        }


        /// <summary>
        /// Runs the same name check when the dropdown is validated, so the error shows at once;
        /// e.Cancel is not set, so focus can still leave.
        /// </summary>
        private void ddStoreName_Validating(object sender, CancelEventArgs e)
        {
            StoreName_Validation();
        }

        private void StoreName_Validation()
        {
            // Uses the same -1 key as AddError, so only this control's earlier error is removed
            // before re-checking.
            ClearError(-1, ddStoreName);

            if (ddStoreName.Empty())
            {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Store name"), ddStoreName, lblStoreName);
                return;
            }
        }



        /// <summary>
        /// Navigate controls manually instead of using the tab key
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Every editor's KeyUp event is wired to this handler, which passes the event on to
            // NavigateControl.
            NavigateControl(sender, e);
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The sections are docked Top, and the last-added one sits highest, so the header added
        /// last appears first and pnlNotes fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlComplaint = new System.Windows.Forms.Panel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpInsectOut = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpInsectIn = new ValraLin.Controls.Editors.DateEditor();
            this.ddInsectMethod = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpCleaned = new ValraLin.Controls.Editors.DateEditor();
            this.ddCleanMethod = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddStoreName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numStoreYear = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblStoreName = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlComplaint.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInsectOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInsectIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddInsectMethod)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCleaned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCleanMethod)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddStoreName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 414);
            // 
            // pnlComplaint
            // 
            this.pnlComplaint.Controls.Add(this.pnlNotes);
            this.pnlComplaint.Controls.Add(this.ultraPanel2);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader2);
            this.pnlComplaint.Controls.Add(this.ultraPanel1);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader1);
            this.pnlComplaint.Controls.Add(this.panel8);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader13);
            this.pnlComplaint.Location = new System.Drawing.Point(-1, 47);
            this.pnlComplaint.Name = "pnlComplaint";
            this.pnlComplaint.Size = new System.Drawing.Size(368, 416);
            this.pnlComplaint.TabIndex = 8;
            this.pnlComplaint.Tag = "1";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 288);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 128);
            this.pnlNotes.TabIndex = 4;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.dtpInsectOut);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.dtpInsectIn);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddInsectMethod);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 200);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel2.TabIndex = 3;
            // 
            // dtpInsectOut
            // 
            this.dtpInsectOut.AutoSize = false;
            this.dtpInsectOut.DateButtons.Add(dateButton3);
            this.dtpInsectOut.Location = new System.Drawing.Point(128, 56);
            this.dtpInsectOut.Name = "dtpInsectOut";
            this.dtpInsectOut.NonAutoSizeHeight = 21;
            this.dtpInsectOut.NullDateLabel = "";
            this.dtpInsectOut.Size = new System.Drawing.Size(200, 23);
            this.dtpInsectOut.TabIndex = 3;
            this.dtpInsectOut.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 608;
            this.ultraLabel6.Text = "Date Out:";
            // 
            // dtpInsectIn
            // 
            this.dtpInsectIn.AutoSize = false;
            this.dtpInsectIn.DateButtons.Add(dateButton1);
            this.dtpInsectIn.Location = new System.Drawing.Point(128, 32);
            this.dtpInsectIn.Name = "dtpInsectIn";
            this.dtpInsectIn.NonAutoSizeHeight = 21;
            this.dtpInsectIn.NullDateLabel = "";
            this.dtpInsectIn.Size = new System.Drawing.Size(200, 23);
            this.dtpInsectIn.TabIndex = 2;
            this.dtpInsectIn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddInsectMethod
            // 
            this.ddInsectMethod.AutoSize = false;
            this.ddInsectMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddInsectMethod.Key = "RalveLia.Land.HarvestStorage.InsectMethod";
            this.ddInsectMethod.Location = new System.Drawing.Point(128, 8);
            this.ddInsectMethod.MaxLength = 50;
            this.ddInsectMethod.Name = "ddInsectMethod";
            this.ddInsectMethod.Size = new System.Drawing.Size(200, 23);
            this.ddInsectMethod.TabIndex = 1;
            this.ddInsectMethod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 606;
            this.ultraLabel4.Text = "Date In:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 595;
            this.ultraLabel5.Text = "Bait Method:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 176);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 668;
            this.dialogSectionHeader2.Title = "Insect Checks";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpCleaned);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddCleanMethod);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel1.TabIndex = 2;
            // 
            // dtpCleaned
            // 
            this.dtpCleaned.AutoSize = false;
            this.dtpCleaned.DateButtons.Add(dateButton2);
            this.dtpCleaned.Location = new System.Drawing.Point(128, 8);
            this.dtpCleaned.Name = "dtpCleaned";
            this.dtpCleaned.NonAutoSizeHeight = 21;
            this.dtpCleaned.NullDateLabel = "";
            this.dtpCleaned.Size = new System.Drawing.Size(200, 23);
            this.dtpCleaned.TabIndex = 1;
            this.dtpCleaned.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddCleanMethod
            // 
            this.ddCleanMethod.AutoSize = false;
            this.ddCleanMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCleanMethod.Key = "RalveLia.Land.HarvestStorage.CleanMethod";
            this.ddCleanMethod.Location = new System.Drawing.Point(128, 32);
            this.ddCleanMethod.MaxLength = 50;
            this.ddCleanMethod.Name = "ddCleanMethod";
            this.ddCleanMethod.Size = new System.Drawing.Size(200, 23);
            this.ddCleanMethod.TabIndex = 2;
            this.ddCleanMethod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 606;
            this.ultraLabel2.Text = "Date Cleaned:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 595;
            this.ultraLabel3.Text = "Cleaning Method:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 667;
            this.dialogSectionHeader1.Title = "Cleaning";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.ddStoreName);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.numStoreYear);
            this.panel8.ClientArea.Controls.Add(this.lblStoreName);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 64);
            this.panel8.TabIndex = 1;
            // 
            // ddStoreName
            // 
            this.ddStoreName.AutoSize = false;
            this.ddStoreName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddStoreName.Key = "RalveLia.Land.HarvestStorage.StoreName";
            this.ddStoreName.Location = new System.Drawing.Point(128, 32);
            this.ddStoreName.MaxLength = 50;
            this.ddStoreName.Name = "ddStoreName";
            this.ddStoreName.Size = new System.Drawing.Size(200, 23);
            this.ddStoreName.TabIndex = 2;
            this.ddStoreName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddStoreName.Validating += new System.ComponentModel.CancelEventHandler(this.ddStoreName_Validating);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 606;
            this.ultraLabel1.Text = "Harvest Year:";
            // 
            // numStoreYear
            // 
            this.numStoreYear.DecimalLength = ((byte)(0));
            this.numStoreYear.Location = new System.Drawing.Point(128, 8);
            this.numStoreYear.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numStoreYear.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numStoreYear.Name = "numStoreYear";
            this.numStoreYear.Size = new System.Drawing.Size(200, 23);
            this.numStoreYear.TabIndex = 1;
            this.numStoreYear.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numStoreYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblStoreName
            // 
            this.lblStoreName.Location = new System.Drawing.Point(16, 32);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(100, 23);
            this.lblStoreName.StyleSetName = "MandatoryLabel";
            this.lblStoreName.TabIndex = 595;
            this.lblStoreName.Text = "Store Name:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader13.TabIndex = 653;
            this.dialogSectionHeader13.Title = "Harvest storage";
            // 
            // frmAddStore
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.pnlComplaint);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Orchid;
            this.Name = "frmAddStore";
            this.Text = "Add Harvest Store";
            this.Theme = ValraLin.Data.Enums.Theme.Olive;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlComplaint, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlComplaint.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpInsectOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInsectIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddInsectMethod)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpCleaned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCleanMethod)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddStoreName)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
