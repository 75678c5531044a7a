/*
 * Builds the holding register print dialog, then loads the previously saved report choices from
 * Settings.SheepReports.HoldingRegister into its controls. The date range is set fresh to one year
 * up to today, and a holding may be preselected. Format, holding and tags must each be chosen.
 * Each is checked when its editor loses focus through a Validating handler, and all three are
 * checked together in Validation. Save writes every control's value back to the same settings
 * group and persists it once. The Holding property then exposes the chosen holding to the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep.Enums;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin;
using ValraLin.Validation;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using ValraLin.Controls.NumberEditors;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Forms;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win;
using RalveLia.Data;
using static RalveLia.Data.Settings;
using RalveLia.Contacts.HoldingItems;

namespace RalveLia.Sheep.Reports.HoldingRegister
{
    /// <summary>
    /// Relies on the EditForm base for SetHeader, Status, SaveText, the button panel pnlButtons,
    /// Enter-key navigation and the error store that ClearError, AddError and CheckValidation
    /// share.
    /// </summary>
    public class frmHoldingRegister : EditForm
    {
        #region privateclassproperties

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private ValraLin.Controls.Editors.DateEditor dtpTo;
        private Infragistics.Win.Misc.UltraLabel lblTo;
        private ValraLin.Controls.Editors.DateEditor dtpFrom;
        private Infragistics.Win.Misc.UltraLabel lblFrom;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblHolding;
        private Infragistics.Win.Misc.UltraLabel lblFormat;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel lblTags;
        /// <summary>
        /// Holds an integer from HoldingRegisterTagDisplay; the value 1 is what makes the length
        /// editor appear.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddTags;
        private ValraLin.Controls.DropDowns.IntDropDown ddFormat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSection7;
        /// <summary>
        /// Hidden by the designer and shown only while ddTags holds 1; its value is read with
        /// AsInteger on save.
        /// </summary>
        private ValraLin.Controls.NumberEditors.NumberEditor numTagsTruncate;
        /// <summary>
        /// Written through HoldingId by the constructor and read back by the Holding property;
        /// Empty is what the holding check tests.
        /// </summary>
        private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;

        public frmHoldingRegister(int holdingId)
        {
            // Must run first, because every control field used below is created there and would
            // still be null before it.
            InitializeComponent();

            // This is set before the single-holding default below, so a caller's holding always
            // takes priority.
            ddHolding.HoldingId = holdingId;
            SetHeader("Holding Register");

            // Both lists are populated before the saved values are assigned, so each value can
            // match an item.
            ddFormat.Populate(RalveLia.Data.Sheep.Enums.Reports.HoldingRegisterFormat.ValuePairs());
            ddTags.Populate(RalveLia.Data.Sheep.Enums.Reports.HoldingRegisterTagDisplay.ValuePairs());

            ddFormat.Value = RalveLia.Data.Settings.SheepReports.HoldingRegister.Format;
            ddTags.Value = RalveLia.Data.Settings.SheepReports.HoldingRegister.Tags;
            // The saved length is loaded even when the editor starts hidden; ddTags_ValueChanged
            // decides its visibility.
            numTagsTruncate.Value = RalveLia.Data.Settings.SheepReports.HoldingRegister.TagsLength;

            // The range always opens as the year up to today. Save stores the dates, but they are
            // not read back here.
            dtpFrom.Value = DateTime.Today.PreviousYears(1);
            dtpTo.Value = DateTime.Today;

            // Each checkbox maps to one saved flag, and Save writes them back in the same order. A
            // new section needs a setting, a designer checkbox and a line in both places.
            chkSection1.Checked = RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection1;
            chkSection2.Checked = RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection2;
            chkSection3.Checked = RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection3;
            chkSection4.Checked = RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection4;
            chkSection5.Checked = RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection5;
            chkSection6.Checked = RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection6;
            chkSection7.Checked = RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection7;

            // if there is a single sheep holding, set it as default
            var holdings = Globals.Holdings.Where(item => item.IsSheepHolding).ToList();

            // The single sheep holding is only filled in when the holdingId passed in left the
            // dropdown empty. With zero or several sheep holdings it stays empty, and
            // Holding_Validation then blocks the preview.
            if (ddHolding.Empty && holdings.Count == 1)
            {
                // Indexing [0] is only reached when the filtered list holds exactly one sheep
                // holding.
                ddHolding.HoldingId = holdings[0].HoldingId;
            }

            // Focus starts on the first mandatory field.
            ActiveControl = ddFormat;
        }

        #endregion

        #region properties
        /// <summary>
        /// This reads the dropdown's current selection on every access, so it reflects any change
        /// made after construction.
        /// </summary>
        public Holding Holding
        {
            get { return ddHolding.SelectedHolding(); }
        }


        #endregion properties

        #region common-methods

        /// <summary>
        /// Performs validation on all controls in the dialog box.
        /// </summary>
        protected override bool Validation()
        {
            // All errors are cleared, then each check re-adds its own. Only format, holding and
            // tags are checked, because both date editors have AllowNull = false.
            ClearErrors(-1);
            // Running all three checks, not stopping at the first failure, lets every missing
            // field show its error at once.
            Format_Validation();
            Holding_Validation();
            Tags_Validation();

            // Reads the result for group -1, the same group that ClearErrors reset and the three
            // checks add to. Only these three fields can make it fail.
            return CheckValidation(-1);
        }

        /// <summary>
        /// Saves settings
        /// </summary>
        protected override void Save()
        {
            // Every choice is stored, including TagsLength while its editor is hidden. After that,
            // one Save persists the set before the preview opens.
            Status = "Saving Settings";

            // The dates are stored even though the constructor always resets them to the last year
            // on the next open.
            RalveLia.Data.Settings.SheepReports.HoldingRegister.DateFrom = dtpFrom.Value;
            RalveLia.Data.Settings.SheepReports.HoldingRegister.DateTo = dtpTo.Value;
            RalveLia.Data.Settings.SheepReports.HoldingRegister.Format = ddFormat.Value;
            RalveLia.Data.Settings.SheepReports.HoldingRegister.Tags = ddTags.Value;
            // AsInteger turns the editor's value into the integer setting; it is saved whether or
            // not the editor is visible.
            RalveLia.Data.Settings.SheepReports.HoldingRegister.TagsLength = numTagsTruncate.AsInteger;
            RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection1 = chkSection1.Checked;
            RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection2 = chkSection2.Checked;
            RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection3 = chkSection3.Checked;
            RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection4 = chkSection4.Checked;
            RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection5 = chkSection5.Checked;
            RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection6 = chkSection6.Checked;
            RalveLia.Data.Settings.SheepReports.HoldingRegister.IncludeSection7 = chkSection7.Checked;

            // All properties are assigned first, so a single call persists the whole group
            // together.
            RalveLia.Data.Settings.SheepReports.Save();
        }

        #endregion common-methods


        #region eventhandlers

        /// <summary>
        /// Handles the ValueChanged event of the ddTags UltraComboEditor.
        /// </summary>
        private void ddTags_ValueChanged(object sender, EventArgs e)
        {
            // Value 1 is the only tag choice that shows the length editor. The dropdown narrows to
            // make room: it starts at x=128, so 128 + 151 = 279, and the 48-wide editor starts at
            // x=280. Any other choice hides the editor and restores the designer width of 200.
            if (ddTags.Value == 1)
            {
                ddTags.Width = 151;
                numTagsTruncate.Visible = true;
            }
            else
            {
                ddTags.Width = 200;
                numTagsTruncate.Visible = false;
            }
        }

        /// <summary>
        /// Handles the Validating event of the ddFormat UltraComboEditor.
        /// </summary>
        private void ddFormat_Validating(object sender, CancelEventArgs e)
        {
            // None of these handlers sets e.Cancel. The error is shown as the editor loses focus,
            // but focus is still allowed to move on.
            Format_Validation();
        }

        /// <summary>
        /// Handles the Validating event of the ddHolding HoldingDropDown.
        /// </summary>
        private void ddHolding_Validating(object sender, CancelEventArgs e)
        {
            Holding_Validation();
        }

        /// <summary>
        /// Handles the Validating event of the ddTags UltraComboEditor.
        /// </summary>
        private void ddTags_Validating(object sender, CancelEventArgs e)
        {
            Tags_Validation();
        }

        #endregion eventhandlers

        #region validation

        private void Format_Validation()
        {
            // Each check clears its own error first, so running it again from the Validating
            // handler does not stack messages.
            ClearError(-1, ddFormat);

            if (ddFormat.Empty)
            {
                // Passing both the dropdown and its label ties the message to the field and its
                // mandatory caption.
                AddError(-1, ValidationMessage.MissingSelect("Format"), ddFormat, lblFormat);
            }
        }

        private void Holding_Validation()
        {
            ClearError(-1, ddHolding);

            // Empty here covers a holdingId that matched nothing and the case with zero or several
            // sheep holdings.
            if (ddHolding.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Holding"), ddHolding, lblHolding);
            }
        }

        private void Tags_Validation()
        {
            ClearError(-1, ddTags);

            if (ddTags.Empty)
            {
                // The message names the field "Tags output" rather than the label text "Tags:".
                AddError(-1, ValidationMessage.MissingSelect("Tags output"), ddTags, lblTags);
            }
        }


        #endregion validation

        #region move-next-control-on-enter

        /// <summary>
        /// The handler is wired to KeyUp of each check box, date editor, dropdown and the number
        /// editor in InitializeComponent.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Every editor's KeyUp comes here so Enter can move focus to the next control.
            NavigateControl(sender, e);
        }

        #endregion move-next-control-on-enter

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on an explicit Dispose, not from the
            // finalizer path.
            if( disposing )
            {
                // components is never assigned in this class, so the null check keeps Dispose from
                // failing.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        /// <summary>
        /// Lays out three header-and-panel pairs, all docked Top inside pnlBasicDetails. Top
        /// docking stacks them in reverse order of adding, so the header added last sits at y=0.
        /// The order runs General Settings 0–24, its panel 24–112, Date Slice 112–136, dates
        /// 136–200, Event Inclusion 200–224, then the sections 224–408. That fits the 424-high
        /// panel that starts at y=48. The designer also wires the Validating and ValueChanged
        /// handlers, sets the button text to "Preview" and leaves numTagsTruncate hidden at x=280.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            chkSection7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkSection1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkSection2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkSection6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkSection3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkSection5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkSection4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            panel6 = new Infragistics.Win.Misc.UltraPanel();
            dtpTo = new ValraLin.Controls.Editors.DateEditor();
            lblTo = new Infragistics.Win.Misc.UltraLabel();
            dtpFrom = new ValraLin.Controls.Editors.DateEditor();
            lblFrom = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            numTagsTruncate = new ValraLin.Controls.NumberEditors.NumberEditor();
            ddTags = new ValraLin.Controls.DropDowns.IntDropDown();
            ddFormat = new ValraLin.Controls.DropDowns.IntDropDown();
            lblTags = new Infragistics.Win.Misc.UltraLabel();
            lblHolding = new Infragistics.Win.Misc.UltraLabel();
            lblFormat = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkSection7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSection6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSection3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSection5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSection4)).BeginInit();
            panel6.ClientArea.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpFrom)).BeginInit();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numTagsTruncate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ddTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ddFormat)).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 471);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel1);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader1);
            pnlBasicDetails.ClientArea.Controls.Add(panel6);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader3);
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel2);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader2);
            pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(368, 424);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 109;
            pnlBasicDetails.TabStop = false;
            pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            ultraPanel1.ClientArea.Controls.Add(chkSection7);
            ultraPanel1.ClientArea.Controls.Add(chkSection1);
            ultraPanel1.ClientArea.Controls.Add(chkSection2);
            ultraPanel1.ClientArea.Controls.Add(chkSection6);
            ultraPanel1.ClientArea.Controls.Add(chkSection3);
            ultraPanel1.ClientArea.Controls.Add(chkSection5);
            ultraPanel1.ClientArea.Controls.Add(chkSection4);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel1.Location = new System.Drawing.Point(0, 224);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(368, 184);
            ultraPanel1.TabIndex = 3;
            ultraPanel1.TabStop = false;
            // 
            // chkSection7
            // 
            chkSection7.Location = new System.Drawing.Point(32, 152);
            chkSection7.Name = "chkSection7";
            chkSection7.Size = new System.Drawing.Size(312, 23);
            chkSection7.TabIndex = 650;
            chkSection7.Text = "Section 7 - Annual Inventory";
            chkSection7.KeyUp += OnNavigateControl;
            // 
            // chkSection1
            // 
            chkSection1.Location = new System.Drawing.Point(32, 8);
            chkSection1.Name = "chkSection1";
            chkSection1.Size = new System.Drawing.Size(312, 23);
            chkSection1.TabIndex = 1;
            chkSection1.Text = "Section 1 - Holding Details";
            chkSection1.KeyUp += OnNavigateControl;
            // 
            // chkSection2
            // 
            chkSection2.Location = new System.Drawing.Point(32, 32);
            chkSection2.Name = "chkSection2";
            chkSection2.Size = new System.Drawing.Size(312, 23);
            chkSection2.TabIndex = 2;
            chkSection2.Text = "Section 2 - Replacement Tags";
            chkSection2.KeyUp += OnNavigateControl;
            // 
            // chkSection6
            // 
            chkSection6.Location = new System.Drawing.Point(32, 128);
            chkSection6.Name = "chkSection6";
            chkSection6.Size = new System.Drawing.Size(312, 23);
            chkSection6.TabIndex = 6;
            chkSection6.Text = "Section 6 - On Movements";
            chkSection6.KeyUp += OnNavigateControl;
            // 
            // chkSection3
            // 
            chkSection3.Location = new System.Drawing.Point(32, 56);
            chkSection3.Name = "chkSection3";
            chkSection3.Size = new System.Drawing.Size(312, 23);
            chkSection3.TabIndex = 3;
            chkSection3.Text = "Section 3 - Identification of Animals and Births";
            chkSection3.KeyUp += OnNavigateControl;
            // 
            // chkSection5
            // 
            chkSection5.Location = new System.Drawing.Point(32, 104);
            chkSection5.Name = "chkSection5";
            chkSection5.Size = new System.Drawing.Size(312, 23);
            chkSection5.TabIndex = 5;
            chkSection5.Text = "Section 5 - Off Movements";
            chkSection5.KeyUp += OnNavigateControl;
            // 
            // chkSection4
            // 
            chkSection4.Location = new System.Drawing.Point(32, 80);
            chkSection4.Name = "chkSection4";
            chkSection4.Size = new System.Drawing.Size(312, 23);
            chkSection4.TabIndex = 4;
            chkSection4.Text = "Section 4 - Deaths";
            chkSection4.KeyUp += OnNavigateControl;
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 200);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader1.TabIndex = 623;
            dialogSectionHeader1.Title = "Event Inclusion";
            // 
            // panel6
            // 
            // 
            // panel6.ClientArea
            // 
            panel6.ClientArea.Controls.Add(dtpTo);
            panel6.ClientArea.Controls.Add(lblTo);
            panel6.ClientArea.Controls.Add(dtpFrom);
            panel6.ClientArea.Controls.Add(lblFrom);
            panel6.Dock = System.Windows.Forms.DockStyle.Top;
            panel6.Location = new System.Drawing.Point(0, 136);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(368, 64);
            panel6.TabIndex = 2;
            panel6.TabStop = false;
            // 
            // dtpTo
            // 
            dtpTo.AllowNull = false;
            dtpTo.AutoSize = false;
            dtpTo.DateButtons.Add(dateButton1);
            dtpTo.Location = new System.Drawing.Point(128, 32);
            dtpTo.Name = "dtpTo";
            dtpTo.NonAutoSizeHeight = 21;
            dtpTo.Size = new System.Drawing.Size(200, 23);
            dtpTo.TabIndex = 2;
            dtpTo.KeyUp += OnNavigateControl;
            // 
            // lblTo
            // 
            lblTo.Location = new System.Drawing.Point(16, 32);
            lblTo.Name = "lblTo";
            lblTo.Size = new System.Drawing.Size(104, 23);
            lblTo.StyleSetName = "MandatoryLabel";
            lblTo.TabIndex = 641;
            lblTo.Text = "To:";
            // 
            // dtpFrom
            // 
            dtpFrom.AllowNull = false;
            dtpFrom.AutoSize = false;
            dtpFrom.DateButtons.Add(dateButton2);
            dtpFrom.Location = new System.Drawing.Point(128, 8);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.NonAutoSizeHeight = 21;
            dtpFrom.Size = new System.Drawing.Size(200, 23);
            dtpFrom.TabIndex = 1;
            dtpFrom.KeyUp += OnNavigateControl;
            // 
            // lblFrom
            // 
            lblFrom.Location = new System.Drawing.Point(16, 8);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new System.Drawing.Size(104, 23);
            lblFrom.StyleSetName = "MandatoryLabel";
            lblFrom.TabIndex = 601;
            lblFrom.Text = "From:";
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(0, 112);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader3.TabIndex = 622;
            dialogSectionHeader3.Title = "Date Slice";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            ultraPanel2.ClientArea.Controls.Add(ddHolding);
            ultraPanel2.ClientArea.Controls.Add(numTagsTruncate);
            ultraPanel2.ClientArea.Controls.Add(ddTags);
            ultraPanel2.ClientArea.Controls.Add(ddFormat);
            ultraPanel2.ClientArea.Controls.Add(lblTags);
            ultraPanel2.ClientArea.Controls.Add(lblHolding);
            ultraPanel2.ClientArea.Controls.Add(lblFormat);
            ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel2.Location = new System.Drawing.Point(0, 24);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new System.Drawing.Size(368, 88);
            ultraPanel2.TabIndex = 1;
            ultraPanel2.TabStop = false;
            // 
            // ddHolding
            // 
            ddHolding.FindHidden = true;
            ddHolding.Location = new System.Drawing.Point(128, 32);
            ddHolding.Name = "ddHolding";
            ddHolding.NullText = "";
            ddHolding.Size = new System.Drawing.Size(232, 23);
            ddHolding.TabIndex = 2;
            ddHolding.KeyUp += OnNavigateControl;
            ddHolding.Validating += ddHolding_Validating;
            // 
            // numTagsTruncate
            // 
            appearance1.TextHAlignAsString = "Right";
            numTagsTruncate.Appearance = appearance1;
            numTagsTruncate.AutoSize = false;
            numTagsTruncate.Location = new System.Drawing.Point(280, 56);
            numTagsTruncate.Name = "numTagsTruncate";
            numTagsTruncate.Size = new System.Drawing.Size(48, 23);
            numTagsTruncate.TabIndex = 4;
            numTagsTruncate.Visible = false;
            numTagsTruncate.KeyUp += OnNavigateControl;
            // 
            // ddTags
            // 
            ddTags.AutoSize = false;
            ddTags.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ddTags.Location = new System.Drawing.Point(128, 56);
            ddTags.Name = "ddTags";
            ddTags.Size = new System.Drawing.Size(200, 23);
            ddTags.TabIndex = 3;
            ddTags.ValueChanged += ddTags_ValueChanged;
            ddTags.KeyUp += OnNavigateControl;
            ddTags.Validating += ddTags_Validating;
            // 
            // ddFormat
            // 
            ddFormat.AutoSize = false;
            ddFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ddFormat.Location = new System.Drawing.Point(128, 8);
            ddFormat.Name = "ddFormat";
            ddFormat.Size = new System.Drawing.Size(200, 23);
            ddFormat.TabIndex = 1;
            ddFormat.KeyUp += OnNavigateControl;
            ddFormat.Validating += ddFormat_Validating;
            // 
            // lblTags
            // 
            lblTags.Location = new System.Drawing.Point(16, 56);
            lblTags.Name = "lblTags";
            lblTags.Size = new System.Drawing.Size(104, 23);
            lblTags.StyleSetName = "MandatoryLabel";
            lblTags.TabIndex = 642;
            lblTags.Text = "Tags:";
            // 
            // lblHolding
            // 
            lblHolding.Location = new System.Drawing.Point(16, 32);
            lblHolding.Name = "lblHolding";
            lblHolding.Size = new System.Drawing.Size(104, 23);
            lblHolding.StyleSetName = "MandatoryLabel";
            lblHolding.TabIndex = 641;
            lblHolding.Text = "Holding:";
            // 
            // lblFormat
            // 
            lblFormat.Location = new System.Drawing.Point(16, 8);
            lblFormat.Name = "lblFormat";
            lblFormat.Size = new System.Drawing.Size(104, 23);
            lblFormat.StyleSetName = "MandatoryLabel";
            lblFormat.TabIndex = 601;
            lblFormat.Text = "Format:";
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader2.TabIndex = 652;
            dialogSectionHeader2.Title = "General Settings";
            // 
            // frmHoldingRegister
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(366, 519);
            Controls.Add(pnlBasicDetails);
            Name = "frmHoldingRegister";
            SaveText = "Preview";
            Text = "Print";
            Theme = ValraLin.Data.Enums.Theme.GreenActiveReports;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkSection7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkSection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkSection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkSection6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkSection3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkSection5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkSection4)).EndInit();
            panel6.ClientArea.ResumeLayout(false);
            panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpFrom)).EndInit();
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(numTagsTruncate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ddTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ddFormat)).EndInit();
            ResumeLayout(false);
        }
        #endregion Designer generated code
    }
}
