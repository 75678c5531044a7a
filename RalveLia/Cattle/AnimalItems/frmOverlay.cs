/*
 * Shows a floating tool window that colours rows or cells of a cattle grid by per-animal
 * conditions, and that can replace the filter on a filter strip with matching quick filters. The
 * constructor restores position, mode and options from the overlay settings, builds one shared
 * Appearance per legend colour, computes the date and age thresholds and then wires the change
 * handlers. The mode drop-down decides which of three InitializeRow handlers is attached to the
 * grid. Every option change calls OverlayRefresh, which re-fires InitializeRow for all rows so the
 * attached handler recolours them. Clicking a legend swatch opens a settings dialog and, on OK,
 * reloads colours and thresholds from settings; clicking a caption replaces the strip's filter. A
 * close by the user only hides the form, and every close writes the current state back to
 * settings.
 */
using RalveLia.Data.Common;
using RalveLia.Cattle.AnimalItems.Overlay;
using System;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Drawing;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data;
using static RalveLia.Data.Settings;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Filter;
using ValraLin.Filter;
using Enums = RalveLia.Data.Common.Enums;

namespace RalveLia.Cattle.AnimalItems
{
	using Settings = RalveLia.Data.Settings;

	/// <summary>
	/// A close by the user only hides the form, so one instance keeps its grid handler attached
	/// between showings.
	/// </summary>
	public class frmOverlay : Form
	{
		// The settings object this form's code names Cattle.
		private static RalveLia.Data.SettingsProvider.User.Cattle Cattle => RalveLia.Data.Settings.Cattle;
		/// <summary>
		/// Grid supplied by the caller. This form attaches one of its InitializeRow handlers to it
		/// and unhooks them in Dispose, but never disposes the grid itself.
		/// </summary>
		private CyvirenGrid grid;
		/// <summary>
		/// Filter strip whose filter state the caption click handlers replace.
		/// </summary>
		private Strip filter;

		/// <summary>
		/// Each appearance is created once in the constructor and assigned both to its legend label
		/// and to grid rows or cells. Changing its colours in a click handler therefore recolours
		/// the legend at once and the grid after the next refresh.
		/// </summary>
		private readonly Infragistics.Win.Appearance underWithdrawalAppearance;
		private readonly Infragistics.Win.Appearance onFarmAppearance;
		private readonly Infragistics.Win.Appearance offFarmAppearance;
		private readonly Infragistics.Win.Appearance approachingMonthsAppearance;
		private readonly Infragistics.Win.Appearance dueToCalfAppearance;
		private readonly Infragistics.Win.Appearance dueToCalf2Appearance;
		private readonly Infragistics.Win.Appearance notCalvedAppearance;
		private readonly Infragistics.Win.Appearance toCullAppearance;
		private readonly Infragistics.Win.Appearance flag1Appearance;
		private readonly Infragistics.Win.Appearance flag2Appearance;
		private readonly Infragistics.Win.Appearance flag3Appearance;
		private readonly Infragistics.Win.Appearance pelvicAppearance;
		private readonly Infragistics.Win.Appearance scrotalOverAppearance;
		private readonly Infragistics.Win.Appearance scrotalUnderAppearance;
		private readonly Infragistics.Win.Appearance tbTestReadyAppearance;
		private readonly Infragistics.Win.Appearance tbTestExpiringAppearance;

		/// <summary>
		/// Half-open age window in months: an animal matches when AgeInMonths is at least
		/// approachingMonthsFrom and below approachingMonthsTo. With a limit of 18 and a range of 3
		/// the window covers 15 to 17.
		/// </summary>
		private int approachingMonthsFrom;
		private int approachingMonthsTo;
		/// <summary>
		/// Latest due dates that still count for the first and second due-to-calve colours. Both
		/// are fixed relative to the day they are computed and are recomputed only when the
		/// due-to-calve dialog is accepted.
		/// </summary>
		private DateTime dueToCalfLimit;
		private DateTime dueToCalfLimit2;
		/// <summary>
		/// Turns on the second due-to-calve colour and splits the legend swatch in two.
		/// </summary>
		private bool dueToCalfIncludeSecond;
		/// <summary>
		/// When true, due dates before today still match. When false, only dates from today up to
		/// the limit match.
		/// </summary>
		private bool dueToCalfOverdue;
		/// <summary>
		/// Cut-off for the not-calved test: LastCalved must fall strictly before this date, which
		/// is NotCalvedDays before the day it was computed.
		/// </summary>
		private DateTime notCalvedSince;
		/// <summary>
		/// Days-remaining threshold: a TbTestExpiresDays at or below it gets the expiring colour,
		/// and one above it gets the ready colour.
		/// </summary>
		private int tbTestExpiringDays;

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraLabel lblOverlayDueToCalfFilter;
		private Infragistics.Win.Misc.UltraLabel lblOverlayApproachingMonthsFilter;
		private Infragistics.Win.Misc.UltraLabel lblOverlayOnFarmFilter;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private ValraLin.Controls.DropDowns.IntDropDown ddOverlayMode;
		private Infragistics.Win.Misc.UltraPanel pnlOverlayRows;
		private System.Windows.Forms.RadioButton radDueToCalf;
		private System.Windows.Forms.RadioButton radApproachingMonths;
		private System.Windows.Forms.RadioButton radOnFarm;
		private System.Windows.Forms.RadioButton radUnderWithdrawal;
		private Infragistics.Win.Misc.UltraPanel pnlOverlayCells;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDueToCalf;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkApproachingMonths;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnFarm;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUnderWithdrawal;
		private Infragistics.Win.Misc.UltraLabel lblOverlayUnderWithdrawalFilter;
		private Infragistics.Win.Misc.UltraLabel lblOverlayDueToCalf;
		private Infragistics.Win.Misc.UltraLabel lblOverlayApproachingMonths;
		private Infragistics.Win.Misc.UltraLabel lblFlag3;
		private Infragistics.Win.Misc.UltraLabel lblFlag2;
		private Infragistics.Win.Misc.UltraLabel lblFlag1;
		private Infragistics.Win.Misc.UltraLabel lblOverlayOffFarm;
		private Infragistics.Win.Misc.UltraLabel lblOverlayOnFarm;
		private Infragistics.Win.Misc.UltraLabel lblOverlayUnderWithdrawal;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private System.Windows.Forms.RadioButton radNotCalved;
		private Infragistics.Win.Misc.UltraLabel lblNotCalved;
		private Infragistics.Win.Misc.UltraLabel lblNotCalvedFilter;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNotCalved;
		private System.Windows.Forms.RadioButton radFlags;
		private System.Windows.Forms.RadioButton radToCull;
		private Infragistics.Win.Misc.UltraLabel lblToCullFilter;
		private Infragistics.Win.Misc.UltraLabel lblToCull;
		private Infragistics.Win.Misc.UltraLabel lblFlagsFilter;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFlags;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkToCull;
		private Infragistics.Win.Misc.UltraLabel lblPelvic;
		private Infragistics.Win.Misc.UltraLabel lblPelvicFilter;
		private System.Windows.Forms.RadioButton radPelvic;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPelvic;
		private Infragistics.Win.Misc.UltraLabel lblTbTestFilter;
		private Infragistics.Win.Misc.UltraLabel lblTbTestReady;
		private System.Windows.Forms.RadioButton radTbTest;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTbTest;
		private Infragistics.Win.Misc.UltraLabel lblOverlayDueToCalf2;
		private Infragistics.Win.Misc.UltraLabel lblManagementColour;
		private Infragistics.Win.Misc.UltraLabel lblManagementColourFilter;
		private System.Windows.Forms.RadioButton radManagementTagColour;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkManagementTagColour;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel lblTbTestExpiring;
		private System.Windows.Forms.RadioButton radScrotal;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkScrotal;
		private Infragistics.Win.Misc.UltraLabel lblScrotalFilter;
		private Infragistics.Win.Misc.UltraLabel lblScrotalSizeUnder;
		private Infragistics.Win.Misc.UltraLabel lblScrotalSizeOver;

