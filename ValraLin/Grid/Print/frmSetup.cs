/*
 * Shows a print setup dialog for a grid report and writes the choices back to the stored print
 * settings. The constructor builds the controls, loads a PrintSettings object into the read-only
 * Setup property, and copies each setting into its control. The change handlers show or hide
 * colour pickers that depend on a check box or drop-down, and keep each colour label's caption
 * colour in step with its back colour. OnSaveClick reads every control back into Setup, saves it,
 * and closes the dialog with OK; the designer captions that button "Preview". Callers can set the
 * report title through Title before showing the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls.DrawFilters;
using ValraLin.Forms;
using ValraLin.Drawing;
using ValraLin.Controls.NumberEditors;

namespace ValraLin.Grid.Print
{
    /// <summary>
    /// Print set up form
    /// </summary>
    public class frmSetup : EditForm
    {
        #region Variables

        private UltraLabel ultraLabel1;
        private UltraTextEditor txtTitle;
        private UltraOptionSet optOrientation;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraCheckEditor chkGridLines;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel13;
        private UltraOptionSet optBooleanStyle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private ValraLin.Controls.NumberEditors.NumberEditor numMarginBottom;
        private ValraLin.Controls.NumberEditors.NumberEditor numMarginTop;
        private ValraLin.Controls.NumberEditors.NumberEditor numMarginLeft;
        private ValraLin.Controls.NumberEditors.NumberEditor numMarginRight;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.FontDialog fontDialog;
        private UltraLabel ultraLabel8;
        private UltraCheckEditor chkWordWrap;
        private UltraTabControl tbcSetup;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraLabel lblTextFont;
        private UltraLabel lblTextColour;
        private UltraLabel ultraLabel14;
        private UltraLabel lblGridLines;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel2;
        private Controls.DialogSectionHeader dialogSectionHeader3;
        private Controls.DialogSectionHeader dialogSectionHeader1;
        private UltraCheckEditor chkShowTotals;
        private UltraLabel ultraLabel6;
        private UltraPanel pnlAltColour;
        private UltraLabel lblAltColour;
        private UltraLabel ultraLabel9;
        private Controls.DropDowns.IntDropDown ddCellColour;
        private UltraOptionSet optRows;
        private UltraLabel ultraLabel7;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraPanel ultraPanel4;
        private Controls.DialogSectionHeader dialogSectionHeader2;
        private UltraPanel ultraPanel5;
        private Controls.DialogSectionHeader dialogSectionHeader4;
        private UltraPanel ultraPanel6;
        private UltraLabel ultraLabel10;
        private UltraLabel lblHeaderColour;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraPanel ultraPanel3;
        private UltraCheckEditor chkSummaryMaximum;
        private UltraCheckEditor chkSummaryAverage;
        private UltraLabel ultraLabel17;
        private UltraLabel ultraLabel15;
        private UltraCheckEditor chkSummaryMinimum;
        private UltraCheckEditor chkSummaryTotal;
        private Controls.DialogSectionHeader dialogSectionHeader5;
        private UltraLabel ultraLabel16;
        private UltraLabel ultraLabel11;
        private UltraPanel ultraPanel7;
        private UltraLabel ultraLabel24;
        private UltraLabel ultraLabel25;
        private UltraCheckEditor chkZeroValueInteger;
        private UltraLabel ultraLabel27;
        private UltraCheckEditor chkZeroValueDecimal;
        private Controls.DialogSectionHeader dialogSectionHeader6;
        private UltraLabel ultraLabel29;
        private UltraLabel lblSummaryColourMaximum;
        private UltraLabel lblSummaryColourMinimum;
        private UltraLabel lblSummaryColourAverage;
        private UltraLabel lblSummaryColourTotal;
        private UltraPanel ultraPanel8;
        private UltraCheckEditor chkSummaryLegend;
        private UltraLabel ultraLabel18;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructor
        
        /// <summary>
        /// Creates a new instance of the form
        /// </summary>
        public frmSetup()
        {
            // Must run first, because it creates every control and attaches the change handlers
            // that the assignments below rely on.
            InitializeComponent();
            // Sets the dialog header caption through the EditForm base class.
            SetHeader("Print Setup");

            // Setup has only a getter, so this constructor is the one place it can be assigned;
            // every later line in the constructor reads from this object.
            Setup = PrintSettings.Load();
            
            // DropDown
            ddCellColour.Items.Add(0, "None");
            // The item values 0, 1 and 2 are the codes decoded at the end of the constructor and
            // in OnSaveClick, so the three places must stay in step.
            ddCellColour.Items.Add(1, "As shown on grid");
            // Choosing 2 is the only case in which ddCellColour_ValueChanged shows the alternate
            // colour panel.
            ddCellColour.Items.Add(2, "Alternating rows");
            
            // orientation
            optOrientation.Value = Setup.Orientation;

            // rows
            optRows.Value = 0;

            // the rest
            chkGridLines.Checked = Setup.GridLines;
            // Setting a colour label's BackColor raises ColourLabel_BackColorChanged, which picks
            // a matching caption colour, so the handler wiring from InitializeComponent is needed
            // before this point.
            lblGridLines.BackColor = Setup.GridLineColour;
            
            lblTextColour.BackColor = Setup.ForeColor;
            lblTextFont.Font = Setup.Font;
            // Builds the caption from the font's name and point size; for example, a 10-point
            // Arial font shows "Arial 10pt", and 9.75 points shows "Arial 9.75pt".
            lblTextFont.Text = Setup.Font.Name + " " + Setup.Font.SizeInPoints.ToString() + "pt";
            lblHeaderColour.BackColor = Setup.ColumnHeaderColour;
            // Packs two flags into one code, and the column colour takes precedence:
            // ShowColumnColour true gives 1 whatever UseAlternateRowColour is, and only false then
            // true gives 2. Any change goes through ddCellColour_ValueChanged, which shows
            // pnlAltColour for 2.
            ddCellColour.Value = (Setup.ShowColumnColour ? 1 : (Setup.UseAlternateRowColour ? 2 : 0));
            // The alternate colour is loaded even when its panel stays hidden, so it survives a
            // save.
            lblAltColour.BackColor = Setup.AlternateRowColour;

            // Selects the option whose DataValue matches: false is "True/False" and true is
            // "Yes/No".
            optBooleanStyle.Value = Setup.ShowBooleanYn;
            
            // Margins are shown to one decimal place, and the section header describes them as
            // inches.
            numMarginTop.Value = Setup.MarginTop;
            numMarginLeft.Value = Setup.MarginLeft;
            numMarginRight.Value = Setup.MarginRight;
            numMarginBottom.Value = Setup.MarginBottom;

            chkWordWrap.Checked = Setup.WordWrap;

            // The designer starts these check boxes as checked, so a CheckedChanged handler runs
            // only when a loaded value is false, and that hides the matching colour label.
            chkShowTotals.Checked = Setup.ShowPageTotals;
            chkSummaryTotal.Checked = Setup.SummaryTotal;
            lblSummaryColourTotal.BackColor = Setup.SummaryTotalColour;
            chkSummaryAverage.Checked = Setup.SummaryAverage;
            lblSummaryColourAverage.BackColor = Setup.SummaryAverageColour;
            chkSummaryMinimum.Checked = Setup.SummaryMinimum;
            lblSummaryColourMinimum.BackColor = Setup.SummaryMinimumColour;
            chkSummaryMaximum.Checked = Setup.SummaryMaximum;
            lblSummaryColourMaximum.BackColor = Setup.SummaryMaximumColour;
            chkSummaryLegend.Checked = Setup.ShowSummaryLegend;

            // The check boxes mean "show zero" but the settings mean "hide zero", so both
            // directions negate; for example, HideZeroDecimal = true leaves the decimal box
            // unchecked.
            chkZeroValueDecimal.Checked = !Setup.HideZeroDecimal;
            chkZeroValueInteger.Checked = !Setup.HideZeroInt32;
            
            // Filters
            tbcSetup.DrawFilter = new NoFocusRect();
            optOrientation.DrawFilter = new NoFocusRect();
            optRows.DrawFilter = new NoFocusRect();
            optBooleanStyle.DrawFilter = new NoFocusRect();
        }

        #endregion

        #region Variables

        /// <summary>
        /// Gets the print setup
        /// </summary>
        public PrintSettings Setup { get; }
        /// <summary>
        /// Gets the report title
        /// </summary>
        public string Title
        {
            // Title only wraps the text box; the value reaches Setup.Title only when the dialog is
            // saved.
            get => txtTitle.Text;
            set => txtTitle.Text = value;
        }

        #endregion
        
        #region Events
        
        /// <summary>
        /// On save click
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSaveClick(EventArgs e)
        {
            // Copies every control back into Setup in one pass. Save and the OK result come only
            // after all fields are set, so the stored settings always match the dialog as a whole.
            Setup.Title = txtTitle.Text;
            // Unboxes the selected option's int DataValue: 0 for portrait, 1 for landscape.
            Setup.Orientation = (int)optOrientation.Value;
            // The row choice is reset to "All" on every open. An empty selection becomes 0 here,
            // so the saved value is always 0 (all rows) or 1 (selected rows).
            Setup.Rows = ((int?)optRows.Value).GetValueOrDefault();
            Setup.GridLines = chkGridLines.Checked;
            Setup.GridLineColour = lblGridLines.BackColor;
            Setup.ForeColor = lblTextColour.BackColor;
            Setup.Font = lblTextFont.Font;
            Setup.ColumnHeaderColour = lblHeaderColour.BackColor;
            // The two flags are decoded from one drop-down code, so at most one is true; for
            // example, code 2 saves ShowColumnColour = false and UseAlternateRowColour = true, and
            // code 0 clears both.
            Setup.ShowColumnColour = ddCellColour.Value == 1;
            Setup.UseAlternateRowColour = ddCellColour.Value == 2;
            Setup.AlternateRowColour = lblAltColour.BackColor;
            // The option values are plain booleans, so this is a direct unboxing cast.
            Setup.ShowBooleanYn = (bool)optBooleanStyle.Value;

            // AsFloat reads the editor value as a float for the stored margin.
            Setup.MarginTop = numMarginTop.AsFloat;
            Setup.MarginLeft = numMarginLeft.AsFloat;
            Setup.MarginRight = numMarginRight.AsFloat;
            Setup.MarginBottom = numMarginBottom.AsFloat;

            Setup.WordWrap = chkWordWrap.Checked;

            Setup.ShowPageTotals = chkShowTotals.Checked;
            Setup.SummaryTotal = chkSummaryTotal.Checked;
            Setup.SummaryTotalColour = lblSummaryColourTotal.BackColor;
            Setup.SummaryAverage = chkSummaryAverage.Checked;
            Setup.SummaryAverageColour = lblSummaryColourAverage.BackColor;
            Setup.SummaryMinimum = chkSummaryMinimum.Checked;
            Setup.SummaryMinimumColour = lblSummaryColourMinimum.BackColor;
            Setup.SummaryMaximum = chkSummaryMaximum.Checked;
            Setup.SummaryMaximumColour = lblSummaryColourMaximum.BackColor;
            Setup.ShowSummaryLegend = chkSummaryLegend.Checked;

            // Inverts back from "show zero" to "hide zero", mirroring the constructor.
            Setup.HideZeroDecimal = !chkZeroValueDecimal.Checked;
            Setup.HideZeroInt32 = !chkZeroValueInteger.Checked;

            // save
            Setup.Save();
            
            // dialog result
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Change event of the column format drop down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddCellColour_ValueChanged(object sender, EventArgs e)
        {
            // The panels are docked to the top, so hiding this one lets the panels below move up
            // into its space.
            pnlAltColour.Visible = ddCellColour.Value == 2;
        }
        /// <summary>
        /// Event for the grid lines check box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkGridLines_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the colour label does not clear it; GridLineColour is saved whatever this
            // check box says.
            lblGridLines.Visible = chkGridLines.Checked;
        }
        /// <summary>
        /// Grand total onchanged event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSummaryTotal_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the grid lines handler: the summary colour is editable only while
            // its summary row is enabled, but it is saved either way.
            lblSummaryColourTotal.Visible = chkSummaryTotal.Checked;
        }
        /// <summary>
        /// Summary Average onchanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSummaryAverage_CheckedChanged(object sender, EventArgs e)
        {
            lblSummaryColourAverage.Visible = chkSummaryAverage.Checked;
        }
        /// <summary>
        /// Summary Minimum onchanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSummaryMinimum_CheckedChanged(object sender, EventArgs e)
        {
            lblSummaryColourMinimum.Visible = chkSummaryMinimum.Checked;
        }
        /// <summary>
        /// Summary Maximum onchanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSummaryMaximum_CheckedChanged(object sender, EventArgs e)
        {
            lblSummaryColourMaximum.Visible = chkSummaryMaximum.Checked;
        }
        /// <summary>
        /// Changes the colour of the font/ AR rows/ or Grid lines
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColourLabel_Click(object sender, EventArgs e)
        {
            // Eight colour labels share this handler, so the sender decides which colour is
            // edited; the colour is kept in the label's own BackColor.
            UltraLabel label = (UltraLabel)sender;
            // Seeds the dialog with the current colour, so a cancelled dialog leaves the label
            // unchanged.
            colorDialog.Color = label.BackColor;

            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // Assigning BackColor raises ColourLabel_BackColorChanged, which updates the
                // caption colour.
                label.BackColor = colorDialog.Color;
            }
        }
        /// <summary>
        /// Changes the text font
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblTextFont_Click(object sender, EventArgs e)
        {

            // The label itself holds the chosen font, and OnSaveClick reads it back from the
            // label.
            fontDialog.Font = lblTextFont.Font;

            if (fontDialog.ShowDialog() == DialogResult.OK)
            {

                lblTextFont.Font = fontDialog.Font;
                // Uses the same name-and-point-size format as the constructor, for example "Arial
                // 10pt".
                lblTextFont.Text = fontDialog.Font.Name + " " + fontDialog.Font.SizeInPoints.ToString() + "pt";
            }
        }
        /// <summary>
        /// On a change of colour makes sure the font suits the back colour
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColourLabel_BackColorChanged(object sender, EventArgs e)
        {
            // Attached to the BackColorChanged event of the same eight colour labels; the text
            // font label is not among them.
            Control control = (UltraLabel)sender;
            // Passes the new back colour to Colour.FontBlackWhite and uses the result as the
            // caption colour.
            control.ForeColor = Colour.FontBlackWhite(control.BackColor);
        }
        /// <summary>
        /// Moves to the next control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Attached to the KeyUp event of most input controls, and hands each key event to the
            // shared NavigateControl helper.
            this.NavigateControl(sender, e);
        }
        
        #endregion
        
        #region Disposal
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container only on an explicit dispose; the null check covers a
            // form that never created one.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Always called, so the base form releases its own resources on either path.
            base.Dispose( disposing );
        }

        #endregion

        #region Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab20 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab21 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab25 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            chkShowTotals = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            dialogSectionHeader3 = new Controls.DialogSectionHeader();
            optBooleanStyle = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            chkWordWrap = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            lblGridLines = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            txtTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            optRows = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            optOrientation = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            chkGridLines = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            chkZeroValueInteger = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            chkZeroValueDecimal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            dialogSectionHeader6 = new Controls.DialogSectionHeader();
            ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            lblSummaryColourMaximum = new Infragistics.Win.Misc.UltraLabel();
            lblSummaryColourMinimum = new Infragistics.Win.Misc.UltraLabel();
            lblSummaryColourAverage = new Infragistics.Win.Misc.UltraLabel();
            lblSummaryColourTotal = new Infragistics.Win.Misc.UltraLabel();
            chkSummaryMaximum = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkSummaryAverage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            chkSummaryMinimum = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkSummaryTotal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            dialogSectionHeader5 = new Controls.DialogSectionHeader();
            ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
            pnlAltColour = new Infragistics.Win.Misc.UltraPanel();
            lblAltColour = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            ddCellColour = new Controls.DropDowns.IntDropDown();
            ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            lblHeaderColour = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader4 = new Controls.DialogSectionHeader();
            ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            lblTextFont = new Infragistics.Win.Misc.UltraLabel();
            lblTextColour = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader2 = new Controls.DialogSectionHeader();
            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            dialogSectionHeader1 = new Controls.DialogSectionHeader();
            label10 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            numMarginBottom = new NumberEditor();
            panel1 = new System.Windows.Forms.Panel();
            label11 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            numMarginTop = new NumberEditor();
            label6 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            numMarginLeft = new NumberEditor();
            numMarginRight = new NumberEditor();
            label9 = new System.Windows.Forms.Label();
            colorDialog = new System.Windows.Forms.ColorDialog();
            fontDialog = new System.Windows.Forms.FontDialog();
            tbcSetup = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            chkSummaryLegend = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            pnlButtons.SuspendLayout();
            ultraTabPageControl1.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkShowTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(optBooleanStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkWordWrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(optRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(optOrientation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkGridLines)).BeginInit();
            ultraTabPageControl4.SuspendLayout();
            ultraPanel7.ClientArea.SuspendLayout();
            ultraPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkZeroValueInteger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkZeroValueDecimal)).BeginInit();
            ultraPanel3.ClientArea.SuspendLayout();
            ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkSummaryMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSummaryAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSummaryMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSummaryTotal)).BeginInit();
            ultraTabPageControl3.SuspendLayout();
            ultraPanel8.SuspendLayout();
            pnlAltColour.ClientArea.SuspendLayout();
            pnlAltColour.SuspendLayout();
            ultraPanel5.ClientArea.SuspendLayout();
            ultraPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ddCellColour)).BeginInit();
            ultraPanel6.ClientArea.SuspendLayout();
            ultraPanel6.SuspendLayout();
            ultraPanel4.ClientArea.SuspendLayout();
            ultraPanel4.SuspendLayout();
            ultraTabPageControl2.SuspendLayout();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numMarginBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numMarginTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numMarginLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numMarginRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbcSetup)).BeginInit();
            tbcSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkSummaryLegend)).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 387);
            pnlButtons.Size = new System.Drawing.Size(379, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(ultraPanel1);
            ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Size = new System.Drawing.Size(375, 312);
            // 
            // ultraPanel1.ClientArea
            // 
            ultraPanel1.ClientArea.Controls.Add(chkShowTotals);
            ultraPanel1.ClientArea.Controls.Add(dialogSectionHeader3);
            ultraPanel1.ClientArea.Controls.Add(optBooleanStyle);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel6);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel1);
            ultraPanel1.ClientArea.Controls.Add(chkWordWrap);
            ultraPanel1.ClientArea.Controls.Add(lblGridLines);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel8);
            ultraPanel1.ClientArea.Controls.Add(txtTitle);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel13);
            ultraPanel1.ClientArea.Controls.Add(optRows);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel14);
            ultraPanel1.ClientArea.Controls.Add(optOrientation);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel7);
            ultraPanel1.ClientArea.Controls.Add(chkGridLines);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel2);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel3);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(375, 208);
            ultraPanel1.StyleSetName = "DialogPanel";
            ultraPanel1.TabIndex = 656;
            // 
            // chkShowTotals
            // 
            chkShowTotals.Checked = true;
            chkShowTotals.CheckState = System.Windows.Forms.CheckState.Checked;
            chkShowTotals.Location = new System.Drawing.Point(128, 176);
            chkShowTotals.Name = "chkShowTotals";
            chkShowTotals.Size = new System.Drawing.Size(16, 24);
            chkShowTotals.TabIndex = 3;
            chkShowTotals.KeyUp += OnNavigateControl;
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(375, 24);
            dialogSectionHeader3.TabIndex = 656;
            dialogSectionHeader3.Title = "Report";
            dialogSectionHeader3.TopLine = false;
            // 
            // optBooleanStyle
            // 
            optBooleanStyle.CheckedIndex = 0;
            valueListItem5.DataValue = false;
            valueListItem5.DisplayText = "True/False";
            valueListItem6.DataValue = true;
            valueListItem6.DisplayText = "Yes/No";
            optBooleanStyle.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem5, valueListItem6 });
            optBooleanStyle.Location = new System.Drawing.Point(128, 128);
            optBooleanStyle.Name = "optBooleanStyle";
            optBooleanStyle.Size = new System.Drawing.Size(216, 23);
            optBooleanStyle.TabIndex = 1;
            optBooleanStyle.Text = "True/False";
            optBooleanStyle.KeyUp += OnNavigateControl;
            // 
            // ultraLabel6
            // 
            ultraLabel6.Location = new System.Drawing.Point(0, 176);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new System.Drawing.Size(120, 23);
            ultraLabel6.StyleSetName = "OptionalLabel";
            ultraLabel6.TabIndex = 657;
            ultraLabel6.Text = "Page Summary:";
            // 
            // ultraLabel1
            // 
            ultraLabel1.Location = new System.Drawing.Point(16, 32);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(104, 23);
            ultraLabel1.StyleSetName = "OptionalLabel";
            ultraLabel1.TabIndex = 35;
            ultraLabel1.Text = "Report Title:";
            // 
            // chkWordWrap
            // 
            chkWordWrap.Location = new System.Drawing.Point(128, 152);
            chkWordWrap.Name = "chkWordWrap";
            chkWordWrap.Size = new System.Drawing.Size(16, 24);
            chkWordWrap.TabIndex = 2;
            chkWordWrap.KeyUp += OnNavigateControl;
            // 
            // lblGridLines
            // 
            appearance47.BorderColor = System.Drawing.Color.Silver;
            appearance47.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance47.TextHAlignAsString = "Center";
            appearance47.TextVAlignAsString = "Middle";
            lblGridLines.Appearance = appearance47;
            lblGridLines.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblGridLines.Location = new System.Drawing.Point(152, 104);
            lblGridLines.Name = "lblGridLines";
            lblGridLines.Size = new System.Drawing.Size(192, 23);
            lblGridLines.TabIndex = 5;
            lblGridLines.Text = "Colour";
            lblGridLines.UseAppStyling = false;
            lblGridLines.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lblGridLines.BackColorChanged += ColourLabel_BackColorChanged;
            lblGridLines.Click += ColourLabel_Click;
            // 
            // ultraLabel8
            // 
            ultraLabel8.Location = new System.Drawing.Point(8, 152);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new System.Drawing.Size(112, 23);
            ultraLabel8.StyleSetName = "OptionalLabel";
            ultraLabel8.TabIndex = 112;
            ultraLabel8.Text = "Word Wrap:";
            // 
            // txtTitle
            // 
            txtTitle.AutoSize = false;
            txtTitle.Location = new System.Drawing.Point(128, 32);
            txtTitle.Name = "txtTitle";
            txtTitle.Size = new System.Drawing.Size(216, 23);
            txtTitle.TabIndex = 1;
            txtTitle.KeyUp += OnNavigateControl;
            // 
            // ultraLabel13
            // 
            ultraLabel13.Location = new System.Drawing.Point(16, 128);
            ultraLabel13.Name = "ultraLabel13";
            ultraLabel13.Size = new System.Drawing.Size(104, 23);
            ultraLabel13.StyleSetName = "OptionalLabel";
            ultraLabel13.TabIndex = 52;
            ultraLabel13.Text = "Boolean Style:";
            // 
            // optRows
            // 
            optRows.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "All";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Selected";
            optRows.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2 });
            optRows.Location = new System.Drawing.Point(128, 80);
            optRows.Name = "optRows";
            optRows.Size = new System.Drawing.Size(216, 23);
            optRows.TabIndex = 3;
            optRows.Text = "All";
            optRows.KeyUp += OnNavigateControl;
            // 
            // ultraLabel14
            // 
            ultraLabel14.Location = new System.Drawing.Point(152, 152);
            ultraLabel14.Name = "ultraLabel14";
            ultraLabel14.Size = new System.Drawing.Size(192, 23);
            ultraLabel14.StyleSetName = "GrayNoteLabel";
            ultraLabel14.TabIndex = 653;
            ultraLabel14.Text = "(Wraps text on to a new line if needed)";
            // 
            // optOrientation
            // 
            optOrientation.CheckedIndex = 1;
            valueListItem3.DataValue = 0;
            valueListItem3.DisplayText = "Portrait";
            valueListItem4.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem4.DataValue = 1;
            valueListItem4.DisplayText = "Landscape";
            optOrientation.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem3, valueListItem4 });
            optOrientation.Location = new System.Drawing.Point(128, 56);
            optOrientation.Name = "optOrientation";
            optOrientation.Size = new System.Drawing.Size(216, 23);
            optOrientation.TabIndex = 2;
            optOrientation.Text = "Landscape";
            optOrientation.KeyUp += OnNavigateControl;
            // 
            // ultraLabel7
            // 
            ultraLabel7.Location = new System.Drawing.Point(8, 80);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(112, 23);
            ultraLabel7.StyleSetName = "OptionalLabel";
            ultraLabel7.TabIndex = 38;
            ultraLabel7.Text = "Included Rows:";
            // 
            // chkGridLines
            // 
            chkGridLines.Checked = true;
            chkGridLines.CheckState = System.Windows.Forms.CheckState.Checked;
            chkGridLines.Location = new System.Drawing.Point(128, 104);
            chkGridLines.Name = "chkGridLines";
            chkGridLines.Size = new System.Drawing.Size(16, 24);
            chkGridLines.TabIndex = 4;
            chkGridLines.CheckedChanged += chkGridLines_CheckedChanged;
            chkGridLines.KeyUp += OnNavigateControl;
            // 
            // ultraLabel2
            // 
            ultraLabel2.Location = new System.Drawing.Point(16, 56);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(104, 23);
            ultraLabel2.StyleSetName = "OptionalLabel";
            ultraLabel2.TabIndex = 38;
            ultraLabel2.Text = "Orientation:";
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new System.Drawing.Point(16, 104);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(104, 23);
            ultraLabel3.StyleSetName = "OptionalLabel";
            ultraLabel3.TabIndex = 39;
            ultraLabel3.Text = "Grid Lines:";
            // 
            // ultraTabPageControl4
            // 
            ultraTabPageControl4.Controls.Add(ultraPanel7);
            ultraTabPageControl4.Controls.Add(ultraPanel3);
            ultraTabPageControl4.Location = new System.Drawing.Point(1, 24);
            ultraTabPageControl4.Name = "ultraTabPageControl4";
            ultraTabPageControl4.Size = new System.Drawing.Size(375, 312);
            // 
            // ultraPanel7.ClientArea
            // 
            ultraPanel7.ClientArea.Controls.Add(ultraLabel24);
            ultraPanel7.ClientArea.Controls.Add(ultraLabel25);
            ultraPanel7.ClientArea.Controls.Add(chkZeroValueInteger);
            ultraPanel7.ClientArea.Controls.Add(ultraLabel27);
            ultraPanel7.ClientArea.Controls.Add(chkZeroValueDecimal);
            ultraPanel7.ClientArea.Controls.Add(dialogSectionHeader6);
            ultraPanel7.ClientArea.Controls.Add(ultraLabel29);
            ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel7.Location = new System.Drawing.Point(0, 160);
            ultraPanel7.Name = "ultraPanel7";
            ultraPanel7.Size = new System.Drawing.Size(375, 88);
            ultraPanel7.StyleSetName = "DialogPanel";
            ultraPanel7.TabIndex = 2;
            // 
            // ultraLabel24
            // 
            ultraLabel24.Location = new System.Drawing.Point(152, 56);
            ultraLabel24.Name = "ultraLabel24";
            ultraLabel24.Size = new System.Drawing.Size(216, 23);
            ultraLabel24.StyleSetName = "GrayNoteLabel";
            ultraLabel24.TabIndex = 660;
            ultraLabel24.Text = "(Show zero values for integer numbers)";
            // 
            // ultraLabel25
            // 
            ultraLabel25.Location = new System.Drawing.Point(152, 32);
            ultraLabel25.Name = "ultraLabel25";
            ultraLabel25.Size = new System.Drawing.Size(216, 23);
            ultraLabel25.StyleSetName = "GrayNoteLabel";
            ultraLabel25.TabIndex = 660;
            ultraLabel25.Text = "(Show zero values for decimal numbers)";
            // 
            // chkZeroValueInteger
            // 
            chkZeroValueInteger.Checked = true;
            chkZeroValueInteger.CheckState = System.Windows.Forms.CheckState.Checked;
            chkZeroValueInteger.Location = new System.Drawing.Point(128, 56);
            chkZeroValueInteger.Name = "chkZeroValueInteger";
            chkZeroValueInteger.Size = new System.Drawing.Size(16, 24);
            chkZeroValueInteger.TabIndex = 2;
            // 
            // ultraLabel27
            // 
            ultraLabel27.Location = new System.Drawing.Point(0, 56);
            ultraLabel27.Name = "ultraLabel27";
            ultraLabel27.Size = new System.Drawing.Size(120, 23);
            ultraLabel27.StyleSetName = "OptionalLabel";
            ultraLabel27.TabIndex = 659;
            ultraLabel27.Text = "Integer Numbers:";
            // 
            // chkZeroValueDecimal
            // 
            chkZeroValueDecimal.Checked = true;
            chkZeroValueDecimal.CheckState = System.Windows.Forms.CheckState.Checked;
            chkZeroValueDecimal.Location = new System.Drawing.Point(128, 32);
            chkZeroValueDecimal.Name = "chkZeroValueDecimal";
            chkZeroValueDecimal.Size = new System.Drawing.Size(16, 24);
            chkZeroValueDecimal.TabIndex = 1;
            // 
            // dialogSectionHeader6
            // 
            dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader6.Name = "dialogSectionHeader6";
            dialogSectionHeader6.Size = new System.Drawing.Size(375, 24);
            dialogSectionHeader6.TabIndex = 656;
            dialogSectionHeader6.Title = "Zero Values";
            // 
            // ultraLabel29
            // 
            ultraLabel29.Location = new System.Drawing.Point(0, 32);
            ultraLabel29.Name = "ultraLabel29";
            ultraLabel29.Size = new System.Drawing.Size(120, 23);
            ultraLabel29.StyleSetName = "OptionalLabel";
            ultraLabel29.TabIndex = 657;
            ultraLabel29.Text = "Decimal Numbers:";
            // 
            // ultraPanel3.ClientArea
            // 
            ultraPanel3.ClientArea.Controls.Add(chkSummaryLegend);
            ultraPanel3.ClientArea.Controls.Add(ultraLabel18);
            ultraPanel3.ClientArea.Controls.Add(lblSummaryColourMaximum);
            ultraPanel3.ClientArea.Controls.Add(lblSummaryColourMinimum);
            ultraPanel3.ClientArea.Controls.Add(lblSummaryColourAverage);
            ultraPanel3.ClientArea.Controls.Add(lblSummaryColourTotal);
            ultraPanel3.ClientArea.Controls.Add(chkSummaryMaximum);
            ultraPanel3.ClientArea.Controls.Add(chkSummaryAverage);
            ultraPanel3.ClientArea.Controls.Add(ultraLabel17);
            ultraPanel3.ClientArea.Controls.Add(ultraLabel15);
            ultraPanel3.ClientArea.Controls.Add(chkSummaryMinimum);
            ultraPanel3.ClientArea.Controls.Add(chkSummaryTotal);
            ultraPanel3.ClientArea.Controls.Add(dialogSectionHeader5);
            ultraPanel3.ClientArea.Controls.Add(ultraLabel16);
            ultraPanel3.ClientArea.Controls.Add(ultraLabel11);
            ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel3.Location = new System.Drawing.Point(0, 0);
            ultraPanel3.Name = "ultraPanel3";
            ultraPanel3.Size = new System.Drawing.Size(375, 160);
            ultraPanel3.StyleSetName = "DialogPanel";
            ultraPanel3.TabIndex = 1;
            // 
            // lblSummaryColourMaximum
            // 
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance29.TextHAlignAsString = "Center";
            appearance29.TextVAlignAsString = "Middle";
            lblSummaryColourMaximum.Appearance = appearance29;
            lblSummaryColourMaximum.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblSummaryColourMaximum.Location = new System.Drawing.Point(152, 104);
            lblSummaryColourMaximum.Name = "lblSummaryColourMaximum";
            lblSummaryColourMaximum.Size = new System.Drawing.Size(192, 23);
            lblSummaryColourMaximum.TabIndex = 661;
            lblSummaryColourMaximum.Text = "Colour";
            lblSummaryColourMaximum.UseAppStyling = false;
            lblSummaryColourMaximum.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lblSummaryColourMaximum.BackColorChanged += ColourLabel_BackColorChanged;
            lblSummaryColourMaximum.Click += ColourLabel_Click;
            // 
            // lblSummaryColourMinimum
            // 
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance30.TextHAlignAsString = "Center";
            appearance30.TextVAlignAsString = "Middle";
            lblSummaryColourMinimum.Appearance = appearance30;
            lblSummaryColourMinimum.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblSummaryColourMinimum.Location = new System.Drawing.Point(152, 80);
            lblSummaryColourMinimum.Name = "lblSummaryColourMinimum";
            lblSummaryColourMinimum.Size = new System.Drawing.Size(192, 23);
            lblSummaryColourMinimum.TabIndex = 661;
            lblSummaryColourMinimum.Text = "Colour";
            lblSummaryColourMinimum.UseAppStyling = false;
            lblSummaryColourMinimum.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lblSummaryColourMinimum.BackColorChanged += ColourLabel_BackColorChanged;
            lblSummaryColourMinimum.Click += ColourLabel_Click;
            // 
            // lblSummaryColourAverage
            // 
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance31.TextHAlignAsString = "Center";
            appearance31.TextVAlignAsString = "Middle";
            lblSummaryColourAverage.Appearance = appearance31;
            lblSummaryColourAverage.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblSummaryColourAverage.Location = new System.Drawing.Point(152, 56);
            lblSummaryColourAverage.Name = "lblSummaryColourAverage";
            lblSummaryColourAverage.Size = new System.Drawing.Size(192, 23);
            lblSummaryColourAverage.TabIndex = 661;
            lblSummaryColourAverage.Text = "Colour";
            lblSummaryColourAverage.UseAppStyling = false;
            lblSummaryColourAverage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lblSummaryColourAverage.BackColorChanged += ColourLabel_BackColorChanged;
            lblSummaryColourAverage.Click += ColourLabel_Click;
            // 
            // lblSummaryColourTotal
            // 
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance32.TextHAlignAsString = "Center";
            appearance32.TextVAlignAsString = "Middle";
            lblSummaryColourTotal.Appearance = appearance32;
            lblSummaryColourTotal.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblSummaryColourTotal.Location = new System.Drawing.Point(152, 32);
            lblSummaryColourTotal.Name = "lblSummaryColourTotal";
            lblSummaryColourTotal.Size = new System.Drawing.Size(192, 23);
            lblSummaryColourTotal.TabIndex = 660;
            lblSummaryColourTotal.Text = "Colour";
            lblSummaryColourTotal.UseAppStyling = false;
            lblSummaryColourTotal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lblSummaryColourTotal.BackColorChanged += ColourLabel_BackColorChanged;
            lblSummaryColourTotal.Click += ColourLabel_Click;
            // 
            // chkSummaryMaximum
            // 
            chkSummaryMaximum.Checked = true;
            chkSummaryMaximum.CheckState = System.Windows.Forms.CheckState.Checked;
            chkSummaryMaximum.Location = new System.Drawing.Point(128, 104);
            chkSummaryMaximum.Name = "chkSummaryMaximum";
            chkSummaryMaximum.Size = new System.Drawing.Size(16, 24);
            chkSummaryMaximum.TabIndex = 4;
            chkSummaryMaximum.CheckedChanged += chkSummaryMaximum_CheckedChanged;
            chkSummaryMaximum.KeyUp += OnNavigateControl;
            // 
            // chkSummaryAverage
            // 
            chkSummaryAverage.Checked = true;
            chkSummaryAverage.CheckState = System.Windows.Forms.CheckState.Checked;
            chkSummaryAverage.Location = new System.Drawing.Point(128, 56);
            chkSummaryAverage.Name = "chkSummaryAverage";
            chkSummaryAverage.Size = new System.Drawing.Size(16, 24);
            chkSummaryAverage.TabIndex = 2;
            chkSummaryAverage.CheckedChanged += chkSummaryAverage_CheckedChanged;
            chkSummaryAverage.KeyUp += OnNavigateControl;
            // 
            // ultraLabel17
            // 
            ultraLabel17.Location = new System.Drawing.Point(0, 104);
            ultraLabel17.Name = "ultraLabel17";
            ultraLabel17.Size = new System.Drawing.Size(120, 23);
            ultraLabel17.StyleSetName = "OptionalLabel";
            ultraLabel17.TabIndex = 659;
            ultraLabel17.Text = "Maximum:";
            // 
            // ultraLabel15
            // 
            ultraLabel15.Location = new System.Drawing.Point(8, 56);
            ultraLabel15.Name = "ultraLabel15";
            ultraLabel15.Size = new System.Drawing.Size(112, 23);
            ultraLabel15.StyleSetName = "OptionalLabel";
            ultraLabel15.TabIndex = 659;
            ultraLabel15.Text = "Average:";
            // 
            // chkSummaryMinimum
            // 
            chkSummaryMinimum.Checked = true;
            chkSummaryMinimum.CheckState = System.Windows.Forms.CheckState.Checked;
            chkSummaryMinimum.Location = new System.Drawing.Point(128, 80);
            chkSummaryMinimum.Name = "chkSummaryMinimum";
            chkSummaryMinimum.Size = new System.Drawing.Size(16, 24);
            chkSummaryMinimum.TabIndex = 3;
            chkSummaryMinimum.CheckedChanged += chkSummaryMinimum_CheckedChanged;
            chkSummaryMinimum.KeyUp += OnNavigateControl;
            // 
            // chkSummaryTotal
            // 
            chkSummaryTotal.Checked = true;
            chkSummaryTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            chkSummaryTotal.Location = new System.Drawing.Point(128, 32);
            chkSummaryTotal.Name = "chkSummaryTotal";
            chkSummaryTotal.Size = new System.Drawing.Size(16, 24);
            chkSummaryTotal.TabIndex = 1;
            chkSummaryTotal.CheckedChanged += chkSummaryTotal_CheckedChanged;
            chkSummaryTotal.KeyUp += OnNavigateControl;
            // 
            // dialogSectionHeader5
            // 
            dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader5.Name = "dialogSectionHeader5";
            dialogSectionHeader5.Size = new System.Drawing.Size(375, 24);
            dialogSectionHeader5.TabIndex = 656;
            dialogSectionHeader5.Title = "Summary Rows";
            dialogSectionHeader5.TopLine = false;
            // 
            // ultraLabel16
            // 
            ultraLabel16.Location = new System.Drawing.Point(0, 80);
            ultraLabel16.Name = "ultraLabel16";
            ultraLabel16.Size = new System.Drawing.Size(120, 23);
            ultraLabel16.StyleSetName = "OptionalLabel";
            ultraLabel16.TabIndex = 657;
            ultraLabel16.Text = "Minimum:";
            // 
            // ultraLabel11
            // 
            ultraLabel11.Location = new System.Drawing.Point(8, 32);
            ultraLabel11.Name = "ultraLabel11";
            ultraLabel11.Size = new System.Drawing.Size(112, 23);
            ultraLabel11.StyleSetName = "OptionalLabel";
            ultraLabel11.TabIndex = 657;
            ultraLabel11.Text = "Total:";
            // 
            // ultraTabPageControl3
            // 
            ultraTabPageControl3.Controls.Add(ultraPanel8);
            ultraTabPageControl3.Controls.Add(pnlAltColour);
            ultraTabPageControl3.Controls.Add(ultraPanel5);
            ultraTabPageControl3.Controls.Add(ultraPanel6);
            ultraTabPageControl3.Controls.Add(dialogSectionHeader4);
            ultraTabPageControl3.Controls.Add(ultraPanel4);
            ultraTabPageControl3.Controls.Add(dialogSectionHeader2);
            ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl3.Name = "ultraTabPageControl3";
            ultraTabPageControl3.Size = new System.Drawing.Size(375, 312);
            // 
            // ultraPanel8
            // 
            ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel8.Location = new System.Drawing.Point(0, 192);
            ultraPanel8.Name = "ultraPanel8";
            ultraPanel8.Size = new System.Drawing.Size(375, 8);
            ultraPanel8.StyleSetName = "DialogPanel";
            ultraPanel8.TabIndex = 662;
            // 
            // pnlAltColour.ClientArea
            // 
            pnlAltColour.ClientArea.Controls.Add(lblAltColour);
            pnlAltColour.ClientArea.Controls.Add(ultraLabel9);
            pnlAltColour.Dock = System.Windows.Forms.DockStyle.Top;
            pnlAltColour.Location = new System.Drawing.Point(0, 168);
            pnlAltColour.Name = "pnlAltColour";
            pnlAltColour.Size = new System.Drawing.Size(375, 24);
            pnlAltColour.StyleSetName = "DialogPanel";
            pnlAltColour.TabIndex = 4;
            // 
            // lblAltColour
            // 
            appearance39.BorderColor = System.Drawing.Color.Silver;
            appearance39.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance39.TextHAlignAsString = "Center";
            appearance39.TextVAlignAsString = "Middle";
            lblAltColour.Appearance = appearance39;
            lblAltColour.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblAltColour.Location = new System.Drawing.Point(128, 0);
            lblAltColour.Name = "lblAltColour";
            lblAltColour.Size = new System.Drawing.Size(216, 23);
            lblAltColour.TabIndex = 1;
            lblAltColour.Text = "Colour";
            lblAltColour.UseAppStyling = false;
            lblAltColour.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lblAltColour.BackColorChanged += ColourLabel_BackColorChanged;
            lblAltColour.Click += ColourLabel_Click;
            // 
            // ultraLabel9
            // 
            ultraLabel9.Location = new System.Drawing.Point(16, 0);
            ultraLabel9.Name = "ultraLabel9";
            ultraLabel9.Size = new System.Drawing.Size(104, 23);
            ultraLabel9.StyleSetName = "OptionalLabel";
            ultraLabel9.TabIndex = 655;
            ultraLabel9.Text = "Alt Colour:";
            // 
            // ultraPanel5.ClientArea
            // 
            ultraPanel5.ClientArea.Controls.Add(ddCellColour);
            ultraPanel5.ClientArea.Controls.Add(ultraLabel12);
            ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel5.Location = new System.Drawing.Point(0, 144);
            ultraPanel5.Name = "ultraPanel5";
            ultraPanel5.Size = new System.Drawing.Size(375, 24);
            ultraPanel5.StyleSetName = "DialogPanel";
            ultraPanel5.TabIndex = 3;
            // 
            // ddCellColour
            // 
            ddCellColour.AutoSize = false;
            ddCellColour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            ddCellColour.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ddCellColour.Location = new System.Drawing.Point(128, 0);
            ddCellColour.Name = "ddCellColour";
            ddCellColour.Size = new System.Drawing.Size(216, 23);
            ddCellColour.TabIndex = 1;
            ddCellColour.ValueChanged += ddCellColour_ValueChanged;
            ddCellColour.KeyUp += OnNavigateControl;
            // 
            // ultraLabel12
            // 
            ultraLabel12.Location = new System.Drawing.Point(8, 0);
            ultraLabel12.Name = "ultraLabel12";
            ultraLabel12.Size = new System.Drawing.Size(112, 23);
            ultraLabel12.StyleSetName = "OptionalLabel";
            ultraLabel12.TabIndex = 51;
            ultraLabel12.Text = "Cell Colours:";
            // 
            // ultraPanel6.ClientArea
            // 
            ultraPanel6.ClientArea.Controls.Add(lblHeaderColour);
            ultraPanel6.ClientArea.Controls.Add(ultraLabel10);
            ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel6.Location = new System.Drawing.Point(0, 112);
            ultraPanel6.Name = "ultraPanel6";
            ultraPanel6.Size = new System.Drawing.Size(375, 32);
            ultraPanel6.StyleSetName = "DialogPanel";
            ultraPanel6.TabIndex = 2;
            // 
            // lblHeaderColour
            // 
            appearance43.BorderColor = System.Drawing.Color.Silver;
            appearance43.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance43.TextHAlignAsString = "Center";
            appearance43.TextVAlignAsString = "Middle";
            lblHeaderColour.Appearance = appearance43;
            lblHeaderColour.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblHeaderColour.Location = new System.Drawing.Point(128, 8);
            lblHeaderColour.Name = "lblHeaderColour";
            lblHeaderColour.Size = new System.Drawing.Size(216, 23);
            lblHeaderColour.TabIndex = 1;
            lblHeaderColour.Text = "Colour";
            lblHeaderColour.UseAppStyling = false;
            lblHeaderColour.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lblHeaderColour.BackColorChanged += ColourLabel_BackColorChanged;
            lblHeaderColour.Click += ColourLabel_Click;
            // 
            // ultraLabel10
            // 
            ultraLabel10.Location = new System.Drawing.Point(8, 8);
            ultraLabel10.Name = "ultraLabel10";
            ultraLabel10.Size = new System.Drawing.Size(112, 23);
            ultraLabel10.StyleSetName = "OptionalLabel";
            ultraLabel10.TabIndex = 51;
            ultraLabel10.Text = "Header Colour:";
            // 
            // dialogSectionHeader4
            // 
            dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader4.Location = new System.Drawing.Point(0, 88);
            dialogSectionHeader4.Name = "dialogSectionHeader4";
            dialogSectionHeader4.Size = new System.Drawing.Size(375, 24);
            dialogSectionHeader4.TabIndex = 660;
            dialogSectionHeader4.Title = "Colours";
            // 
            // ultraPanel4.ClientArea
            // 
            ultraPanel4.ClientArea.Controls.Add(ultraLabel4);
            ultraPanel4.ClientArea.Controls.Add(lblTextFont);
            ultraPanel4.ClientArea.Controls.Add(lblTextColour);
            ultraPanel4.ClientArea.Controls.Add(ultraLabel5);
            ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel4.Location = new System.Drawing.Point(0, 24);
            ultraPanel4.Name = "ultraPanel4";
            ultraPanel4.Size = new System.Drawing.Size(375, 64);
            ultraPanel4.StyleSetName = "DialogPanel";
            ultraPanel4.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            ultraLabel4.Location = new System.Drawing.Point(16, 8);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(104, 23);
            ultraLabel4.StyleSetName = "OptionalLabel";
            ultraLabel4.TabIndex = 40;
            ultraLabel4.Text = "Text Colour:";
            // 
            // lblTextFont
            // 
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance46.TextHAlignAsString = "Center";
            appearance46.TextVAlignAsString = "Middle";
            lblTextFont.Appearance = appearance46;
            lblTextFont.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblTextFont.Location = new System.Drawing.Point(128, 32);
            lblTextFont.Name = "lblTextFont";
            lblTextFont.Size = new System.Drawing.Size(216, 23);
            lblTextFont.TabIndex = 7;
            lblTextFont.Text = "Font";
            lblTextFont.UseAppStyling = false;
            lblTextFont.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lblTextFont.Click += lblTextFont_Click;
            // 
            // lblTextColour
            // 
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance33.TextHAlignAsString = "Center";
            appearance33.TextVAlignAsString = "Middle";
            lblTextColour.Appearance = appearance33;
            lblTextColour.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblTextColour.Location = new System.Drawing.Point(128, 8);
            lblTextColour.Name = "lblTextColour";
            lblTextColour.Size = new System.Drawing.Size(216, 23);
            lblTextColour.TabIndex = 6;
            lblTextColour.Text = "Colour";
            lblTextColour.UseAppStyling = false;
            lblTextColour.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lblTextColour.BackColorChanged += ColourLabel_BackColorChanged;
            lblTextColour.Click += ColourLabel_Click;
            // 
            // ultraLabel5
            // 
            ultraLabel5.Location = new System.Drawing.Point(16, 32);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(104, 23);
            ultraLabel5.StyleSetName = "OptionalLabel";
            ultraLabel5.TabIndex = 41;
            ultraLabel5.Text = "Text Font:";
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new System.Drawing.Size(375, 24);
            dialogSectionHeader2.TabIndex = 657;
            dialogSectionHeader2.Title = "Font";
            dialogSectionHeader2.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(ultraPanel2);
            ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new System.Drawing.Size(375, 312);
            // 
            // ultraPanel2.ClientArea
            // 
            ultraPanel2.ClientArea.Controls.Add(dialogSectionHeader1);
            ultraPanel2.ClientArea.Controls.Add(label10);
            ultraPanel2.ClientArea.Controls.Add(label4);
            ultraPanel2.ClientArea.Controls.Add(numMarginBottom);
            ultraPanel2.ClientArea.Controls.Add(panel1);
            ultraPanel2.ClientArea.Controls.Add(label11);
            ultraPanel2.ClientArea.Controls.Add(label5);
            ultraPanel2.ClientArea.Controls.Add(numMarginTop);
            ultraPanel2.ClientArea.Controls.Add(label6);
            ultraPanel2.ClientArea.Controls.Add(label8);
            ultraPanel2.ClientArea.Controls.Add(label7);
            ultraPanel2.ClientArea.Controls.Add(numMarginLeft);
            ultraPanel2.ClientArea.Controls.Add(numMarginRight);
            ultraPanel2.ClientArea.Controls.Add(label9);
            ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraPanel2.Location = new System.Drawing.Point(0, 0);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new System.Drawing.Size(375, 312);
            ultraPanel2.StyleSetName = "DialogPanel";
            ultraPanel2.TabIndex = 70;
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(375, 24);
            dialogSectionHeader1.TabIndex = 657;
            dialogSectionHeader1.Title = "Margins measured in inchs";
            dialogSectionHeader1.TopLine = false;
            // 
            // label10
            // 
            label10.BackColor = System.Drawing.Color.Black;
            label10.Location = new System.Drawing.Point(272, 184);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(1, 16);
            label10.TabIndex = 63;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(104, 48);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(1, 16);
            label4.TabIndex = 55;
            // 
            // numMarginBottom
            // 
            appearance34.TextHAlignAsString = "Right";
            numMarginBottom.Appearance = appearance34;
            numMarginBottom.DecimalLength = 1;
            numMarginBottom.Location = new System.Drawing.Point(168, 192);
            numMarginBottom.Name = "numMarginBottom";
            numMarginBottom.Size = new System.Drawing.Size(48, 24);
            numMarginBottom.TabIndex = 11;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Location = new System.Drawing.Point(104, 72);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(168, 104);
            panel1.TabIndex = 56;
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.Black;
            label11.Location = new System.Drawing.Point(104, 184);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(1, 16);
            label11.TabIndex = 62;
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(272, 48);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(1, 16);
            label5.TabIndex = 57;
            // 
            // numMarginTop
            // 
            appearance35.TextHAlignAsString = "Right";
            numMarginTop.Appearance = appearance35;
            numMarginTop.DecimalLength = 1;
            numMarginTop.Location = new System.Drawing.Point(168, 40);
            numMarginTop.Name = "numMarginTop";
            numMarginTop.Size = new System.Drawing.Size(48, 24);
            numMarginTop.TabIndex = 8;
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(80, 72);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(16, 1);
            label6.TabIndex = 58;
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.Black;
            label8.Location = new System.Drawing.Point(280, 184);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(16, 1);
            label8.TabIndex = 61;
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.Black;
            label7.Location = new System.Drawing.Point(80, 184);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(16, 1);
            label7.TabIndex = 59;
            // 
            // numMarginLeft
            // 
            appearance45.TextHAlignAsString = "Right";
            numMarginLeft.Appearance = appearance45;
            numMarginLeft.DecimalLength = 1;
            numMarginLeft.Location = new System.Drawing.Point(48, 112);
            numMarginLeft.Name = "numMarginLeft";
            numMarginLeft.Size = new System.Drawing.Size(48, 24);
            numMarginLeft.TabIndex = 9;
            // 
            // numMarginRight
            // 
            appearance44.TextHAlignAsString = "Right";
            numMarginRight.Appearance = appearance44;
            numMarginRight.DecimalLength = 1;
            numMarginRight.Location = new System.Drawing.Point(280, 112);
            numMarginRight.Name = "numMarginRight";
            numMarginRight.Size = new System.Drawing.Size(48, 24);
            numMarginRight.TabIndex = 10;
            // 
            // label9
            // 
            label9.BackColor = System.Drawing.Color.Black;
            label9.Location = new System.Drawing.Point(280, 72);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(16, 1);
            label9.TabIndex = 60;
            // 
            // fontDialog
            // 
            fontDialog.FontMustExist = true;
            // 
            // tbcSetup
            // 
            tbcSetup.Controls.Add(ultraTabSharedControlsPage1);
            tbcSetup.Controls.Add(ultraTabPageControl1);
            tbcSetup.Controls.Add(ultraTabPageControl2);
            tbcSetup.Controls.Add(ultraTabPageControl3);
            tbcSetup.Controls.Add(ultraTabPageControl4);
            tbcSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            tbcSetup.Location = new System.Drawing.Point(0, 48);
            tbcSetup.Name = "tbcSetup";
            tbcSetup.SharedControlsPage = ultraTabSharedControlsPage1;
            tbcSetup.Size = new System.Drawing.Size(379, 339);
            tbcSetup.StyleSetName = "PrintScreen";
            tbcSetup.TabIndex = 1;
            ultraTab19.Key = "Setup";
            ultraTab19.TabPage = ultraTabPageControl1;
            ultraTab19.Text = "Setup";
            ultraTab20.Key = "Data";
            ultraTab20.TabPage = ultraTabPageControl4;
            ultraTab20.Text = "Numeric Data";
            ultraTab21.Key = "FontsColours";
            ultraTab21.TabPage = ultraTabPageControl3;
            ultraTab21.Text = "Fonts && Colours";
            ultraTab25.Key = "Margins";
            ultraTab25.TabPage = ultraTabPageControl2;
            ultraTab25.Text = "Margins";
            tbcSetup.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab19, ultraTab20, ultraTab21, ultraTab25 });
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(375, 312);
            // 
            // chkSummaryLegend
            // 
            chkSummaryLegend.Checked = true;
            chkSummaryLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            chkSummaryLegend.Location = new System.Drawing.Point(128, 128);
            chkSummaryLegend.Name = "chkSummaryLegend";
            chkSummaryLegend.Size = new System.Drawing.Size(16, 24);
            chkSummaryLegend.TabIndex = 662;
            // 
            // ultraLabel18
            // 
            ultraLabel18.Location = new System.Drawing.Point(0, 128);
            ultraLabel18.Name = "ultraLabel18";
            ultraLabel18.Size = new System.Drawing.Size(120, 23);
            ultraLabel18.StyleSetName = "OptionalLabel";
            ultraLabel18.TabIndex = 663;
            ultraLabel18.Text = "Show Legend:";
            // 
            // frmSetup
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(379, 435);
            Controls.Add(tbcSetup);
            Name = "frmSetup";
            SaveText = "Preview";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Print";
            Theme = Data.Enums.Theme.GridCentre;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(tbcSetup, 0);
            pnlButtons.ResumeLayout(false);
            ultraTabPageControl1.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkShowTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(optBooleanStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkWordWrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(optRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(optOrientation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkGridLines)).EndInit();
            ultraTabPageControl4.ResumeLayout(false);
            ultraPanel7.ClientArea.ResumeLayout(false);
            ultraPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkZeroValueInteger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkZeroValueDecimal)).EndInit();
            ultraPanel3.ClientArea.ResumeLayout(false);
            ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkSummaryMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkSummaryAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkSummaryMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkSummaryTotal)).EndInit();
            ultraTabPageControl3.ResumeLayout(false);
            ultraPanel8.ResumeLayout(false);
            pnlAltColour.ClientArea.ResumeLayout(false);
            pnlAltColour.ResumeLayout(false);
            ultraPanel5.ClientArea.ResumeLayout(false);
            ultraPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ddCellColour)).EndInit();
            ultraPanel6.ClientArea.ResumeLayout(false);
            ultraPanel6.ResumeLayout(false);
            ultraPanel4.ClientArea.ResumeLayout(false);
            ultraPanel4.ResumeLayout(false);
            ultraTabPageControl2.ResumeLayout(false);
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ClientArea.PerformLayout();
            ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(numMarginBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numMarginTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numMarginLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numMarginRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbcSetup)).EndInit();
            tbcSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkSummaryLegend)).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}
