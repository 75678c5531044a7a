/*
 * Builds a tagging section whose yes/no choice shows or hides the date, birth year and genotype
 * editors and resizes the control to match. Callers push stored values in through write-only
 * properties and read results back through GetTaggingDate and GetBirthYear, which fill empty
 * editors from a departure date the caller supplies. Checks run from the editors' Validating
 * events or all together through Validation, and each clears its earlier error on the
 * ValidationPage before deciding whether to add one. Every editor's KeyUp goes to NavigateControl,
 * so Enter moves focus.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Sheep.SqlStore;
using JetBrains.Annotations;
using ValraLin.Validation;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;

namespace RalveLia.Sheep.Controls
{
    /// <summary>
    /// Shows a yes/no choice for recording tagging. The date, birth year and genotype fields are
    /// shown only while the choice is yes.
    /// </summary>
    public class TaggingPanel : UserControl
    {
        /// <summary>
        /// Owns the tooltip manager created in InitializeComponent, so disposing this container in
        /// Dispose also releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlTagging;
        private ValraLin.Controls.NumberEditors.NumberEditor numBirthYear;
        private Infragistics.Win.Misc.UltraLabel lblEidGenotype;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddGenotype;
        private Infragistics.Win.Misc.UltraLabel lblBirthYear;
        private ValraLin.Controls.Editors.DateEditor dtpTagging;
        private Infragistics.Win.Misc.UltraLabel lblTaggingDate;
        private ValraLin.Controls.DialogSectionHeader hdrHeader;
        private Infragistics.Win.Misc.UltraPanel pnlRecord;
        private ValraLin.Controls.Editors.YesNoRadio optTagging;
        private Infragistics.Win.Misc.UltraLabel lblTagging;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager InfoToolTipManager;
        private Infragistics.Win.Misc.UltraLabel infoTagging;
        private Infragistics.Win.Misc.UltraPanel pnlBackground;

        /// <summary>
        /// Passed with every ClearError and AddError call, so errors from this panel land on that
        /// page.
        /// </summary>
        [DefaultValue(-1)]
        public int ValidationPage { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Tagged
        {
            // Shows the hidden fields while true; the ValueChanged handler keys visibility and
            // height off this same editor value.
            get => optTagging.Value;
            set => optTagging.Value = value;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime TaggingDate
        {
            // Write-only, because reading must go through GetTaggingDate so the departure-date
            // fallback is applied.
            set => dtpTagging.Value = value;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int BirthYear
        {
            // Write-only for the same reason; GetBirthYear supplies the fallback year when the
            // editor is empty.
            set => numBirthYear.Value = value;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Genotype
        {
            // The drop-down's designer list holds a "(if known)" entry, so picking it returns that
            // text rather than an empty string.
            get => ddGenotype.Text;
            set => ddGenotype.Text = value;
        }

        public TaggingPanel() {
            InitializeComponent(); 			

            // Matches the DefaultValue of -1 so the designer does not serialise the default.
            ValidationPage = -1;

            // The designer sets the birth year to 1000. Clearing both fields leaves them empty, so
            // the departure-date and tagging-year fallbacks apply until the user types a value.
            dtpTagging.Clear();
            numBirthYear.Clear();
        }

        public DateTime GetTaggingDate(DateTime departureDate) 
        {
            // An empty tagging date falls back to the departure date the caller passes in.
            return dtpTagging.Empty ? departureDate : dtpTagging.Value;
        }

        public int GetBirthYear(DateTime departureDate) 
        {
            // Uses the entered year first, then the tagging date's year, then the departure year.
            // With no year entered and a tagging date of 3 May 2021, the result is 2021.
            return numBirthYear.Empty ? (dtpTagging.Empty ? departureDate.Year : dtpTagging.Value.Year) : numBirthYear.AsInteger;
        }

        /// <summary>
        /// Lets a caller run both checks without waiting for focus to leave each editor; the date
        /// and genotype editors have no check.
        /// </summary>
        public void Validation() 
        {
            Tagged_Validating();
            BirthYear_Validation();
        }

        #region Control Property Events

        private void optTagging_ValueChanged([NotNull] object sender, [NotNull] EventArgs e) {
            // Only the yes choice shows the fields; no and unset both hide them.
            pnlTagging.Visible = optTagging.Value;
            // 136 matches the designer height with the tagging fields shown, and 72 is the height
            // with them hidden.
            Height             = optTagging.Value ? 136 : 72;
        }

        private void optTagging_Validating([NotNull] object sender, [NotNull] CancelEventArgs e) {
            Tagged_Validating();
        }

        /// <summary>
        /// Runs when the birth year editor loses focus, so the boundary warning appears as soon as
        /// the user leaves the field.
        /// </summary>
        private void numBirthYear_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BirthYear_Validation();
        }
        #endregion

        #region Validation

        private void Tagged_Validating() 
        {
            // Clear first, so an entry that has been corrected loses its old error.
            this.ClearError(ValidationPage, optTagging);

            // Empty means neither yes nor no has been chosen.
            if (optTagging.IsEmpty) 
            {
                this.AddError(ValidationPage,
                              ValidationMessage.MissingSelect("Record tagging"),
                              optTagging,
                              lblTagging);
            }
        }

        private void BirthYear_Validation() 
        {
            this.ClearError(ValidationPage, numBirthYear);

            // 1000 and 3000 are the editor's Minimum and Maximum. A year sitting on either bound
            // is flagged to check but not rejected.
            if (numBirthYear.AsInteger == 1000 || numBirthYear.AsInteger == 3000) 
            {
                this.AddError(ValidationPage,
                              new ValidationItem("Please check the birth year is correct", ValraLin.Data.Validation.Severity.Warning),
                              numBirthYear,
                              lblBirthYear);
            }
        }

        #endregion

        #region Row Event

        /// <summary>
        /// Attached to the KeyUp event of each editor. It is virtual so a derived panel can change
        /// how keys navigate.
        /// </summary>
        protected virtual void NavigateControl(object sender, KeyEventArgs e) 
        {
            // This behaviour is useful for most screens because it makes the enter key navigate between controls
            // Keep 'shift' behaviour too for returning to a previous control
            if (e.KeyCode == Keys.Return) 
            {
                // Steps forward, or backward when Shift is held, through tab stops including
                // nested ones, and stops at the last control instead of wrapping.
                SelectNextControl(((Control)sender), !e.Shift, true, true, false);
            }
        }

        #endregion

        #region Disposal

        protected override void Dispose(bool disposing) 
        {
            // Designer controls added to Controls are disposed by the base class; only the
            // component container needs releasing here.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Leaves pnlTagging hidden, matching an unanswered choice, and gives the date and year
        /// editors null text naming the fallbacks that GetTaggingDate and GetBirthYear apply. It
        /// sets the year to 1000, which the constructor clears afterwards. The tooltip text comes
        /// from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Record Tagging", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaggingPanel));
            this.pnlTagging = new Infragistics.Win.Misc.UltraPanel();
            this.numBirthYear = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblEidGenotype = new Infragistics.Win.Misc.UltraLabel();
            this.ddGenotype = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblBirthYear = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTagging = new ValraLin.Controls.Editors.DateEditor();
            this.lblTaggingDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrHeader = new ValraLin.Controls.DialogSectionHeader();
            this.pnlRecord = new Infragistics.Win.Misc.UltraPanel();
            this.infoTagging = new Infragistics.Win.Misc.UltraLabel();
            this.optTagging = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblTagging = new Infragistics.Win.Misc.UltraLabel();
            this.InfoToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlBackground = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTagging.ClientArea.SuspendLayout();
            this.pnlTagging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBirthYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddGenotype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTagging)).BeginInit();
            this.pnlRecord.ClientArea.SuspendLayout();
            this.pnlRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optTagging)).BeginInit();
            this.pnlBackground.ClientArea.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTagging
            // 
            this.pnlTagging.ClientArea.Controls.Add(this.numBirthYear);
            this.pnlTagging.ClientArea.Controls.Add(this.lblEidGenotype);
            this.pnlTagging.ClientArea.Controls.Add(this.ddGenotype);
            this.pnlTagging.ClientArea.Controls.Add(this.lblBirthYear);
            this.pnlTagging.ClientArea.Controls.Add(this.dtpTagging);
            this.pnlTagging.ClientArea.Controls.Add(this.lblTaggingDate);
            this.pnlTagging.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTagging.Location = new System.Drawing.Point(0, 32);
            this.pnlTagging.Name = "pnlTagging";
            this.pnlTagging.Size = new System.Drawing.Size(368, 72);
            this.pnlTagging.StyleSetName = "DialogPanel";
            this.pnlTagging.TabIndex = 2;
            this.pnlTagging.Visible = false;
            // 
            // numBirthYear
            // 
            this.numBirthYear.AllowNull = true;
            appearance1.TextHAlignAsString = "Right";
            this.numBirthYear.Appearance = appearance1;
            this.numBirthYear.AsDecimal = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numBirthYear.AutoSize = false;
            this.numBirthYear.Location = new System.Drawing.Point(128, 24);
            this.numBirthYear.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numBirthYear.MaxLength = 4;
            this.numBirthYear.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numBirthYear.Name = "numBirthYear";
            this.numBirthYear.NullText = "(tagging year)";
            appearance2.TextHAlignAsString = "Left";
            this.numBirthYear.NullTextAppearance = appearance2;
            this.numBirthYear.Size = new System.Drawing.Size(200, 23);
            this.numBirthYear.TabIndex = 2;
            this.numBirthYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NavigateControl);
            this.numBirthYear.Validating += new System.ComponentModel.CancelEventHandler(this.numBirthYear_Validating);
            // 
            // lblEidGenotype
            // 
            this.lblEidGenotype.Location = new System.Drawing.Point(16, 48);
            this.lblEidGenotype.Name = "lblEidGenotype";
            this.lblEidGenotype.Size = new System.Drawing.Size(104, 23);
            this.lblEidGenotype.StyleSetName = "OptionalLabel";
            this.lblEidGenotype.TabIndex = 653;
            this.lblEidGenotype.Text = "Genotype:";
            // 
            // ddGenotype
            // 
            this.ddGenotype.AutoSize = false;
            this.ddGenotype.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            valueListItem1.DataValue = "(if known)";
            valueListItem1.DisplayText = "(if known)";
            this.ddGenotype.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1 });
            this.ddGenotype.Key = "RalveLia.Sheep.Genotype";
            this.ddGenotype.Location = new System.Drawing.Point(128, 48);
            this.ddGenotype.MaxLength = 20;
            this.ddGenotype.Name = "ddGenotype";
            this.ddGenotype.NullText = "(if known)";
            this.ddGenotype.Size = new System.Drawing.Size(200, 23);
            this.ddGenotype.TabIndex = 3;
            this.ddGenotype.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NavigateControl);
            // 
            // lblBirthYear
            // 
            this.lblBirthYear.Location = new System.Drawing.Point(8, 24);
            this.lblBirthYear.Name = "lblBirthYear";
            this.lblBirthYear.Size = new System.Drawing.Size(112, 23);
            this.lblBirthYear.StyleSetName = "OptionalLabel";
            this.lblBirthYear.TabIndex = 652;
            this.lblBirthYear.Text = "Birth Year:";
            // 
            // dtpTagging
            // 
            this.dtpTagging.AutoSize = false;
            this.dtpTagging.DateButtons.Add(dateButton1);
            this.dtpTagging.Location = new System.Drawing.Point(128, 0);
            this.dtpTagging.Name = "dtpTagging";
            this.dtpTagging.NonAutoSizeHeight = 21;
            this.dtpTagging.NullDateLabel = "(departure date)";
            this.dtpTagging.Size = new System.Drawing.Size(200, 23);
            this.dtpTagging.TabIndex = 1;
            this.dtpTagging.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NavigateControl);
            // 
            // lblTaggingDate
            // 
            this.lblTaggingDate.Location = new System.Drawing.Point(0, 0);
            this.lblTaggingDate.Name = "lblTaggingDate";
            this.lblTaggingDate.Size = new System.Drawing.Size(120, 23);
            this.lblTaggingDate.StyleSetName = "OptionalLabel";
            this.lblTaggingDate.TabIndex = 587;
            this.lblTaggingDate.Text = "Tagging Date:";
            // 
            // hdrHeader
            // 
            this.hdrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrHeader.Location = new System.Drawing.Point(0, 0);
            this.hdrHeader.Name = "hdrHeader";
            this.hdrHeader.Size = new System.Drawing.Size(368, 24);
            this.hdrHeader.TabIndex = 649;
            this.hdrHeader.Title = "Tagging";
            // 
            // pnlRecord
            // 
            this.pnlRecord.ClientArea.Controls.Add(this.infoTagging);
            this.pnlRecord.ClientArea.Controls.Add(this.optTagging);
            this.pnlRecord.ClientArea.Controls.Add(this.lblTagging);
            this.pnlRecord.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRecord.Location = new System.Drawing.Point(0, 0);
            this.pnlRecord.Name = "pnlRecord";
            this.pnlRecord.Size = new System.Drawing.Size(368, 32);
            this.pnlRecord.TabIndex = 1;
            // 
            // infoTagging
            // 
            this.infoTagging.Cursor = System.Windows.Forms.Cursors.Help;
            this.infoTagging.Location = new System.Drawing.Point(336, 8);
            this.infoTagging.Name = "infoTagging";
            this.infoTagging.Size = new System.Drawing.Size(23, 23);
            this.infoTagging.StyleSetName = "InfoToolTip";
            this.infoTagging.TabIndex = 664;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo1.ToolTipTitle = "Record Tagging";
            this.InfoToolTipManager.SetUltraToolTip(this.infoTagging, ultraToolTipInfo1);
            // 
            // optTagging
            // 
            this.optTagging.Location = new System.Drawing.Point(128, 8);
            this.optTagging.Name = "optTagging";
            this.optTagging.Size = new System.Drawing.Size(200, 24);
            this.optTagging.TabIndex = 1;
            this.optTagging.ValueChanged += new System.EventHandler(this.optTagging_ValueChanged);
            this.optTagging.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NavigateControl);
            this.optTagging.Validating += new System.ComponentModel.CancelEventHandler(this.optTagging_Validating);
            // 
            // lblTagging
            // 
            this.lblTagging.Location = new System.Drawing.Point(0, 8);
            this.lblTagging.Name = "lblTagging";
            this.lblTagging.Size = new System.Drawing.Size(120, 23);
            this.lblTagging.StyleSetName = "MandatoryLabel";
            this.lblTagging.TabIndex = 587;
            this.lblTagging.Text = "Record Tagging:";
            // 
            // InfoToolTipManager
            // 
            this.InfoToolTipManager.AutoPopDelay = 20000;
            this.InfoToolTipManager.ContainingControl = this;
            this.InfoToolTipManager.InitialDelay = 50;
            // 
            // pnlBackground
            // 
            this.pnlBackground.ClientArea.Controls.Add(this.pnlTagging);
            this.pnlBackground.ClientArea.Controls.Add(this.pnlRecord);
            this.pnlBackground.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBackground.Location = new System.Drawing.Point(0, 24);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(368, 112);
            this.pnlBackground.TabIndex = 1;
            // 
            // TaggingPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlBackground);
            this.Controls.Add(this.hdrHeader);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "TaggingPanel";
            this.Size = new System.Drawing.Size(368, 136);
            this.pnlTagging.ClientArea.ResumeLayout(false);
            this.pnlTagging.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numBirthYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddGenotype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTagging)).EndInit();
            this.pnlRecord.ClientArea.ResumeLayout(false);
            this.pnlRecord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optTagging)).EndInit();
            this.pnlBackground.ClientArea.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