		public frmOverlay(CyvirenGrid grid, Strip filter)
		{
			// Creates the controls first, because everything below assumes they exist.
			InitializeComponent();

			this.grid = grid;
			this.filter = filter;

			// A LocationX of -1 marks a position that was never saved, as tested below.
			int cp_X = Settings.Cattle.Overlay.LocationX;
			int cp_Y = Settings.Cattle.Overlay.LocationY;

			this.StartPosition = FormStartPosition.Manual;

			// A saved position is used only when the form fits on a screen at that point;
			// otherwise the form falls back to the primary screen.
			if ((cp_X != -1) && ValraLin.Drawing.Screen.IsOnScreen(cp_X, cp_Y, this.Width, this.Height))
			{
				this.Location = new System.Drawing.Point(cp_X, cp_Y);
			}
			else
			{
				var bounds = System.Windows.Forms.Screen.PrimaryScreen.Bounds;

				// Places the form 8 pixels in from the right edge of the primary screen and 160
				// pixels down. On a 1920-pixel-wide screen a 260-pixel-wide form lands at x 1652.
				this.Location = new System.Drawing.Point(bounds.Right - this.Width - 8, 160);
			}

			// Fills the mode list and gives it a starting value before ValueChanged is wired, so
			// no grid handler is attached yet.
			ddOverlayMode.Populate(Enums.OverlayMode.ValuePairs());
			ddOverlayMode.Value = 0;

			// Options are restored while no CheckedChanged handlers are attached, so these
			// assignments and OverlaySetRow below do not refresh the grid.
			chkUnderWithdrawal.Checked = Settings.Cattle.Overlay.UnderWithdrawal;
			chkOnFarm.Checked = Settings.Cattle.Overlay.OnFarm;
			chkApproachingMonths.Checked = Settings.Cattle.Overlay.ApproachingMonths;
			chkDueToCalf.Checked = Settings.Cattle.Overlay.DueToCalf;
			chkNotCalved.Checked = Settings.Cattle.Overlay.NotCalved;
			chkToCull.Checked = Settings.Cattle.Overlay.ToCull;
			chkFlags.Checked = Settings.Cattle.Overlay.Flags;
			chkPelvic.Checked = Settings.Cattle.Overlay.PelvicArea;
			chkScrotal.Checked = Settings.Cattle.Overlay.ScrotalSize;
			chkTbTest.Checked = Settings.Cattle.Overlay.TbTest;
			chkManagementTagColour.Checked = Settings.Cattle.Overlay.ManagementTagColour;

			// Selects the saved row-mode radio button.
			OverlaySetRow(Settings.Cattle.Overlay.RowOverlay);

			// Each line creates a shared appearance, stores it in its readonly field and puts it
			// on the legend label. Colour.FontBlackWhite picks the font colour from the background
			// colour.
			lblOverlayUnderWithdrawal.Appearance = underWithdrawalAppearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.UnderWithdrawalColour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.UnderWithdrawalColour) };
			lblOverlayOnFarm.Appearance = onFarmAppearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.OnFarmColour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.OnFarmColour) };
			lblOverlayOffFarm.Appearance = offFarmAppearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.OffFarmColour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.OffFarmColour) };
			lblOverlayApproachingMonths.Appearance = approachingMonthsAppearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.ApproachingMonthsColour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.ApproachingMonthsColour) };
			lblOverlayDueToCalf.Appearance = dueToCalfAppearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.DueToCalfColour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.DueToCalfColour) };
			lblOverlayDueToCalf2.Appearance = dueToCalf2Appearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.DueToCalfColour2, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.DueToCalfColour2) };
			lblNotCalved.Appearance = notCalvedAppearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.NotCalvedColour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.NotCalvedColour) };
			lblToCull.Appearance = toCullAppearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.ToCullColour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.ToCullColour) };
			lblFlag1.Appearance = flag1Appearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.Flag1Colour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.Flag1Colour) };
			lblFlag2.Appearance = flag2Appearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.Flag2Colour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.Flag2Colour) };
			lblFlag3.Appearance = flag3Appearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.Flag3Colour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.Flag3Colour) };
			lblPelvic.Appearance = pelvicAppearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.PelvicAreaColour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.PelvicAreaColour) };
			lblScrotalSizeOver.Appearance = scrotalOverAppearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.ScrotalSizeOverColour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.ScrotalSizeOverColour) };
			lblScrotalSizeUnder.Appearance = scrotalUnderAppearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.ScrotalSizeUnderColour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.ScrotalSizeUnderColour) };
			lblTbTestReady.Appearance = tbTestReadyAppearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.TbTestColour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.TbTestColour) };
			lblTbTestExpiring.Appearance = tbTestExpiringAppearance = new Infragistics.Win.Appearance { BackColor = Settings.Cattle.Overlay.TbTestExpiringColour, ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.TbTestExpiringColour) };

			// Example: an ApproachingMonthsLimit of 18 and an ApproachingMonthsRange of 3 give a
			// window from 15 up to, but not including, 18.
			approachingMonthsFrom = Cattle.Overlay.ApproachingMonthsLimit - Cattle.Overlay.ApproachingMonthsRange;
			approachingMonthsTo = Cattle.Overlay.ApproachingMonthsLimit;

			// These thresholds are taken from today at construction. They stay fixed for as long
			// as the form lives unless their dialog is accepted.
			dueToCalfLimit = DateTime.Today.Add(Cattle.Overlay.DueToCalfDatePart, Cattle.Overlay.DueToCalfDateQty);
			dueToCalfLimit2 = DateTime.Today.Add(Cattle.Overlay.DueToCalfDatePart2, Cattle.Overlay.DueToCalfDateQty2);
			dueToCalfIncludeSecond = Cattle.Overlay.DueToCalfIncludeSecond;
			dueToCalfOverdue = Cattle.Overlay.DueToCalfIncludeOverdue;
			// With NotCalvedDays of 365, a cow matches when its LastCalved is earlier than 365
			// days before today.
			notCalvedSince = DateTime.Today.AddDays(-Cattle.Overlay.NotCalvedDays);
			tbTestExpiringDays = Cattle.Overlay.TbTestExpiringDays;

			// With the second colour on, the first swatch narrows to 12 pixels so the second
			// swatch at x 19 shows beside it. Otherwise the first swatch fills the whole 23-pixel
			// slot.
			lblOverlayDueToCalf.Width = dueToCalfIncludeSecond ? 12 : 23;
			lblOverlayDueToCalf2.Visible = dueToCalfIncludeSecond;

			// The caption shows only the upper limit, for example "Approaching 18 months".
			lblOverlayApproachingMonthsFilter.Text = "Approaching " + approachingMonthsTo + " months";

			// All check boxes share one handler and all radio buttons share another. They are
			// wired after everything is restored, so only later changes refresh the grid.
			chkUnderWithdrawal.CheckedChanged += new EventHandler(OverlayCell_CheckedChanged);
			chkOnFarm.CheckedChanged += new EventHandler(OverlayCell_CheckedChanged);
			chkApproachingMonths.CheckedChanged += new EventHandler(OverlayCell_CheckedChanged);
			chkDueToCalf.CheckedChanged += new EventHandler(OverlayCell_CheckedChanged);
			chkNotCalved.CheckedChanged += new EventHandler(OverlayCell_CheckedChanged);
			chkToCull.CheckedChanged += new EventHandler(OverlayCell_CheckedChanged);
			chkFlags.CheckedChanged += new EventHandler(OverlayCell_CheckedChanged);
			chkPelvic.CheckedChanged += new EventHandler(OverlayCell_CheckedChanged);
			chkScrotal.CheckedChanged += new EventHandler(OverlayCell_CheckedChanged);
			chkTbTest.CheckedChanged += new EventHandler(OverlayCell_CheckedChanged);
			chkManagementTagColour.CheckedChanged += new EventHandler(OverlayCell_CheckedChanged);
			radUnderWithdrawal.CheckedChanged += new EventHandler(OverlayRow_CheckedChanged);
			radOnFarm.CheckedChanged += new EventHandler(OverlayRow_CheckedChanged);
			radApproachingMonths.CheckedChanged += new EventHandler(OverlayRow_CheckedChanged);
			radDueToCalf.CheckedChanged += new EventHandler(OverlayRow_CheckedChanged);
			radNotCalved.CheckedChanged += new EventHandler(OverlayRow_CheckedChanged);
			radToCull.CheckedChanged += new EventHandler(OverlayRow_CheckedChanged);
			radFlags.CheckedChanged += new EventHandler(OverlayRow_CheckedChanged);
			radPelvic.CheckedChanged += new EventHandler(OverlayRow_CheckedChanged);
			radScrotal.CheckedChanged += new EventHandler(OverlayRow_CheckedChanged);
			radTbTest.CheckedChanged += new EventHandler(OverlayRow_CheckedChanged);
			radManagementTagColour.CheckedChanged += new EventHandler(OverlayRow_CheckedChanged);
			ddOverlayMode.ValueChanged += new EventHandler(ddOverlayMode_ValueChanged);

			// Set last, after the handler is attached, so the saved mode passes through
			// ddOverlayMode_ValueChanged and selects the grid handler.
			ddOverlayMode.Value = Settings.Cattle.Overlay.Mode;
		}

		protected override void OnShown(EventArgs e)
		{
			// Saves Visible as true when the form is shown while settings still record it as
			// hidden. If settings already say visible, nothing is saved.
			base.OnShown(e);
			if (Settings.Cattle.Overlay.Visible)
			{
				return;
			}

			Settings.Cattle.Overlay.Visible = true;
			Settings.Cattle.Save();
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			// Fully opaque while focused; OnDeactivate fades it back to the designer's starting
			// opacity of 0.65.
			this.Opacity = 1.00;
		}
		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			try
			{
				// Any exception from setting the opacity is ignored, so deactivation goes on.
				this.Opacity = 0.65;
			}
			catch { }
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			// A close by the user is cancelled and turned into a hide, so the form and its grid
			// handler survive. Other close reasons let the form close.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				this.Visible = false;
			}

			// Settings are written for every close reason, after the hide. Visible therefore
			// records false for a user close and the current visibility otherwise.
			Settings.Cattle.Overlay.LocationX = this.Location.X;
			Settings.Cattle.Overlay.LocationY = this.Location.Y;
			Settings.Cattle.Overlay.Visible = this.Visible;

			// Mode, row selection and options are stored in the same codes that the constructor
			// reads back.
			Settings.Cattle.Overlay.Mode = (int)ddOverlayMode.Value;
			Settings.Cattle.Overlay.RowOverlay = OverlayGetRow();
			Settings.Cattle.Overlay.UnderWithdrawal = chkUnderWithdrawal.Checked;
			Settings.Cattle.Overlay.OnFarm = chkOnFarm.Checked;
			Settings.Cattle.Overlay.ApproachingMonths = chkApproachingMonths.Checked;
			Settings.Cattle.Overlay.DueToCalf = chkDueToCalf.Checked;
			Settings.Cattle.Overlay.NotCalved = chkNotCalved.Checked;
			Settings.Cattle.Overlay.ToCull = chkToCull.Checked;
			Settings.Cattle.Overlay.Flags = chkFlags.Checked;
			Settings.Cattle.Overlay.PelvicArea = chkPelvic.Checked;
			Settings.Cattle.Overlay.ScrotalSize = chkScrotal.Checked;
			Settings.Cattle.Overlay.TbTest = chkTbTest.Checked;
			Settings.Cattle.Overlay.ManagementTagColour = chkManagementTagColour.Checked;

			Settings.Cattle.Save();
		}

		public void OverlayRefresh()
		{
			// Re-fires InitializeRow for every row so whichever overlay handler is attached
			// recolours them. Does nothing when the grid or its rows are null.
			grid?.Rows?.Refresh(RefreshRow.FireInitializeRow);
		}

		/// <summary>
		/// Maps the selected radio button to the code stored as RowOverlay. These codes, including
		/// 11 for scrotal, must stay in step with OverlaySetRow and with settings saved earlier.
		/// Returns 0 when no button is selected.
		/// </summary>
		private int OverlayGetRow()
		{
			if (radUnderWithdrawal.Checked)
			{
				return 1;
			}
			if (radOnFarm.Checked)
			{
				return 2;
			}
			if (radApproachingMonths.Checked)
			{
				return 3;
			}
			if (radDueToCalf.Checked)
			{
				return 4;
			}
			if (radNotCalved.Checked)
			{
				return 5;
			}
			if (radToCull.Checked)
			{
				return 6;
			}
			if (radFlags.Checked)
			{
				return 7;
			}
			if (radPelvic.Checked)
			{
				return 8;
			}
			if (radScrotal.Checked)
			{
				return 11;
			}
			if (radTbTest.Checked)
			{
				return 9;
			}
			if (radManagementTagColour.Checked)
			{
				return 10;
			}
			return 0;
		}
		/// <summary>
		/// Inverse of OverlayGetRow. A value with no matching case changes no radio button.
		/// </summary>
		private void OverlaySetRow(int val)
		{
			switch (val)
			{
				case 1:
					radUnderWithdrawal.Checked = true;
					break;
				case 2:
					radOnFarm.Checked = true;
					break;
				case 3:
					radApproachingMonths.Checked = true;
					break;
				case 4:
					radDueToCalf.Checked = true;
					break;
				case 5:
					radNotCalved.Checked = true;
					break;
				case 6:
					radToCull.Checked = true;
					break;
				case 7:
					radFlags.Checked = true;
					break;
				case 8:
					radPelvic.Checked = true;
					break;
				case 11:
					radScrotal.Checked = true;
					break;
				case 9:
					radTbTest.Checked = true;
					break;
				case 10:
					radManagementTagColour.Checked = true;
					break;
			}
		}

		private void ddOverlayMode_ValueChanged(object sender, EventArgs e)
		{
			// All three handlers are removed first, so exactly one is attached after the switch.
			// Removing a handler that is not attached has no effect.
			grid.InitializeRow -= new InitializeRowEventHandler(grid_InitializeRow_RowMode);
			grid.InitializeRow -= new InitializeRowEventHandler(grid_InitializeRow_CellMode);
			grid.InitializeRow -= new InitializeRowEventHandler(grid_InitializeRow_Disabled);

			// Both option panels are hidden, then only the panel for the chosen mode is shown;
			// Disabled shows neither.
			pnlOverlayRows.Visible = false;
			pnlOverlayCells.Visible = false;

			// Unknown values fall through to the Disabled branch, so the grid always has a handler that
			// clears previous colouring.
			switch (ddOverlayMode.Value)
			{
				case Enums.OverlayMode.Row:
					grid.InitializeRow += new InitializeRowEventHandler(grid_InitializeRow_RowMode);
					pnlOverlayRows.Visible = true;
					break;
				case Enums.OverlayMode.Cell:
					grid.InitializeRow += new InitializeRowEventHandler(grid_InitializeRow_CellMode);
					pnlOverlayCells.Visible = true;
					break;
				case Enums.OverlayMode.Disabled:
				default:
					grid.InitializeRow += new InitializeRowEventHandler(grid_InitializeRow_Disabled);
					break;
			}

			// Recolours every row with the newly attached handler.
			OverlayRefresh();
		}

		private void OverlayRow_CheckedChanged(object sender, EventArgs e)
		{
			// A radio switch raises CheckedChanged on both the old and the new button. Refreshing
			// only for the newly checked button avoids a second full grid refresh.
			var rad = sender as RadioButton;

			if (rad == null)
			{
				return;
			}

			if (!rad.Checked)
			{
				return;
			}

			OverlayRefresh();
		}
		private void OverlayCell_CheckedChanged(object sender, EventArgs e)
		{
			// Check boxes combine, so every change, on or off, needs a refresh.
			OverlayRefresh();
		}

		private void lblUnderWithdrawal_Click(object sender, EventArgs e)
		{
			// On OK the colour is reread from settings, not from the dialog. Any other result
			// leaves the overlay as it was.
			using (frmUnderWithdrawal frmUnderWithdrawal = new frmUnderWithdrawal())
			{
				var DR = frmUnderWithdrawal.ShowDialog();

				if (DR != DialogResult.OK)
				{
					return;
				}

				underWithdrawalAppearance.BackColor = Settings.Cattle.Overlay.UnderWithdrawalColour;
				underWithdrawalAppearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.UnderWithdrawalColour);
				OverlayRefresh();
			}
		}
		/// <summary>
		/// One dialog covers both the on-farm and off-farm colours, so both appearances are
		/// reloaded.
		/// </summary>
		private void lblOnFarm_Click(object sender, EventArgs e)
		{
			using (frmOnFarm frmOnFarm = new frmOnFarm())
			{
				var DR = frmOnFarm.ShowDialog();

				if (DR != DialogResult.OK)
				{
					return;
				}

				onFarmAppearance.BackColor = Settings.Cattle.Overlay.OnFarmColour;
				onFarmAppearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.OnFarmColour);
				offFarmAppearance.BackColor = Settings.Cattle.Overlay.OffFarmColour;
				offFarmAppearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.OffFarmColour);
				OverlayRefresh();
			}
		}
		private void lblApproachingMonths_Click(object sender, EventArgs e)
		{
			using (frmApproachingMonths frmApproachingMonths = new frmApproachingMonths())
			{
				var DR = frmApproachingMonths.ShowDialog();

				if (DR != DialogResult.OK)
				{
					return;
				}

				approachingMonthsAppearance.BackColor = Settings.Cattle.Overlay.ApproachingMonthsColour;
				approachingMonthsAppearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.ApproachingMonthsColour);

				// Recomputes the age window and the caption from the new limit and range, in the
				// same way as the constructor.
				approachingMonthsFrom = Settings.Cattle.Overlay.ApproachingMonthsLimit - Settings.Cattle.Overlay.ApproachingMonthsRange;
				approachingMonthsTo = Settings.Cattle.Overlay.ApproachingMonthsLimit;

				lblOverlayApproachingMonthsFilter.Text = "Approaching " + approachingMonthsTo + " months";

				OverlayRefresh();
			}
		}
		private void lblDueToCalf_Click(object sender, EventArgs e)
		{
			using (frmDueToCalf frmDueToCalf = new frmDueToCalf())
			{
				var DR = frmDueToCalf.ShowDialog();

				if (DR != DialogResult.OK)
				{
					return;
				}

				dueToCalfAppearance.BackColor = Settings.Cattle.Overlay.DueToCalfColour;
				dueToCalfAppearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.DueToCalfColour);
				dueToCalf2Appearance.BackColor = Settings.Cattle.Overlay.DueToCalfColour2;
				dueToCalf2Appearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.DueToCalfColour2);

				// The limits move to today's date at the moment the dialog is accepted.
				dueToCalfLimit = DateTime.Today.Add(Cattle.Overlay.DueToCalfDatePart, Cattle.Overlay.DueToCalfDateQty);
				dueToCalfLimit2 = DateTime.Today.Add(Cattle.Overlay.DueToCalfDatePart2, Cattle.Overlay.DueToCalfDateQty2);
				dueToCalfIncludeSecond = Cattle.Overlay.DueToCalfIncludeSecond;
				dueToCalfOverdue = Cattle.Overlay.DueToCalfIncludeOverdue;

				// Same swatch split as in the constructor.
				lblOverlayDueToCalf.Width = dueToCalfIncludeSecond ? 12 : 23;
				lblOverlayDueToCalf2.Visible = dueToCalfIncludeSecond;

				OverlayRefresh();
			}
		}
		private void lblNotCalved_Click(object sender, EventArgs e)
		{
			using (frmCowsNotCalved frmCowsNotCalved = new frmCowsNotCalved())
			{
				var DR = frmCowsNotCalved.ShowDialog();

				if (DR != DialogResult.OK)
				{
					return;
				}

				notCalvedAppearance.BackColor = Settings.Cattle.Overlay.NotCalvedColour;
				notCalvedAppearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.NotCalvedColour);
				// The cut-off moves with today's date only when this dialog is accepted.
				notCalvedSince = DateTime.Today.AddDays(-Cattle.Overlay.NotCalvedDays);
				OverlayRefresh();
			}
		}
		private void lblToCull_Click(object sender, EventArgs e)
		{
			using (frmToCull frmToCull = new frmToCull())
			{
				var DR = frmToCull.ShowDialog();

				if (DR != DialogResult.OK)
				{
					return;
				}

				toCullAppearance.BackColor = Settings.Cattle.Overlay.ToCullColour;
				toCullAppearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.ToCullColour);
				OverlayRefresh();
			}
		}
		/// <summary>
		/// All three flag swatches share this handler, and the one dialog reloads all three
		/// colours.
		/// </summary>
		private void lblFlag_Click(object sender, EventArgs e)
		{
			using (frmFlags frmFlags = new frmFlags())
			{
				var DR = frmFlags.ShowDialog();

				if (DR != DialogResult.OK)
				{
					return;
				}

				flag1Appearance.BackColor = Settings.Cattle.Overlay.Flag1Colour;
				flag1Appearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.Flag1Colour);
				flag2Appearance.BackColor = Settings.Cattle.Overlay.Flag2Colour;
				flag2Appearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.Flag2Colour);
				flag3Appearance.BackColor = Settings.Cattle.Overlay.Flag3Colour;
				flag3Appearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.Flag3Colour);
				OverlayRefresh();
			}
		}
		private void lblPelvic_Click(object sender, EventArgs e)
		{
			using (frmPelvic frmPelvic = new frmPelvic())
			{
				var DR = frmPelvic.ShowDialog();

				if (DR != DialogResult.OK)
				{
					return;
				}

				pelvicAppearance.BackColor = Settings.Cattle.Overlay.PelvicAreaColour;
				pelvicAppearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.PelvicAreaColour);
				OverlayRefresh();
			}
		}
		/// <summary>
		/// Both scrotal swatches open the same dialog, which reloads both the over and under
		/// colours.
		/// </summary>
		private void lblScrotalSize_Click(object sender, EventArgs e)
		{
			using (frmScrotalSize frmScrotalSize = new frmScrotalSize())
			{
				var DR = frmScrotalSize.ShowDialog();

				if (DR != DialogResult.OK)
				{
					return;
				}

				scrotalOverAppearance.BackColor = Settings.Cattle.Overlay.ScrotalSizeOverColour;
				scrotalOverAppearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.ScrotalSizeOverColour);
				scrotalUnderAppearance.BackColor = Settings.Cattle.Overlay.ScrotalSizeUnderColour;
				scrotalUnderAppearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.ScrotalSizeUnderColour);
				OverlayRefresh();
			}
		}
		/// <summary>
		/// Both TB swatches share this handler. Besides the two colours, it reloads the
		/// expiring-days threshold.
		/// </summary>
		private void lblTbTest_Click(object sender, EventArgs e)
		{
			using (frmTbTest frmTbTest = new frmTbTest())
			{
				var DR = frmTbTest.ShowDialog();

				if (DR != DialogResult.OK)
				{
					return;
				}

				tbTestReadyAppearance.BackColor = Settings.Cattle.Overlay.TbTestColour;
				tbTestReadyAppearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.TbTestColour);

				tbTestExpiringAppearance.BackColor = Settings.Cattle.Overlay.TbTestExpiringColour;
				tbTestExpiringAppearance.ForeColor = Colour.FontBlackWhite(Settings.Cattle.Overlay.TbTestExpiringColour);
				tbTestExpiringDays = Settings.Cattle.Overlay.TbTestExpiringDays;

				OverlayRefresh();
			}
		}

		/// <summary>
		/// Clears any colouring that an earlier mode left behind, so after the refresh the grid
		/// returns to its normal look.
		/// </summary>
		private void grid_InitializeRow_Disabled(object sender, InitializeRowEventArgs e)
		{
			e.Row.CellAppearance = null;
			e.Row.DeallocateCells();
		}
		private void grid_InitializeRow_RowMode(object sender, InitializeRowEventArgs e)
		{
			// Requires every grid row to be bound to an Animal; the cast throws for any other list
			// object.
			Data.Cattle.Animal animal = (Data.Cattle.Animal)e.Row.ListObject;

			// Resets the row and its cell-level appearances before applying a colour, so a row
			// that no longer matches loses its old colour.
			e.Row.CellAppearance = null;
			e.Row.DeallocateCells();

			// Only one radio button is checked at a time. Each branch sets the whole row's
			// appearance and returns, and with no selection the row stays plain.
			if (radUnderWithdrawal.Checked)
			{
				e.Row.CellAppearance = (animal.InWithdrawal) ? underWithdrawalAppearance : null;
				return;
			}

			if (radOnFarm.Checked)
			{
				// Only an OnFarm value of 1 counts as on farm. Any other value gets the off-farm
				// colour, so every row is coloured.
				e.Row.CellAppearance = (animal.OnFarm == 1) ? onFarmAppearance : offFarmAppearance;
				return;
			}

			if (radApproachingMonths.Checked)
			{
				// With the window 15 to 18, ages 15, 16 and 17 are coloured and 18 is not.
				e.Row.CellAppearance = ((animal.AgeInMonths >= approachingMonthsFrom) && (animal.AgeInMonths < approachingMonthsTo)) ? approachingMonthsAppearance : null;
				return;
			}

			if (radDueToCalf.Checked)
			{
				// The first colour applies when the due date is set and no later than
				// dueToCalfLimit. Otherwise the second colour applies up to dueToCalfLimit2, if it
				// is enabled. Both need the date to be today or later unless overdue dates are
				// included. Example: with limits two and six weeks ahead, a cow due in one week
				// gets the first colour and one due in four weeks gets the second.
				e.Row.CellAppearance = ((animal.CalfDueDate != Constants.BLANK_DATE) && (animal.CalfDueDate <= dueToCalfLimit) && (dueToCalfOverdue || animal.CalfDueDate >= DateTime.Today)) ? dueToCalfAppearance : ((dueToCalfIncludeSecond && animal.CalfDueDate != Constants.BLANK_DATE) && (animal.CalfDueDate <= dueToCalfLimit2) && (dueToCalfOverdue || animal.CalfDueDate >= DateTime.Today)) ? dueToCalf2Appearance : null;
				return;
			}

			if (radNotCalved.Checked)
			{
				// Only animals with a CattleStatus of 102 are considered, and a LastCalved equal
				// to the cut-off does not match.
				e.Row.CellAppearance = ((animal.CattleStatus == 102) && (animal.LastCalved < notCalvedSince)) ? notCalvedAppearance : null;
				return;
			}

			if (radToCull.Checked)
			{
				e.Row.CellAppearance = (animal.ToCull) ? toCullAppearance : null;
				return;
			}

			if (radFlags.Checked)
			{
				// Flag 1 takes precedence over flag 2, and flag 2 over flag 3, because a row can
				// show only one colour.
				e.Row.CellAppearance = (animal.AnimalFlag1) ? flag1Appearance : ((animal.AnimalFlag2) ? flag2Appearance : ((animal.AnimalFlag3) ? flag3Appearance : null));
				return;
			}

			if (radPelvic.Checked)
			{
				// Inverted test: rows whose pelvic result is not acceptable get the colour.
				e.Row.CellAppearance = ((animal.PelvicAcceptable) ? null : pelvicAppearance);
				return;
			}

			if (radScrotal.Checked)
			{
				// A blank ScrotalDate gets no colour; otherwise passed and failed results get
				// different colours.
				e.Row.CellAppearance = ((animal.ScrotalDate == Constants.BLANK_DATE) ? null : ((animal.ScrotalPassed) ? scrotalOverAppearance : scrotalUnderAppearance));
				return;
			}

			if (radTbTest.Checked)
			{
				// A value of -1 gets no colour. With tbTestExpiringDays of 14, 10 days left gives
				// the expiring colour and 30 days gives the ready colour.
				e.Row.CellAppearance = ((animal.TbTestExpiresDays == -1) ? null : ((animal.TbTestExpiresDays <= tbTestExpiringDays) ? tbTestExpiringAppearance : tbTestReadyAppearance));
				return;
			}

			// White is treated as no tag colour. The colour differs from animal to animal, so it
			// is written into the row's own appearance instead of a shared one.
			if (radManagementTagColour.Checked && animal.ManagementTagColour != System.Drawing.Color.White)
			{
				e.Row.CellAppearance.BackColor = animal.ManagementTagColour;
				e.Row.CellAppearance.ForeColor = Colour.FontBlackWhite(animal.ManagementTagColour);
			}
		}
		/// <summary>
		/// Unlike row mode, each checked option applies on its own and colours only its own
		/// columns, found by key, so one row can carry several colours. The keys must match the
		/// grid's column keys.
		/// </summary>
		private void grid_InitializeRow_CellMode(object sender, InitializeRowEventArgs e)
		{
			Data.Cattle.Animal animal = (Data.Cattle.Animal)e.Row.ListObject;

			// Clears all earlier cell appearances first, so cells of unchecked options and of
			// animals that no longer match go back to normal.
			e.Row.CellAppearance = null;
			e.Row.DeallocateCells();

			if (chkUnderWithdrawal.Checked)
			{
				if (animal.InWithdrawal)
				{
					e.Row.Cells["InWithdrawal"].Appearance = underWithdrawalAppearance;
				}
				// Meat and dairy withdrawal each colour their own flag and end-date cells,
				// separately from the general InWithdrawal cell.
				if (animal.InMeatWithdrawal)
				{
					e.Row.Cells["InMeatWithdrawal"].Appearance = underWithdrawalAppearance;
					e.Row.Cells["MeatWithdrawalEnds"].Appearance = underWithdrawalAppearance;
				}
				if (animal.InDairyWithdrawal)
				{
					e.Row.Cells["InDairyWithdrawal"].Appearance = underWithdrawalAppearance;
					e.Row.Cells["DairyWithdrawalEnds"].Appearance = underWithdrawalAppearance;
				}
			}

			if (chkOnFarm.Checked)
			{
				e.Row.Cells["OnFarm"].Appearance = (animal.OnFarm == 1) ? onFarmAppearance : offFarmAppearance;
			}

			if (chkApproachingMonths.Checked && ((animal.AgeInMonths >= approachingMonthsFrom) && (animal.AgeInMonths < approachingMonthsTo)))
			{
				e.Row.Cells["DateOfBirth"].Appearance = approachingMonthsAppearance;
				e.Row.Cells["AgeInMonths"].Appearance = approachingMonthsAppearance;
			}

			// Uses the same first-then-second due-date tests as row mode, but colours only the
			// CalfDueDate cell.
			if ((chkDueToCalf.Checked) && ((animal.CalfDueDate != Constants.BLANK_DATE) && (animal.CalfDueDate <= dueToCalfLimit)) && (dueToCalfOverdue || animal.CalfDueDate >= DateTime.Today))
			{
				e.Row.Cells["CalfDueDate"].Appearance = dueToCalfAppearance;
			}
			else if ((chkDueToCalf.Checked) && dueToCalfIncludeSecond && ((animal.CalfDueDate != Constants.BLANK_DATE) && (animal.CalfDueDate <= dueToCalfLimit2)) && (dueToCalfOverdue || animal.CalfDueDate >= DateTime.Today))
			{
				e.Row.Cells["CalfDueDate"].Appearance = dueToCalf2Appearance;
			}


			if ((chkNotCalved.Checked) && ((animal.CattleStatus == 102) && (animal.LastCalved < notCalvedSince)))
			{
				e.Row.Cells["LastCalved"].Appearance = notCalvedAppearance;
			}

			if (chkToCull.Checked && animal.ToCull)
			{
				e.Row.Cells["ToCull"].Appearance = toCullAppearance;
				e.Row.Cells["ToCullReason"].Appearance = toCullAppearance;
			}

			// Every flag that is set is coloured here in its own colour, unlike row mode, where
			// flag 1 hides the others.
			if (chkFlags.Checked)
			{
				if (animal.AnimalFlag1)
				{
					e.Row.Cells["AnimalFlag1"].Appearance = flag1Appearance;
					e.Row.Cells["AnimalFlag1Reason"].Appearance = flag1Appearance;
				}
				if (animal.AnimalFlag2)
				{
					e.Row.Cells["AnimalFlag2"].Appearance = flag2Appearance;
					e.Row.Cells["AnimalFlag2Reason"].Appearance = flag2Appearance;
				}
				if (animal.AnimalFlag3)
				{
					e.Row.Cells["AnimalFlag3"].Appearance = flag3Appearance;
					e.Row.Cells["AnimalFlag3Reason"].Appearance = flag3Appearance;
				}
			}

			if (chkPelvic.Checked && !animal.PelvicAcceptable)
			{
				e.Row.Cells["PelvicArea"].Appearance = pelvicAppearance;
				e.Row.Cells["PelvicAcceptable"].Appearance = pelvicAppearance;
				e.Row.Cells["PelvicResult"].Appearance = pelvicAppearance;
			}

			if (chkScrotal.Checked && animal.ScrotalDate != Constants.BLANK_DATE)
			{
				if (animal.ScrotalPassed)
				{
					e.Row.Cells["ScrotalDate"].Appearance = scrotalOverAppearance;
					e.Row.Cells["ScrotalSize"].Appearance = scrotalOverAppearance;
					e.Row.Cells["ScrotalPassed"].Appearance = scrotalOverAppearance;
				}
				else
				{
					e.Row.Cells["ScrotalDate"].Appearance = scrotalUnderAppearance;
					e.Row.Cells["ScrotalSize"].Appearance = scrotalUnderAppearance;
					e.Row.Cells["ScrotalPassed"].Appearance = scrotalUnderAppearance;
				}
			}

			// Rows with -1 are skipped; the rest are split at tbTestExpiringDays into expiring and
			// ready.
			if (chkTbTest.Checked && animal.TbTestExpiresDays != -1)
			{
				if (chkTbTest.Checked && animal.TbTestExpiresDays <= tbTestExpiringDays)
				{
					e.Row.Cells["LastTbTest"].Appearance = tbTestExpiringAppearance;
					e.Row.Cells["TbTestExpires"].Appearance = tbTestExpiringAppearance;
					e.Row.Cells["TbTestExpiresDays"].Appearance = tbTestExpiringAppearance;
				}
				else
				{
					e.Row.Cells["LastTbTest"].Appearance = tbTestReadyAppearance;
					e.Row.Cells["TbTestExpires"].Appearance = tbTestReadyAppearance;
					e.Row.Cells["TbTestExpiresDays"].Appearance = tbTestReadyAppearance;
				}
			}

			// The colour is written onto the cell's own appearance, which the DeallocateCells call
			// above discards when the row is next initialised.
			if (chkManagementTagColour.Checked && animal.ManagementTagColour != System.Drawing.Color.White)
			{
				e.Row.Cells["ManagementTag"].Appearance.BackColor = animal.ManagementTagColour;
				e.Row.Cells["ManagementTag"].Appearance.ForeColor = Colour.FontBlackWhite(animal.ManagementTagColour);
			}
		}

		private void lblUnderWithdrawalFilter_Click(object sender, EventArgs e)
		{
			// Replaces the strip's filter with InWithdrawal equal to checked, whatever the overlay
			// mode or options are.
			FilterCollection fiCollection = new FilterCollection(new FilterItem[] { new FilterItem("InWithdrawal", FilterType.IsEqual, new object[] { CheckState.Checked }) });

			filter.SetFilterState(fiCollection, true, true);
		}
		private void lblOnFarmFilter_Click(object sender, EventArgs e)
		{
			// Matches the overlay's on-farm test, OnFarm equal to 1.
			FilterCollection fiCollection = new FilterCollection(new FilterItem[] { new FilterItem("OnFarm", FilterType.IsEqual, new object[] { 1 }) });

			filter.SetFilterState(fiCollection, true, true);
		}
		private void lblApproachingMonthsFilter_Click(object sender, EventArgs e)
		{
			// Reads the settings directly rather than the cached window. The upper bound is the
			// limit minus 1, in step with the overlay's strict less-than test, so a limit of 18
			// and a range of 3 give 15 to 17.
			FilterCollection fiCollection = new FilterCollection(new FilterItem[] { new FilterItem("AgeInMonths", FilterType.IsBetween, new object[] { Cattle.Overlay.ApproachingMonthsLimit - Cattle.Overlay.ApproachingMonthsRange, Cattle.Overlay.ApproachingMonthsLimit - 1 }) });

			filter.SetFilterState(fiCollection, true, true);
		}
		private void lblDueToCalfFilter_Click(object sender, EventArgs e)
		{
			// The lower bound is a fixed early date when overdue calvings are included, and today
			// otherwise. The upper bound is the second limit when it is enabled and the first
			// otherwise, so the filter covers every row that either colour would mark.
			FilterCollection fiCollection = new FilterCollection(new FilterItem[] { new FilterItem("CalfDueDate", FilterType.IsBetween, new object[] { dueToCalfOverdue ? new DateTime(1910, 1, 1) : DateTime.Today, dueToCalfIncludeSecond ? dueToCalfLimit2 : dueToCalfLimit }) });

			filter.SetFilterState(fiCollection, true, true);
		}
		private void lblNotCalvedFilter_Click(object sender, EventArgs e)
		{
			// Combines status 102 with a LastCalved from a fixed early date to the day before the
			// cut-off, matching the overlay's strict before-the-cut-off test.
			FilterCollection fiCollection = new FilterCollection(new FilterItem[]
			{
				new FilterItem("CattleStatus", FilterType.IsEqual, new object[] { 102 }),
				new FilterItem("LastCalved", FilterType.IsBetween, new object[] { new DateTime(1900, 1, 1), notCalvedSince.AddDays(-1) })
			});

			filter.SetFilterState(fiCollection, true, true);
		}
		private void lblToCullFilter_Click(object sender, EventArgs e)
		{
			FilterCollection fiCollection = new FilterCollection(new FilterItem[] { new FilterItem("ToCull", FilterType.IsEqual, new object[] { CheckState.Checked }) });

			filter.SetFilterState(fiCollection, true, true);
		}
		private void lblFlagsFilter_Click(object sender, EventArgs e)
		{
			// Filters on an IsFlagged column rather than on the three separate flag columns the
			// overlay tests.
			FilterCollection fiCollection = new FilterCollection(new FilterItem[] { new FilterItem("IsFlagged", FilterType.IsEqual, new object[] { CheckState.Checked }) });

			filter.SetFilterState(fiCollection, true, true);
		}
		private void lblPelvicFilter_Click(object sender, EventArgs e)
		{
			// Selects rows whose PelvicAcceptable is unchecked, which are the rows the pelvic
			// overlay colours.
			FilterCollection fiCollection = new FilterCollection(new FilterItem[] { new FilterItem("PelvicAcceptable", FilterType.IsEqual, new object[] { CheckState.Unchecked }) });

			filter.SetFilterState(fiCollection, true, true);
		}
		private void lblScrotalFilter_Click(object sender, EventArgs e)
		{
			// Selects animals with a scrotal size from 0.1 to 100, which leaves out rows without a
			// measurement; both passed and failed results remain.
			FilterCollection fiCollection = new FilterCollection(new FilterItem[] { new FilterItem("ScrotalSize", FilterType.IsBetween, new object[] { 0.1m, 100m }) });

			filter.SetFilterState(fiCollection, true, true);
		}
		private void lblTbTestFilter_Click(object sender, EventArgs e)
		{
			// Uses a fixed range of 0 to 60 days, regardless of tbTestExpiringDays.
			FilterCollection fiCollection = new FilterCollection(new FilterItem[] { new FilterItem("TbTestExpiresDays", FilterType.IsBetween, new object[] { 0, 60 }) });

			filter.SetFilterState(fiCollection, true, true);
		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				components?.Dispose();

				// Disposes the shared appearances that the constructor created.
				this.underWithdrawalAppearance?.Dispose();
				this.onFarmAppearance?.Dispose();
				this.offFarmAppearance?.Dispose();
				this.approachingMonthsAppearance?.Dispose();
				this.dueToCalfAppearance?.Dispose();
				this.dueToCalf2Appearance?.Dispose();
				this.notCalvedAppearance?.Dispose();
				this.toCullAppearance?.Dispose();
				this.flag1Appearance?.Dispose();
				this.flag2Appearance?.Dispose();
				this.flag3Appearance?.Dispose();
				this.pelvicAppearance?.Dispose();
				this.scrotalOverAppearance?.Dispose();
				this.scrotalUnderAppearance?.Dispose();
				this.pelvicAppearance?.Dispose();
				this.tbTestReadyAppearance?.Dispose();
				this.tbTestExpiringAppearance?.Dispose();

				// The grid is passed in rather than created here, so its InitializeRow event is
				// unhooked; otherwise it would keep calling this form's handlers after disposal.
				if (grid != null)
				{
					grid.InitializeRow -= new InitializeRowEventHandler(grid_InitializeRow_RowMode);
					grid.InitializeRow -= new InitializeRowEventHandler(grid_InitializeRow_CellMode);
					grid.InitializeRow -= new InitializeRowEventHandler(grid_InitializeRow_Disabled);
				}

				// With the grid reference cleared, a later OverlayRefresh call does nothing
				// because of its null checks.
				grid = null;
				filter = null;
			}

			base.Dispose(disposing);
		}
		#endregion Dispose

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			this.lblOverlayDueToCalfFilter = new Infragistics.Win.Misc.UltraLabel();
			this.lblOverlayApproachingMonthsFilter = new Infragistics.Win.Misc.UltraLabel();
			this.lblOverlayOnFarmFilter = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ddOverlayMode = new ValraLin.Controls.DropDowns.IntDropDown();
			this.pnlOverlayRows = new Infragistics.Win.Misc.UltraPanel();
			this.radScrotal = new System.Windows.Forms.RadioButton();
			this.radManagementTagColour = new System.Windows.Forms.RadioButton();
			this.radTbTest = new System.Windows.Forms.RadioButton();
			this.radPelvic = new System.Windows.Forms.RadioButton();
			this.radFlags = new System.Windows.Forms.RadioButton();
			this.radToCull = new System.Windows.Forms.RadioButton();
			this.radNotCalved = new System.Windows.Forms.RadioButton();
			this.radDueToCalf = new System.Windows.Forms.RadioButton();
			this.radApproachingMonths = new System.Windows.Forms.RadioButton();
			this.radOnFarm = new System.Windows.Forms.RadioButton();
			this.radUnderWithdrawal = new System.Windows.Forms.RadioButton();
			this.pnlOverlayCells = new Infragistics.Win.Misc.UltraPanel();
			this.chkScrotal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkManagementTagColour = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkTbTest = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkPelvic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkFlags = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkToCull = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkNotCalved = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDueToCalf = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkApproachingMonths = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkOnFarm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkUnderWithdrawal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblOverlayUnderWithdrawalFilter = new Infragistics.Win.Misc.UltraLabel();
			this.lblOverlayDueToCalf = new Infragistics.Win.Misc.UltraLabel();
			this.lblOverlayApproachingMonths = new Infragistics.Win.Misc.UltraLabel();
			this.lblFlag3 = new Infragistics.Win.Misc.UltraLabel();
			this.lblFlag2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblFlag1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblOverlayOffFarm = new Infragistics.Win.Misc.UltraLabel();
			this.lblOverlayOnFarm = new Infragistics.Win.Misc.UltraLabel();
			this.lblOverlayUnderWithdrawal = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.lblNotCalved = new Infragistics.Win.Misc.UltraLabel();
			this.lblNotCalvedFilter = new Infragistics.Win.Misc.UltraLabel();
			this.lblToCullFilter = new Infragistics.Win.Misc.UltraLabel();
			this.lblToCull = new Infragistics.Win.Misc.UltraLabel();
			this.lblFlagsFilter = new Infragistics.Win.Misc.UltraLabel();
			this.lblPelvic = new Infragistics.Win.Misc.UltraLabel();
			this.lblPelvicFilter = new Infragistics.Win.Misc.UltraLabel();
			this.lblTbTestFilter = new Infragistics.Win.Misc.UltraLabel();
			this.lblTbTestReady = new Infragistics.Win.Misc.UltraLabel();
			this.lblOverlayDueToCalf2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblManagementColour = new Infragistics.Win.Misc.UltraLabel();
			this.lblManagementColourFilter = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.lblTbTestExpiring = new Infragistics.Win.Misc.UltraLabel();
			this.lblScrotalFilter = new Infragistics.Win.Misc.UltraLabel();
			this.lblScrotalSizeUnder = new Infragistics.Win.Misc.UltraLabel();
			this.lblScrotalSizeOver = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.ddOverlayMode)).BeginInit();
			this.pnlOverlayRows.ClientArea.SuspendLayout();
			this.pnlOverlayRows.SuspendLayout();
			this.pnlOverlayCells.ClientArea.SuspendLayout();
			this.pnlOverlayCells.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkScrotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkManagementTagColour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTbTest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPelvic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFlags)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkToCull)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNotCalved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDueToCalf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkApproachingMonths)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOnFarm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUnderWithdrawal)).BeginInit();
			this.SuspendLayout();
			// 
			// lblOverlayDueToCalfFilter
			// 
			this.lblOverlayDueToCalfFilter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOverlayDueToCalfFilter.Location = new System.Drawing.Point(40, 120);
			this.lblOverlayDueToCalfFilter.Name = "lblOverlayDueToCalfFilter";
			this.lblOverlayDueToCalfFilter.Size = new System.Drawing.Size(168, 23);
			this.lblOverlayDueToCalfFilter.StyleSetName = "DialogPanel";
			this.lblOverlayDueToCalfFilter.TabIndex = 663;
			this.lblOverlayDueToCalfFilter.Text = "Due to calve";
			this.lblOverlayDueToCalfFilter.Click += new System.EventHandler(this.lblDueToCalfFilter_Click);
			// 
			// lblOverlayApproachingMonthsFilter
			// 
			this.lblOverlayApproachingMonthsFilter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOverlayApproachingMonthsFilter.Location = new System.Drawing.Point(40, 96);
			this.lblOverlayApproachingMonthsFilter.Name = "lblOverlayApproachingMonthsFilter";
			this.lblOverlayApproachingMonthsFilter.Size = new System.Drawing.Size(168, 23);
			this.lblOverlayApproachingMonthsFilter.StyleSetName = "DialogPanel";
			this.lblOverlayApproachingMonthsFilter.TabIndex = 662;
			this.lblOverlayApproachingMonthsFilter.Text = "Approaching X months";
			this.lblOverlayApproachingMonthsFilter.Click += new System.EventHandler(this.lblApproachingMonthsFilter_Click);
			// 
			// lblOverlayOnFarmFilter
			// 
			this.lblOverlayOnFarmFilter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOverlayOnFarmFilter.Location = new System.Drawing.Point(40, 72);
			this.lblOverlayOnFarmFilter.Name = "lblOverlayOnFarmFilter";
			this.lblOverlayOnFarmFilter.Size = new System.Drawing.Size(168, 23);
			this.lblOverlayOnFarmFilter.StyleSetName = "DialogPanel";
			this.lblOverlayOnFarmFilter.TabIndex = 661;
			this.lblOverlayOnFarmFilter.Text = "On Farm";
			this.lblOverlayOnFarmFilter.Click += new System.EventHandler(this.lblOnFarmFilter_Click);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(0, 40);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(264, 1);
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 658;
			// 
			// ddOverlayMode
			// 
			this.ddOverlayMode.AutoSize = false;
			this.ddOverlayMode.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
			this.ddOverlayMode.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
			this.ddOverlayMode.Location = new System.Drawing.Point(56, 8);
			this.ddOverlayMode.Name = "ddOverlayMode";
			this.ddOverlayMode.Size = new System.Drawing.Size(176, 23);
			this.ddOverlayMode.TabIndex = 655;
			// 
			// pnlOverlayRows
			// 
			// 
			// pnlOverlayRows.ClientArea
			// 
			this.pnlOverlayRows.ClientArea.Controls.Add(this.radScrotal);
			this.pnlOverlayRows.ClientArea.Controls.Add(this.radManagementTagColour);
			this.pnlOverlayRows.ClientArea.Controls.Add(this.radTbTest);
			this.pnlOverlayRows.ClientArea.Controls.Add(this.radPelvic);
			this.pnlOverlayRows.ClientArea.Controls.Add(this.radFlags);
			this.pnlOverlayRows.ClientArea.Controls.Add(this.radToCull);
			this.pnlOverlayRows.ClientArea.Controls.Add(this.radNotCalved);
			this.pnlOverlayRows.ClientArea.Controls.Add(this.radDueToCalf);
			this.pnlOverlayRows.ClientArea.Controls.Add(this.radApproachingMonths);
			this.pnlOverlayRows.ClientArea.Controls.Add(this.radOnFarm);
			this.pnlOverlayRows.ClientArea.Controls.Add(this.radUnderWithdrawal);
			this.pnlOverlayRows.Location = new System.Drawing.Point(216, 47);
			this.pnlOverlayRows.Name = "pnlOverlayRows";
			this.pnlOverlayRows.Size = new System.Drawing.Size(24, 265);
			this.pnlOverlayRows.TabIndex = 659;
			this.pnlOverlayRows.Visible = false;
			// 
			// radScrotal
			// 
			this.radScrotal.Location = new System.Drawing.Point(4, 192);
			this.radScrotal.Name = "radScrotal";
			this.radScrotal.Size = new System.Drawing.Size(16, 23);
			this.radScrotal.TabIndex = 10;
			this.radScrotal.TabStop = true;
			this.radScrotal.UseVisualStyleBackColor = true;
			// 
			// radManagementTagColour
			// 
			this.radManagementTagColour.Location = new System.Drawing.Point(4, 240);
			this.radManagementTagColour.Name = "radManagementTagColour";
			this.radManagementTagColour.Size = new System.Drawing.Size(16, 23);
			this.radManagementTagColour.TabIndex = 9;
			this.radManagementTagColour.TabStop = true;
			this.radManagementTagColour.UseVisualStyleBackColor = true;
			// 
			// radTbTest
			// 
			this.radTbTest.Location = new System.Drawing.Point(4, 216);
			this.radTbTest.Name = "radTbTest";
			this.radTbTest.Size = new System.Drawing.Size(16, 23);
			this.radTbTest.TabIndex = 8;
			this.radTbTest.TabStop = true;
			this.radTbTest.UseVisualStyleBackColor = true;
			// 
			// radPelvic
			// 
			this.radPelvic.Location = new System.Drawing.Point(4, 168);
			this.radPelvic.Name = "radPelvic";
			this.radPelvic.Size = new System.Drawing.Size(16, 23);
			this.radPelvic.TabIndex = 7;
			this.radPelvic.TabStop = true;
			this.radPelvic.UseVisualStyleBackColor = true;
			// 
			// radFlags
			// 
			this.radFlags.Location = new System.Drawing.Point(4, 144);
			this.radFlags.Name = "radFlags";
			this.radFlags.Size = new System.Drawing.Size(16, 23);
			this.radFlags.TabIndex = 7;
			this.radFlags.TabStop = true;
			this.radFlags.UseVisualStyleBackColor = true;
			// 
			// radToCull
			// 
			this.radToCull.Location = new System.Drawing.Point(4, 120);
			this.radToCull.Name = "radToCull";
			this.radToCull.Size = new System.Drawing.Size(16, 23);
			this.radToCull.TabIndex = 6;
			this.radToCull.TabStop = true;
			this.radToCull.UseVisualStyleBackColor = true;
			// 
			// radNotCalved
			// 
			this.radNotCalved.Location = new System.Drawing.Point(4, 96);
			this.radNotCalved.Name = "radNotCalved";
			this.radNotCalved.Size = new System.Drawing.Size(16, 23);
			this.radNotCalved.TabIndex = 5;
			this.radNotCalved.TabStop = true;
			this.radNotCalved.UseVisualStyleBackColor = true;
			// 
			// radDueToCalf
			// 
			this.radDueToCalf.Location = new System.Drawing.Point(4, 72);
			this.radDueToCalf.Name = "radDueToCalf";
			this.radDueToCalf.Size = new System.Drawing.Size(16, 23);
			this.radDueToCalf.TabIndex = 4;
			this.radDueToCalf.TabStop = true;
			this.radDueToCalf.UseVisualStyleBackColor = true;
			// 
			// radApproachingMonths
			// 
			this.radApproachingMonths.Location = new System.Drawing.Point(4, 48);
			this.radApproachingMonths.Name = "radApproachingMonths";
			this.radApproachingMonths.Size = new System.Drawing.Size(16, 23);
			this.radApproachingMonths.TabIndex = 3;
			this.radApproachingMonths.TabStop = true;
			this.radApproachingMonths.UseVisualStyleBackColor = true;
			// 
			// radOnFarm
			// 
			this.radOnFarm.Location = new System.Drawing.Point(4, 24);
			this.radOnFarm.Name = "radOnFarm";
			this.radOnFarm.Size = new System.Drawing.Size(16, 23);
			this.radOnFarm.TabIndex = 2;
			this.radOnFarm.TabStop = true;
			this.radOnFarm.UseVisualStyleBackColor = true;
			// 
			// radUnderWithdrawal
			// 
			this.radUnderWithdrawal.Location = new System.Drawing.Point(4, 0);
			this.radUnderWithdrawal.Name = "radUnderWithdrawal";
			this.radUnderWithdrawal.Size = new System.Drawing.Size(16, 23);
			this.radUnderWithdrawal.TabIndex = 1;
			this.radUnderWithdrawal.TabStop = true;
			this.radUnderWithdrawal.UseVisualStyleBackColor = true;
			// 
			// pnlOverlayCells
			// 
			// 
			// pnlOverlayCells.ClientArea
			// 
			this.pnlOverlayCells.ClientArea.Controls.Add(this.chkScrotal);
			this.pnlOverlayCells.ClientArea.Controls.Add(this.chkManagementTagColour);
			this.pnlOverlayCells.ClientArea.Controls.Add(this.chkTbTest);
			this.pnlOverlayCells.ClientArea.Controls.Add(this.chkPelvic);
			this.pnlOverlayCells.ClientArea.Controls.Add(this.chkFlags);
			this.pnlOverlayCells.ClientArea.Controls.Add(this.chkToCull);
			this.pnlOverlayCells.ClientArea.Controls.Add(this.chkNotCalved);
			this.pnlOverlayCells.ClientArea.Controls.Add(this.chkDueToCalf);
			this.pnlOverlayCells.ClientArea.Controls.Add(this.chkApproachingMonths);
			this.pnlOverlayCells.ClientArea.Controls.Add(this.chkOnFarm);
			this.pnlOverlayCells.ClientArea.Controls.Add(this.chkUnderWithdrawal);
			this.pnlOverlayCells.Location = new System.Drawing.Point(216, 47);
			this.pnlOverlayCells.Name = "pnlOverlayCells";
			this.pnlOverlayCells.Size = new System.Drawing.Size(24, 273);
			this.pnlOverlayCells.TabIndex = 660;
			this.pnlOverlayCells.Visible = false;
			// 
			// chkScrotal
			// 
			this.chkScrotal.Checked = true;
			this.chkScrotal.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkScrotal.Location = new System.Drawing.Point(4, 192);
			this.chkScrotal.Name = "chkScrotal";
			this.chkScrotal.Size = new System.Drawing.Size(16, 23);
			this.chkScrotal.TabIndex = 10;
			// 
			// chkManagementTagColour
			// 
			this.chkManagementTagColour.Checked = true;
			this.chkManagementTagColour.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkManagementTagColour.Location = new System.Drawing.Point(4, 240);
			this.chkManagementTagColour.Name = "chkManagementTagColour";
			this.chkManagementTagColour.Size = new System.Drawing.Size(16, 23);
			this.chkManagementTagColour.TabIndex = 9;
			// 
			// chkTbTest
			// 
			this.chkTbTest.Checked = true;
			this.chkTbTest.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkTbTest.Location = new System.Drawing.Point(4, 216);
			this.chkTbTest.Name = "chkTbTest";
			this.chkTbTest.Size = new System.Drawing.Size(16, 23);
			this.chkTbTest.TabIndex = 8;
			// 
			// chkPelvic
			// 
			this.chkPelvic.Checked = true;
			this.chkPelvic.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPelvic.Location = new System.Drawing.Point(4, 168);
			this.chkPelvic.Name = "chkPelvic";
			this.chkPelvic.Size = new System.Drawing.Size(16, 23);
			this.chkPelvic.TabIndex = 7;
			// 
			// chkFlags
			// 
			this.chkFlags.Checked = true;
			this.chkFlags.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFlags.Location = new System.Drawing.Point(4, 144);
			this.chkFlags.Name = "chkFlags";
			this.chkFlags.Size = new System.Drawing.Size(16, 23);
			this.chkFlags.TabIndex = 7;
			// 
			// chkToCull
			// 
			this.chkToCull.Checked = true;
			this.chkToCull.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkToCull.Location = new System.Drawing.Point(4, 120);
			this.chkToCull.Name = "chkToCull";
			this.chkToCull.Size = new System.Drawing.Size(16, 23);
			this.chkToCull.TabIndex = 6;
			// 
			// chkNotCalved
			// 
			this.chkNotCalved.Checked = true;
			this.chkNotCalved.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNotCalved.Location = new System.Drawing.Point(4, 96);
			this.chkNotCalved.Name = "chkNotCalved";
			this.chkNotCalved.Size = new System.Drawing.Size(16, 23);
			this.chkNotCalved.TabIndex = 5;
			// 
			// chkDueToCalf
			// 
			this.chkDueToCalf.Checked = true;
			this.chkDueToCalf.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDueToCalf.Location = new System.Drawing.Point(4, 72);
			this.chkDueToCalf.Name = "chkDueToCalf";
			this.chkDueToCalf.Size = new System.Drawing.Size(16, 23);
			this.chkDueToCalf.TabIndex = 4;
			// 
			// chkApproachingMonths
			// 
			this.chkApproachingMonths.Checked = true;
			this.chkApproachingMonths.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkApproachingMonths.Location = new System.Drawing.Point(4, 48);
			this.chkApproachingMonths.Name = "chkApproachingMonths";
			this.chkApproachingMonths.Size = new System.Drawing.Size(16, 23);
			this.chkApproachingMonths.TabIndex = 3;
			// 
			// chkOnFarm
			// 
			this.chkOnFarm.Checked = true;
			this.chkOnFarm.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOnFarm.Location = new System.Drawing.Point(4, 24);
			this.chkOnFarm.Name = "chkOnFarm";
			this.chkOnFarm.Size = new System.Drawing.Size(16, 23);
			this.chkOnFarm.TabIndex = 2;
			// 
			// chkUnderWithdrawal
			// 
			this.chkUnderWithdrawal.Checked = true;
			this.chkUnderWithdrawal.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkUnderWithdrawal.Location = new System.Drawing.Point(4, 0);
			this.chkUnderWithdrawal.Name = "chkUnderWithdrawal";
			this.chkUnderWithdrawal.Size = new System.Drawing.Size(16, 23);
			this.chkUnderWithdrawal.TabIndex = 1;
			// 
			// lblOverlayUnderWithdrawalFilter
			// 
			this.lblOverlayUnderWithdrawalFilter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOverlayUnderWithdrawalFilter.Location = new System.Drawing.Point(40, 48);
			this.lblOverlayUnderWithdrawalFilter.Name = "lblOverlayUnderWithdrawalFilter";
			this.lblOverlayUnderWithdrawalFilter.Size = new System.Drawing.Size(176, 23);
			this.lblOverlayUnderWithdrawalFilter.StyleSetName = "DialogPanel";
			this.lblOverlayUnderWithdrawalFilter.TabIndex = 656;
			this.lblOverlayUnderWithdrawalFilter.Text = "Under medicine withdrawal";
			this.lblOverlayUnderWithdrawalFilter.Click += new System.EventHandler(this.lblUnderWithdrawalFilter_Click);
			// 
			// lblOverlayDueToCalf
			// 
			appearance1.BorderColor = System.Drawing.Color.Silver;
			this.lblOverlayDueToCalf.Appearance = appearance1;
			this.lblOverlayDueToCalf.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblOverlayDueToCalf.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOverlayDueToCalf.Location = new System.Drawing.Point(8, 120);
			this.lblOverlayDueToCalf.Name = "lblOverlayDueToCalf";
			this.lblOverlayDueToCalf.Size = new System.Drawing.Size(23, 23);
			this.lblOverlayDueToCalf.StyleSetName = "Custom";
			this.lblOverlayDueToCalf.TabIndex = 677;
			this.lblOverlayDueToCalf.Click += new System.EventHandler(this.lblDueToCalf_Click);
			// 
			// lblOverlayApproachingMonths
			// 
			appearance2.BorderColor = System.Drawing.Color.Silver;
			this.lblOverlayApproachingMonths.Appearance = appearance2;
			this.lblOverlayApproachingMonths.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblOverlayApproachingMonths.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOverlayApproachingMonths.Location = new System.Drawing.Point(8, 96);
			this.lblOverlayApproachingMonths.Name = "lblOverlayApproachingMonths";
			this.lblOverlayApproachingMonths.Size = new System.Drawing.Size(23, 23);
			this.lblOverlayApproachingMonths.StyleSetName = "Custom";
			this.lblOverlayApproachingMonths.TabIndex = 676;
			this.lblOverlayApproachingMonths.Click += new System.EventHandler(this.lblApproachingMonths_Click);
			// 
			// lblFlag3
			// 
			appearance3.BorderColor = System.Drawing.Color.Silver;
			this.lblFlag3.Appearance = appearance3;
			this.lblFlag3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblFlag3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblFlag3.Location = new System.Drawing.Point(23, 192);
			this.lblFlag3.Name = "lblFlag3";
			this.lblFlag3.Size = new System.Drawing.Size(8, 23);
			this.lblFlag3.StyleSetName = "Custom";
			this.lblFlag3.TabIndex = 675;
			this.lblFlag3.Click += new System.EventHandler(this.lblFlag_Click);
			// 
			// lblFlag2
			// 
			appearance4.BorderColor = System.Drawing.Color.Silver;
			this.lblFlag2.Appearance = appearance4;
			this.lblFlag2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblFlag2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblFlag2.Location = new System.Drawing.Point(15, 192);
			this.lblFlag2.Name = "lblFlag2";
			this.lblFlag2.Size = new System.Drawing.Size(9, 23);
			this.lblFlag2.StyleSetName = "Custom";
			this.lblFlag2.TabIndex = 674;
			this.lblFlag2.Click += new System.EventHandler(this.lblFlag_Click);
			// 
			// lblFlag1
			// 
			appearance5.BorderColor = System.Drawing.Color.Silver;
			this.lblFlag1.Appearance = appearance5;
			this.lblFlag1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblFlag1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblFlag1.Location = new System.Drawing.Point(8, 192);
			this.lblFlag1.Name = "lblFlag1";
			this.lblFlag1.Size = new System.Drawing.Size(8, 23);
			this.lblFlag1.StyleSetName = "Custom";
			this.lblFlag1.TabIndex = 673;
			this.lblFlag1.Click += new System.EventHandler(this.lblFlag_Click);
			// 
			// lblOverlayOffFarm
			// 
			appearance6.BorderColor = System.Drawing.Color.Silver;
			this.lblOverlayOffFarm.Appearance = appearance6;
			this.lblOverlayOffFarm.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblOverlayOffFarm.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOverlayOffFarm.Location = new System.Drawing.Point(19, 72);
			this.lblOverlayOffFarm.Name = "lblOverlayOffFarm";
			this.lblOverlayOffFarm.Size = new System.Drawing.Size(12, 23);
			this.lblOverlayOffFarm.StyleSetName = "Custom";
			this.lblOverlayOffFarm.TabIndex = 672;
			this.lblOverlayOffFarm.Click += new System.EventHandler(this.lblOnFarm_Click);
			// 
			// lblOverlayOnFarm
			// 
			appearance7.BorderColor = System.Drawing.Color.Silver;
			this.lblOverlayOnFarm.Appearance = appearance7;
			this.lblOverlayOnFarm.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblOverlayOnFarm.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOverlayOnFarm.Location = new System.Drawing.Point(8, 72);
			this.lblOverlayOnFarm.Name = "lblOverlayOnFarm";
			this.lblOverlayOnFarm.Size = new System.Drawing.Size(12, 23);
			this.lblOverlayOnFarm.StyleSetName = "Custom";
			this.lblOverlayOnFarm.TabIndex = 671;
			this.lblOverlayOnFarm.Click += new System.EventHandler(this.lblOnFarm_Click);
			// 
			// lblOverlayUnderWithdrawal
			// 
			appearance8.BorderColor = System.Drawing.Color.Silver;
			this.lblOverlayUnderWithdrawal.Appearance = appearance8;
			this.lblOverlayUnderWithdrawal.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblOverlayUnderWithdrawal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOverlayUnderWithdrawal.Location = new System.Drawing.Point(8, 48);
			this.lblOverlayUnderWithdrawal.Name = "lblOverlayUnderWithdrawal";
			this.lblOverlayUnderWithdrawal.Size = new System.Drawing.Size(23, 23);
			this.lblOverlayUnderWithdrawal.StyleSetName = "Custom";
			this.lblOverlayUnderWithdrawal.TabIndex = 669;
			this.lblOverlayUnderWithdrawal.Click += new System.EventHandler(this.lblUnderWithdrawal_Click);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(1, 8);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(52, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 678;
			this.ultraLabel3.Text = "Mode:";
			// 
			// lblNotCalved
			// 
			appearance9.BorderColor = System.Drawing.Color.Silver;
			this.lblNotCalved.Appearance = appearance9;
			this.lblNotCalved.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblNotCalved.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblNotCalved.Location = new System.Drawing.Point(8, 144);
			this.lblNotCalved.Name = "lblNotCalved";
			this.lblNotCalved.Size = new System.Drawing.Size(23, 23);
			this.lblNotCalved.StyleSetName = "Custom";
			this.lblNotCalved.TabIndex = 679;
			this.lblNotCalved.Click += new System.EventHandler(this.lblNotCalved_Click);
			// 
			// lblNotCalvedFilter
			// 
			this.lblNotCalvedFilter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblNotCalvedFilter.Location = new System.Drawing.Point(40, 144);
			this.lblNotCalvedFilter.Name = "lblNotCalvedFilter";
			this.lblNotCalvedFilter.Size = new System.Drawing.Size(168, 23);
			this.lblNotCalvedFilter.StyleSetName = "DialogPanel";
			this.lblNotCalvedFilter.TabIndex = 680;
			this.lblNotCalvedFilter.Text = "Cows not calved recently";
			this.lblNotCalvedFilter.Click += new System.EventHandler(this.lblNotCalvedFilter_Click);
			// 
			// lblToCullFilter
			// 
			this.lblToCullFilter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblToCullFilter.Location = new System.Drawing.Point(40, 168);
			this.lblToCullFilter.Name = "lblToCullFilter";
			this.lblToCullFilter.Size = new System.Drawing.Size(168, 23);
			this.lblToCullFilter.StyleSetName = "DialogPanel";
			this.lblToCullFilter.TabIndex = 681;
			this.lblToCullFilter.Text = "To cull";
			this.lblToCullFilter.Click += new System.EventHandler(this.lblToCullFilter_Click);
			// 
			// lblToCull
			// 
			appearance10.BorderColor = System.Drawing.Color.Silver;
			this.lblToCull.Appearance = appearance10;
			this.lblToCull.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblToCull.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblToCull.Location = new System.Drawing.Point(8, 168);
			this.lblToCull.Name = "lblToCull";
			this.lblToCull.Size = new System.Drawing.Size(23, 23);
			this.lblToCull.StyleSetName = "Custom";
			this.lblToCull.TabIndex = 682;
			this.lblToCull.Click += new System.EventHandler(this.lblToCull_Click);
			// 
			// lblFlagsFilter
			// 
			this.lblFlagsFilter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblFlagsFilter.Location = new System.Drawing.Point(40, 192);
			this.lblFlagsFilter.Name = "lblFlagsFilter";
			this.lblFlagsFilter.Size = new System.Drawing.Size(168, 23);
			this.lblFlagsFilter.StyleSetName = "DialogPanel";
			this.lblFlagsFilter.TabIndex = 683;
			this.lblFlagsFilter.Text = "Flags";
			this.lblFlagsFilter.Click += new System.EventHandler(this.lblFlagsFilter_Click);
			// 
			// lblPelvic
			// 
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.lblPelvic.Appearance = appearance11;
			this.lblPelvic.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblPelvic.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPelvic.Location = new System.Drawing.Point(8, 216);
			this.lblPelvic.Name = "lblPelvic";
			this.lblPelvic.Size = new System.Drawing.Size(23, 23);
			this.lblPelvic.StyleSetName = "Custom";
			this.lblPelvic.TabIndex = 682;
			this.lblPelvic.Click += new System.EventHandler(this.lblPelvic_Click);
			// 
			// lblPelvicFilter
			// 
			this.lblPelvicFilter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPelvicFilter.Location = new System.Drawing.Point(40, 216);
			this.lblPelvicFilter.Name = "lblPelvicFilter";
			this.lblPelvicFilter.Size = new System.Drawing.Size(168, 23);
			this.lblPelvicFilter.StyleSetName = "DialogPanel";
			this.lblPelvicFilter.TabIndex = 683;
			this.lblPelvicFilter.Text = "Pelvic measurement";
			this.lblPelvicFilter.Click += new System.EventHandler(this.lblPelvicFilter_Click);
			// 
			// lblTbTestFilter
			// 
			this.lblTbTestFilter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTbTestFilter.Location = new System.Drawing.Point(40, 264);
			this.lblTbTestFilter.Name = "lblTbTestFilter";
			this.lblTbTestFilter.Size = new System.Drawing.Size(168, 23);
			this.lblTbTestFilter.StyleSetName = "DialogPanel";
			this.lblTbTestFilter.TabIndex = 685;
			this.lblTbTestFilter.Text = "Pre-movement TB test";
			this.lblTbTestFilter.Click += new System.EventHandler(this.lblTbTestFilter_Click);
			// 
			// lblTbTestReady
			// 
			appearance12.BorderColor = System.Drawing.Color.Silver;
			this.lblTbTestReady.Appearance = appearance12;
			this.lblTbTestReady.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblTbTestReady.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTbTestReady.Location = new System.Drawing.Point(8, 264);
			this.lblTbTestReady.Name = "lblTbTestReady";
			this.lblTbTestReady.Size = new System.Drawing.Size(12, 23);
			this.lblTbTestReady.StyleSetName = "Custom";
			this.lblTbTestReady.TabIndex = 684;
			this.lblTbTestReady.Click += new System.EventHandler(this.lblTbTest_Click);
			// 
			// lblOverlayDueToCalf2
			// 
			appearance13.BorderColor = System.Drawing.Color.Silver;
			this.lblOverlayDueToCalf2.Appearance = appearance13;
			this.lblOverlayDueToCalf2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblOverlayDueToCalf2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOverlayDueToCalf2.Location = new System.Drawing.Point(19, 120);
			this.lblOverlayDueToCalf2.Name = "lblOverlayDueToCalf2";
			this.lblOverlayDueToCalf2.Size = new System.Drawing.Size(12, 23);
			this.lblOverlayDueToCalf2.StyleSetName = "Custom";
			this.lblOverlayDueToCalf2.TabIndex = 672;
			this.lblOverlayDueToCalf2.Click += new System.EventHandler(this.lblDueToCalf_Click);
			// 
			// lblManagementColour
			// 
			appearance14.BackColor = System.Drawing.Color.Red;
			appearance14.BorderColor = System.Drawing.Color.Silver;
			this.lblManagementColour.Appearance = appearance14;
			this.lblManagementColour.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblManagementColour.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblManagementColour.Location = new System.Drawing.Point(8, 288);
			this.lblManagementColour.Name = "lblManagementColour";
			this.lblManagementColour.Size = new System.Drawing.Size(13, 12);
			this.lblManagementColour.StyleSetName = "Custom";
			this.lblManagementColour.TabIndex = 686;
			// 
			// lblManagementColourFilter
			// 
			this.lblManagementColourFilter.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblManagementColourFilter.Location = new System.Drawing.Point(40, 288);
			this.lblManagementColourFilter.Name = "lblManagementColourFilter";
			this.lblManagementColourFilter.Size = new System.Drawing.Size(168, 23);
			this.lblManagementColourFilter.StyleSetName = "DialogPanel";
			this.lblManagementColourFilter.TabIndex = 685;
			this.lblManagementColourFilter.Text = "Management Tag Colour";
			// 
			// ultraLabel1
			// 
			appearance15.BackColor = System.Drawing.Color.Green;
			appearance15.BorderColor = System.Drawing.Color.Silver;
			this.ultraLabel1.Appearance = appearance15;
			this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
			this.ultraLabel1.Location = new System.Drawing.Point(8, 299);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(13, 13);
			this.ultraLabel1.StyleSetName = "Custom";
			this.ultraLabel1.TabIndex = 686;
			// 
			// ultraLabel4
			// 
			appearance16.BackColor = System.Drawing.Color.Blue;
			appearance16.BorderColor = System.Drawing.Color.Silver;
			this.ultraLabel4.Appearance = appearance16;
			this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Default;
			this.ultraLabel4.Location = new System.Drawing.Point(20, 288);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(12, 12);
			this.ultraLabel4.StyleSetName = "Custom";
			this.ultraLabel4.TabIndex = 686;
			// 
			// ultraLabel5
			// 
			appearance17.BackColor = System.Drawing.Color.Yellow;
			appearance17.BorderColor = System.Drawing.Color.Silver;
			this.ultraLabel5.Appearance = appearance17;
			this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Default;
			this.ultraLabel5.Location = new System.Drawing.Point(20, 299);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(12, 13);
			this.ultraLabel5.StyleSetName = "Custom";
			this.ultraLabel5.TabIndex = 686;
			// 
			// lblTbTestExpiring
			// 
			appearance18.BorderColor = System.Drawing.Color.Silver;
			this.lblTbTestExpiring.Appearance = appearance18;
			this.lblTbTestExpiring.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblTbTestExpiring.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTbTestExpiring.Location = new System.Drawing.Point(19, 264);
			this.lblTbTestExpiring.Name = "lblTbTestExpiring";
			this.lblTbTestExpiring.Size = new System.Drawing.Size(12, 23);
			this.lblTbTestExpiring.StyleSetName = "Custom";
			this.lblTbTestExpiring.TabIndex = 687;
			this.lblTbTestExpiring.Click += new System.EventHandler(this.lblTbTest_Click);
			// 
			// lblScrotalFilter
			// 
			this.lblScrotalFilter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblScrotalFilter.Location = new System.Drawing.Point(40, 240);
			this.lblScrotalFilter.Name = "lblScrotalFilter";
			this.lblScrotalFilter.Size = new System.Drawing.Size(168, 23);
			this.lblScrotalFilter.StyleSetName = "DialogPanel";
			this.lblScrotalFilter.TabIndex = 689;
			this.lblScrotalFilter.Text = "Scrotal measurement";
			this.lblScrotalFilter.Click += new System.EventHandler(this.lblScrotalFilter_Click);
			// 
			// lblScrotalSizeUnder
			// 
			appearance19.BorderColor = System.Drawing.Color.Silver;
			this.lblScrotalSizeUnder.Appearance = appearance19;
			this.lblScrotalSizeUnder.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblScrotalSizeUnder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblScrotalSizeUnder.Location = new System.Drawing.Point(19, 240);
			this.lblScrotalSizeUnder.Name = "lblScrotalSizeUnder";
			this.lblScrotalSizeUnder.Size = new System.Drawing.Size(12, 23);
			this.lblScrotalSizeUnder.StyleSetName = "Custom";
			this.lblScrotalSizeUnder.TabIndex = 690;
			this.lblScrotalSizeUnder.Click += new System.EventHandler(this.lblScrotalSize_Click);
			// 
			// lblScrotalSizeOver
			// 
			appearance20.BorderColor = System.Drawing.Color.Silver;
			this.lblScrotalSizeOver.Appearance = appearance20;
			this.lblScrotalSizeOver.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblScrotalSizeOver.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblScrotalSizeOver.Location = new System.Drawing.Point(8, 240);
			this.lblScrotalSizeOver.Name = "lblScrotalSizeOver";
			this.lblScrotalSizeOver.Size = new System.Drawing.Size(23, 23);
			this.lblScrotalSizeOver.StyleSetName = "Custom";
			this.lblScrotalSizeOver.TabIndex = 691;
			this.lblScrotalSizeOver.Click += new System.EventHandler(this.lblScrotalSize_Click);
			// 
			// frmOverlay
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
			this.ClientSize = new System.Drawing.Size(244, 320);
			this.Controls.Add(this.lblScrotalSizeUnder);
			this.Controls.Add(this.lblScrotalSizeOver);
			this.Controls.Add(this.lblScrotalFilter);
			this.Controls.Add(this.lblTbTestExpiring);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.lblManagementColour);
			this.Controls.Add(this.lblManagementColourFilter);
			this.Controls.Add(this.lblTbTestFilter);
			this.Controls.Add(this.lblTbTestReady);
			this.Controls.Add(this.lblPelvicFilter);
			this.Controls.Add(this.lblFlagsFilter);
			this.Controls.Add(this.lblPelvic);
			this.Controls.Add(this.lblToCull);
			this.Controls.Add(this.lblToCullFilter);
			this.Controls.Add(this.lblNotCalvedFilter);
			this.Controls.Add(this.lblNotCalved);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.lblOverlayApproachingMonths);
			this.Controls.Add(this.lblFlag3);
			this.Controls.Add(this.lblFlag2);
			this.Controls.Add(this.lblFlag1);
			this.Controls.Add(this.lblOverlayDueToCalf2);
			this.Controls.Add(this.lblOverlayOffFarm);
			this.Controls.Add(this.lblOverlayOnFarm);
			this.Controls.Add(this.lblOverlayUnderWithdrawal);
			this.Controls.Add(this.lblOverlayDueToCalfFilter);
			this.Controls.Add(this.lblOverlayApproachingMonthsFilter);
			this.Controls.Add(this.lblOverlayOnFarmFilter);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ddOverlayMode);
			this.Controls.Add(this.lblOverlayUnderWithdrawalFilter);
			this.Controls.Add(this.lblOverlayDueToCalf);
			this.Controls.Add(this.pnlOverlayRows);
			this.Controls.Add(this.pnlOverlayCells);
			this.Font = new System.Drawing.Font("Arial", 10F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOverlay";
			this.Opacity = 0.65D;
			this.ShowInTaskbar = false;
			this.Text = "Grid Overlays";
			((System.ComponentModel.ISupportInitialize)(this.ddOverlayMode)).EndInit();
			this.pnlOverlayRows.ClientArea.ResumeLayout(false);
			this.pnlOverlayRows.ResumeLayout(false);
			this.pnlOverlayCells.ClientArea.ResumeLayout(false);
			this.pnlOverlayCells.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkScrotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkManagementTagColour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTbTest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPelvic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFlags)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkToCull)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNotCalved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDueToCalf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkApproachingMonths)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOnFarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUnderWithdrawal)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
