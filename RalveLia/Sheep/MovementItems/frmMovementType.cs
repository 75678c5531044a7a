/*
 * Lets the user pick a source and destination location, and optionally a flock on each side, then
 * suggests an integer movement type code from that choice. Changes to the four drop-downs update
 * the holding labels and flock panels, then call CheckAnswer. CheckAnswer validates the selections
 * in a fixed order and only then calls SuggestType. Both methods report through Result, which
 * renders an HTML message in lblResult. MovementType is the state they share: -1 until a
 * suggestion succeeds. Clicking the result accepts the suggestion, and the override panel lets the
 * user set a code directly.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Sheep;
using Infragistics.Win;
using ValraLin;

using Appearance = Infragistics.Win.Appearance;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.MovementItems
{
	public class frmMovementType : ValraLin.Forms.EditForm
	{
		/// <summary>
		/// Silver italic look given to the holding labels when the chosen location has no holding
		/// name and is shown as "(external)"; disposed in OnDispose.
		/// </summary>
		private readonly Appearance	unknown;

		#region Constructors...
		/// <summary>Initialises a new instance.</summary>
		public frmMovementType()
		{
			this.InitializeComponent();
			
			// Set controls...
			this.SetHeader("Movement Type");

			this.unknown								= new Appearance();
			this.unknown.ForeColor						= Color.Silver;
			this.unknown.FontData.Italic				= DefaultableBoolean.True;

			// -1 means no type has been chosen, and lblResult_Click refuses to close the dialog
			// while it holds that value.
			this.MovementType								= -1;

			// Set images...
			this.btnOverride.LoadImages(ValraLin.Images.Size24x24.Normal.TaskList, ValraLin.Images.Size24x24.Hot.TaskList);
			// Blue is the image the click handlers pair with the All filter, so both toggles start
			// out showing that state.
			this.btnOnFarmFrom.LoadImages(Images.Size20x20.Normal.FilterBlue, Images.Size20x20.Hot.FilterBlue);
			this.btnOnFarmTo.LoadImages(Images.Size20x20.Normal.FilterBlue, Images.Size20x20.Hot.FilterBlue);

			// The flock panels stay hidden until the value-changed handlers see a location with a
			// named holding.
			this.pnlFlockFrom.Visible = false;
			this.pnlFlockTo.Visible = false;

			// With exactly one flock, both flock drop-downs are preset to it, so the user never
			// has to pick it. An empty Flocks list falls back to -1 through the null-conditional
			// and the ?? operator.
			if (this.ddFlockFrom.FlockCount == 1)
			{
				this.ddFlockTo.FlockId = this.ddFlockFrom.FlockId = this.ddFlockFrom.Flocks.FirstOrDefault()?.FlockId ?? -1;
			}

		}
		#endregion

		#region Properties...
		/// <summary>
		/// Written only by CheckAnswer and Override.
		/// </summary>
		public int MovementType { get; private set; }

		/// <summary>
		/// These read straight from the drop-downs, so after Override they return the cleared -1
		/// values.
		/// </summary>
		public int MovedFrom			{ get { return this.ddMovedFrom.LocationId; } }
		public int MovedTo				{ get { return this.ddMovedTo.LocationId; } }
		public int FlockFrom			{ get { return this.ddFlockFrom.FlockId; } }
		public int FlockTo				{ get { return this.ddFlockTo.FlockId; } }
		#endregion

		#region Methods...
		#region Overrides
		/// <summary>Releases the resources used by the form.</summary>
		protected override void OnDispose(bool disposing)
		{
			base.OnDispose(disposing);

			// The appearance is created in the constructor rather than by the designer, so it must
			// be released here.
			this.unknown?.Dispose();
		}

		#endregion

		/// <summary>
		/// Recomputes MovementType from the current selections. The first failing check writes its
		/// prompt and returns, leaving the value at -1. A HoldingId of -1 is treated as an external
		/// location, which needs no flock.
		/// </summary>
		private void CheckAnswer()
		{
			// Reset first so that every early return leaves nothing to accept.
			this.MovementType = -1;

			if (this.ddMovedFrom.Empty && this.ddMovedTo.Empty)
			{
				this.Result(Color.White, "Movement Type", "Please select the location moved to and the location moved from.", string.Empty);
				return;
			}

			if (this.ddMovedFrom.Empty)
			{
				var message = "Please select the location moved from";
				// A flock is only asked for on a side whose location belongs to a holding.
				if (this.ddMovedTo.HoldingId != -1 && this.ddFlockTo.Empty)
				{
					message += " and flock moved to";
				}
				
				this.Result(Color.White, "Movement Type", message + ".", string.Empty);
				return;
			}

			if (this.ddMovedTo.Empty)
			{
				var message = "Please select the location moved to";
				if (this.ddMovedFrom.HoldingId != -1 && this.ddFlockFrom.Empty)
				{
					message += " and flock moved from";
				}

				this.Result(Color.White, "Movement Type", message + ".", string.Empty);
				return;
			}

			var requestFromFlock	= this.ddMovedFrom.HoldingId != -1 && this.ddFlockFrom.Empty;
			var requestToFlock		= this.ddMovedTo.HoldingId != -1 && this.ddFlockTo.Empty;

			// At least one side must be a holding before SuggestType can classify the movement.
			if (this.ddMovedFrom.HoldingId == -1 && this.ddMovedTo.HoldingId == -1)
			{
				this.Result(Color.White, "Movement Type", "The location from and to cannot both be external locations.", string.Empty);
				return;
			} 
			
			// Example: the same location with flock 3 on both sides stops here, while flocks 3 and
			// 4 continue on to SuggestType.
			if (this.ddMovedFrom.LocationId == this.ddMovedTo.LocationId && this.ddFlockFrom.FlockId == this.ddFlockTo.FlockId)
			{
				this.Result(Color.White, "Movement Type", "The sheep have not changed location or flock. No movement records are needed.", string.Empty);
				return;
			}
			
			if (requestFromFlock && requestToFlock)
			{
				this.Result(Color.White, "Movement Type", "Please select the flock moved from and flock moved to.", string.Empty);
				return;
			}
			
			if (requestFromFlock)
			{
				this.Result(Color.White, "Movement Type", "Please select the flock moved from.", string.Empty);
				return;
			}
			
			if (requestToFlock)
			{
				this.Result(Color.White, "Movement Type", "Please select the flock moved to.", string.Empty);
				return;
			}

			this.MovementType = this.SuggestType();
		}

		/// <summary>Suggests the type of movement based upon the locations and flocks that were selected.</summary>
		/// <returns>The movement type, or -1 when it cannot be worked out.</returns>
		private int SuggestType()
		{
			// The caller has already ruled out the case of the same location with the same flock.
			// Example: holding 5 on both sides with the same flock means the locations differ, so
			// the result is 120 (internal movement). Holding 5 to -1 gives 131, and -1 to 5 gives
			// 111.
			var from = this.ddMovedFrom.HoldingId;
			var to = this.ddMovedTo.HoldingId;

			if (from == to && this.ddFlockFrom.FlockId == this.ddFlockTo.FlockId)
			{
				this.Result(Color.PaleGreen, "Internal Movement", "Using the information entered RalveLia suggests this is an internal movement within a holding.", "CLICK HERE to create an internal movement");
				return 120;
			}

			if (from == to)
			{
				this.Result(Color.PaleGreen, "Flock Transfer", "Using the information entered RalveLia suggests this is a flock transfer within a holding.", "CLICK HERE to create a flock transfer");
				return 7;
			}

			if (from != -1 && to != -1)
			{
				this.Result(Color.PaleGreen, "Holding to Holding Movement", "Using the information entered RalveLia suggests this is a holding to holding movement.", "CLICK HERE to create a holding to holding movement");
				return 132;
			}

			if (from != -1)
			{
				this.Result(Color.PaleGreen, "Movement Off", "Using the information entered RalveLia suggests this is a movement off your holding.", "CLICK HERE to create a movement off");
				return 131;
			}

			if (to != -1)
			{
				this.Result(Color.PaleGreen, "Movement On", "Using the information entered RalveLia suggests this is a movement onto your holding.", "CLICK HERE to create a movement on");
				return 111;
			}

			// Reached only when both holdings are -1.
			this.Result(Color.FromArgb(255, 181, 181), "Movement Type", "Farm Matter cannot calculate your movement type", string.Empty);

			return -1;
		}

		/// <summary>
		/// Clears all four selections and closes the dialog with OK using the chosen code. The code
		/// is assigned after the clearing, because any CheckAnswer run by the drop-downs' change
		/// events would reset it to -1.
		/// </summary>
		private void Override(int eventType)
		{
			this.ddMovedFrom.LocationId = -1;
			this.ddMovedTo.LocationId = -1;
			this.ddFlockFrom.FlockId = -1;
			this.ddFlockTo.FlockId = -1;

			this.MovementType = eventType;
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Each text is HTML-encoded so characters such as &amp; or &lt; in names cannot break the
		/// markup. A hand cursor is shown only when there is click text, which marks a result that
		/// can be accepted.
		/// </summary>
		private void Result(Color colour, string title, string description, string clickText)
		{
			this.lblResult.Appearance.BackColor = colour;
			this.lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold; text-decoration:underline;\"><span style=\"color:Black;\"><br/>" + WebUtility.HtmlEncode(title) + "<br/><br/></span><span style=\"font-weight:normal; text-decoration:none;\"><span style=\"color:Black;\">" + WebUtility.HtmlEncode(description) +
								   "<span style=\"font-weight:bold;\"><br/><br/>" + WebUtility.HtmlEncode(clickText) + "<br/></span></span>" +
								   "<br/></span></span></p>";
			this.lblResult.Appearance.Cursor = clickText == string.Empty ? Cursors.Default : Cursors.Hand;
		}

		#region Event handlers
		#region Controls
		private void ddMovedFrom_ValueChanged(object sender, EventArgs e)
		{
			if (this.ddMovedFrom.Empty)
			{
				this.lblHoldingFrom.Text = string.Empty;
				this.pnlFlockFrom.Visible = false;
			}
			else
			{
				// Ampersands are doubled so a holding name shows them literally instead of reading
				// them as mnemonic prefixes.
				var holding = this.ddMovedFrom.GetHoldingName().Replace("&", "&&");

				// An empty holding name marks an external location, so no flock can be chosen on
				// this side.
				if (holding == string.Empty)
				{
					this.lblHoldingFrom.Text = "(external)";
					this.lblHoldingFrom.Appearance = this.unknown;
					this.pnlFlockFrom.Visible = false;
				}
				else
				{
					this.lblHoldingFrom.Text = holding;
					// Null restores the label's default look after the external style was used.
					this.lblHoldingFrom.Appearance = null;
					this.pnlFlockFrom.Visible = true;
				}
			}

			// Runs after the labels and panel are updated, so the prompt matches what is visible.
			this.CheckAnswer();
		}

		/// <summary>
		/// Mirrors ddMovedFrom_ValueChanged for the destination side.
		/// </summary>
		private void ddMovedTo_ValueChanged(object sender, EventArgs e)
		{
			if (this.ddMovedTo.Empty)
			{
				this.lblHoldingTo.Text = string.Empty;
				this.pnlFlockTo.Visible = false;
			}
			else
			{
				var holding = this.ddMovedTo.GetHoldingName().Replace("&", "&&");

				if (holding == string.Empty)
				{
					this.lblHoldingTo.Text = "(external)";
					this.lblHoldingTo.Appearance = this.unknown;
					this.pnlFlockTo.Visible = false;
				}
				else
				{
					this.lblHoldingTo.Text = holding;
					this.lblHoldingTo.Appearance = null;
					this.pnlFlockTo.Visible = true;
				}
			}

			this.CheckAnswer();
		}

		/// <summary>
		/// A flock change can only alter the result, so the answer is simply re-checked.
		/// </summary>
		private void ddFlockFrom_ValueChanged(object sender, EventArgs e)
		{
			this.CheckAnswer();
		}

		private void ddFlockTo_ValueChanged(object sender, EventArgs e)
		{
			CheckAnswer();
		}

		/// <summary>
		/// Toggles the location list between OnFarm and All. The button image shows the new state:
		/// green for OnFarm, blue for All.
		/// </summary>
		private void btnOnFarmFrom_Click(object sender, EventArgs e)
		{
			if (this.ddMovedFrom.FilterCategory == LocationFilterCategory.OnFarm)
			{
				this.btnOnFarmFrom.LoadImages(Images.Size20x20.Normal.FilterBlue, Images.Size20x20.Hot.FilterBlue);
				this.ddMovedFrom.FilterCategory = LocationFilterCategory.All;
			}
			else
			{
				this.btnOnFarmFrom.LoadImages(Images.Size20x20.Normal.FilterGreen, Images.Size20x20.Hot.FilterGreen);
				this.ddMovedFrom.FilterCategory = LocationFilterCategory.OnFarm;				
			}
		}

		private void btnOnFarmTo_Click(object sender, EventArgs e)
		{
			if (this.ddMovedTo.FilterCategory == LocationFilterCategory.OnFarm)
			{
				this.btnOnFarmTo.LoadImages(Images.Size20x20.Normal.FilterBlue, Images.Size20x20.Hot.FilterBlue);
				this.ddMovedTo.FilterCategory = LocationFilterCategory.All;
			}
			else
			{
				this.btnOnFarmTo.LoadImages(Images.Size20x20.Normal.FilterGreen, Images.Size20x20.Hot.FilterGreen);
				this.ddMovedTo.FilterCategory = LocationFilterCategory.OnFarm;				
			}
		}

		/// <summary>
		/// Routes KeyUp from the four drop-downs to the inherited NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}
		#endregion

		/// <summary>
		/// Prompt and error messages leave MovementType at -1, so clicking them does nothing.
		/// </summary>
		private void lblResult_Click(object sender, EventArgs e)
		{
			if (this.MovementType != -1)
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Only shows the panel; a code is set when one of its buttons is pressed.
		/// </summary>
		private void btnOverride_Click(object sender, EventArgs e)
		{
			this.pnlOverride.Visible = true;
		}

		/// <summary>
		/// Each override button passes the code that SuggestType returns for the matching message:
		/// Off 131, On 111, Holding to Holding 132, Flock Transfer 7.
		/// </summary>
		private void btnOverrideOff_Click(object sender, EventArgs e)
		{
			this.Override(131);
		}

		private void btnOverrideOn_Click(object sender, EventArgs e)
		{
			this.Override(111);
		}

		private void btnOverrideHolding_Click(object sender, EventArgs e)
		{
			this.Override(132);
		}

		private void btnOverrideTransfer_Click(object sender, EventArgs e)
		{
			this.Override(7);
		}

		/// <summary>
		/// Hides the panel and leaves the selections and MovementType untouched.
		/// </summary>
		private void btnOverrideCancel_Click(object sender, EventArgs e)
		{
			this.pnlOverride.Visible = false;
		}
		#endregion

		#endregion

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private ValraLin.Controls.Buttons.ImageButton imageButton5;
		private Infragistics.Win.Misc.UltraPanel pnlLocations;
		private ValraLin.Controls.DialogSectionHeader hdrLocations;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel lblHoldingFrom;
		private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
		private Infragistics.Win.Misc.UltraLabel lblMovedFrom;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlockFrom;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picArrow;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlockTo;
		private Infragistics.Win.Misc.UltraLabel lblMovedTo;
		private Infragistics.Win.Misc.UltraLabel lblHoldingTo;
		private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		/// <summary>
		/// Its Value is replaced with formatted HTML by Result each time the answer is checked.
		/// </summary>
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblResult;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraPanel pnlFlockFrom;
		private Infragistics.Win.Misc.UltraPanel pnlFlockTo;
		private ValraLin.Controls.Buttons.ImageButton btnOverride;
		private Infragistics.Win.Misc.UltraPanel pnlOverride;
		protected Infragistics.Win.Misc.UltraButton btnOverrideTransfer;
		protected Infragistics.Win.Misc.UltraButton btnOverrideHolding;
		protected Infragistics.Win.Misc.UltraButton btnOverrideOn;
		protected Infragistics.Win.Misc.UltraButton btnOverrideOff;
		protected Infragistics.Win.Misc.UltraButton btnOverrideCancel;
		protected ValraLin.Controls.Buttons.ImageButton btnOnFarmFrom;
		protected ValraLin.Controls.Buttons.ImageButton btnOnFarmTo;

		/// <summary>Clean up any resources being used.</summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer's component container. The custom appearance is disposed
			// separately in OnDispose.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the two side-by-side location sections, the recommendation area and the hidden
		/// override panel. It wires each drop-down's ValueChanged and KeyUp events to the handlers
		/// above. pnlOverride is added last and moved to child index 0 so that it shows above the
		/// other panels.
		/// </summary>
		private void InitializeComponent()
		{
			Appearance appearance1 = new Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, DefaultableBoolean.Default);
			Appearance appearance2 = new Appearance();
			Appearance appearance3 = new Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, DefaultableBoolean.Default);
			Appearance appearance4 = new Appearance();
			Appearance appearance5 = new Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMovementType));
			Appearance appearance6 = new Appearance();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.pnlFlockFrom = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ddFlockFrom = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
			this.pnlLocations = new Infragistics.Win.Misc.UltraPanel();
			this.btnOnFarmFrom = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.lblHoldingFrom = new Infragistics.Win.Misc.UltraLabel();
			this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.lblMovedFrom = new Infragistics.Win.Misc.UltraLabel();
			this.hdrLocations = new ValraLin.Controls.DialogSectionHeader();
			this.imageButton5 = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.picArrow = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.pnlFlockTo = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ddFlockTo = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.btnOnFarmTo = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblMovedTo = new Infragistics.Win.Misc.UltraLabel();
			this.lblHoldingTo = new Infragistics.Win.Misc.UltraLabel();
			this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.lblResult = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.btnOverride = new ValraLin.Controls.Buttons.ImageButton();
			this.pnlOverride = new Infragistics.Win.Misc.UltraPanel();
			this.btnOverrideCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOverrideTransfer = new Infragistics.Win.Misc.UltraButton();
			this.btnOverrideHolding = new Infragistics.Win.Misc.UltraButton();
			this.btnOverrideOn = new Infragistics.Win.Misc.UltraButton();
			this.btnOverrideOff = new Infragistics.Win.Misc.UltraButton();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.pnlFlockFrom.ClientArea.SuspendLayout();
			this.pnlFlockFrom.SuspendLayout();
			this.pnlLocations.ClientArea.SuspendLayout();
			this.pnlLocations.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.pnlFlockTo.ClientArea.SuspendLayout();
			this.pnlFlockTo.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.pnlOverride.ClientArea.SuspendLayout();
			this.pnlOverride.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.ClientArea.Controls.Add(this.btnOverride);
			this.pnlButtons.Location = new System.Drawing.Point(0, 305);
			this.pnlButtons.Size = new System.Drawing.Size(775, 48);
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlFlockFrom);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlLocations);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrLocations);
			this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 112);
			this.pnlBasicDetails.TabIndex = 1;
			this.pnlBasicDetails.Tag = "1";
			// 
			// pnlFlockFrom
			// 
			this.pnlFlockFrom.ClientArea.Controls.Add(this.ultraLabel4);
			this.pnlFlockFrom.ClientArea.Controls.Add(this.ddFlockFrom);
			this.pnlFlockFrom.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFlockFrom.Location = new System.Drawing.Point(0, 80);
			this.pnlFlockFrom.Name = "pnlFlockFrom";
			this.pnlFlockFrom.Size = new System.Drawing.Size(368, 24);
			this.pnlFlockFrom.TabIndex = 2;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(8, 0);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 663;
			this.ultraLabel4.Text = "Flock From:";
			// 
			// ddFlockFrom
			// 
			this.ddFlockFrom.Location = new System.Drawing.Point(120, 0);
			this.ddFlockFrom.Name = "ddFlockFrom";
			this.ddFlockFrom.NullText = "select flock";
			this.ddFlockFrom.Size = new System.Drawing.Size(184, 23);
			this.ddFlockFrom.TabIndex = 1;
			this.ddFlockFrom.ValueChanged += new System.EventHandler(this.ddFlockFrom_ValueChanged);
			this.ddFlockFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// pnlLocations
			// 
			this.pnlLocations.ClientArea.Controls.Add(this.btnOnFarmFrom);
			this.pnlLocations.ClientArea.Controls.Add(this.ultraLabel9);
			this.pnlLocations.ClientArea.Controls.Add(this.lblHoldingFrom);
			this.pnlLocations.ClientArea.Controls.Add(this.ddMovedFrom);
			this.pnlLocations.ClientArea.Controls.Add(this.lblMovedFrom);
			this.pnlLocations.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlLocations.Location = new System.Drawing.Point(0, 24);
			this.pnlLocations.Name = "pnlLocations";
			this.pnlLocations.Size = new System.Drawing.Size(368, 56);
			this.pnlLocations.TabIndex = 1;
			// 
			// btnOnFarmFrom
			// 
			this.btnOnFarmFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnOnFarmFrom.Appearance = appearance1;
			this.btnOnFarmFrom.Location = new System.Drawing.Point(336, 8);
			this.btnOnFarmFrom.Name = "btnOnFarmFrom";
			this.btnOnFarmFrom.Size = new System.Drawing.Size(23, 23);
			this.btnOnFarmFrom.TabIndex = 685;
			ultraToolTipInfo3.ToolTipTextFormatted = "<span style=\"font-family:Arial; font-size:10pt;\">Toggles whether to fitler for <br/>On Farm locations.<br/><br/>Blue - All locations<br/>Green - On Farm locations<br/></span>";
			this.ToolTipController.SetUltraToolTip(this.btnOnFarmFrom, ultraToolTipInfo3);
			this.btnOnFarmFrom.Click += new System.EventHandler(this.btnOnFarmFrom_Click);
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel9.StyleSetName = "OptionalLabel";
			this.ultraLabel9.TabIndex = 661;
			this.ultraLabel9.Text = "Holding From:";
			// 
			// lblHoldingFrom
			// 
			this.lblHoldingFrom.Location = new System.Drawing.Point(120, 32);
			this.lblHoldingFrom.Name = "lblHoldingFrom";
			this.lblHoldingFrom.Size = new System.Drawing.Size(184, 23);
			this.lblHoldingFrom.StyleSetName = "DataDisplayLabelCustom";
			this.lblHoldingFrom.TabIndex = 660;
			// 
			// ddMovedFrom
			// 
			this.ddMovedFrom.Location = new System.Drawing.Point(120, 8);
			this.ddMovedFrom.Name = "ddMovedFrom";
			this.ddMovedFrom.Size = new System.Drawing.Size(216, 23);
			this.ddMovedFrom.TabIndex = 1;
			this.ddMovedFrom.ValueChanged += new System.EventHandler(this.ddMovedFrom_ValueChanged);
			this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblMovedFrom
			// 
			this.lblMovedFrom.Location = new System.Drawing.Point(8, 8);
			this.lblMovedFrom.Name = "lblMovedFrom";
			this.lblMovedFrom.Size = new System.Drawing.Size(104, 23);
			this.lblMovedFrom.StyleSetName = "MandatoryLabel";
			this.lblMovedFrom.TabIndex = 659;
			this.lblMovedFrom.Text = "Moved From:";
			// 
			// hdrLocations
			// 
			this.hdrLocations.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrLocations.Location = new System.Drawing.Point(0, 0);
			this.hdrLocations.Name = "hdrLocations";
			this.hdrLocations.Size = new System.Drawing.Size(368, 24);
			this.hdrLocations.TabIndex = 655;
			this.hdrLocations.Title = "Moved from";
			// 
			// imageButton5
			// 
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.imageButton5.Appearance = appearance2;
			this.imageButton5.ImageSize = new System.Drawing.Size(32, 32);
			this.imageButton5.Location = new System.Drawing.Point(560, 616);
			this.imageButton5.Name = "imageButton5";
			this.imageButton5.Padding = new System.Drawing.Size(2, 0);
			this.imageButton5.Size = new System.Drawing.Size(152, 40);
			this.imageButton5.TabIndex = 114;
			this.imageButton5.TabStop = false;
			this.imageButton5.Text = "Send passports";
			this.imageButton5.UseHotTracking = DefaultableBoolean.True;
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel2.ClientArea.Controls.Add(this.picArrow);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
			this.ultraPanel2.ClientArea.Controls.Add(this.pnlBasicDetails);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(775, 112);
			this.ultraPanel2.TabIndex = 1;
			this.ultraPanel2.Tag = "1";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel3.Location = new System.Drawing.Point(407, 24);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(1, 88);
			this.ultraLabel3.StyleSetName = "CustomControlDivider";
			this.ultraLabel3.TabIndex = 678;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel2.Location = new System.Drawing.Point(368, 24);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(1, 88);
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 677;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(368, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(40, 24);
			this.dialogSectionHeader1.TabIndex = 676;
			this.dialogSectionHeader1.Title = "";
			// 
			// picArrow
			// 
			this.picArrow.BorderShadowColor = System.Drawing.Color.Empty;
			this.picArrow.Image = resources.GetObject("picArrow.Image");
			this.picArrow.Location = new System.Drawing.Point(369, 54);
			this.picArrow.Name = "picArrow";
			this.picArrow.Size = new System.Drawing.Size(38, 31);
			this.picArrow.StyleSetName = "Borderless";
			this.picArrow.TabIndex = 675;
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.pnlFlockTo);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel4);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanel1.Location = new System.Drawing.Point(408, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(367, 112);
			this.ultraPanel1.TabIndex = 2;
			this.ultraPanel1.Tag = "1";
			// 
			// pnlFlockTo
			// 
			this.pnlFlockTo.ClientArea.Controls.Add(this.ultraLabel6);
			this.pnlFlockTo.ClientArea.Controls.Add(this.ddFlockTo);
			this.pnlFlockTo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFlockTo.Location = new System.Drawing.Point(0, 80);
			this.pnlFlockTo.Name = "pnlFlockTo";
			this.pnlFlockTo.Size = new System.Drawing.Size(367, 24);
			this.pnlFlockTo.TabIndex = 2;
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(8, 0);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel6.StyleSetName = "OptionalLabel";
			this.ultraLabel6.TabIndex = 665;
			this.ultraLabel6.Text = "Flock To:";
			// 
			// ddFlockTo
			// 
			this.ddFlockTo.Location = new System.Drawing.Point(120, 0);
			this.ddFlockTo.Name = "ddFlockTo";
			this.ddFlockTo.NullText = "select flock";
			this.ddFlockTo.Size = new System.Drawing.Size(184, 23);
			this.ddFlockTo.TabIndex = 1;
			this.ddFlockTo.ValueChanged += new System.EventHandler(this.ddFlockTo_ValueChanged);
			this.ddFlockTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraPanel4
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.btnOnFarmTo);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel4.ClientArea.Controls.Add(this.lblMovedTo);
			this.ultraPanel4.ClientArea.Controls.Add(this.lblHoldingTo);
			this.ultraPanel4.ClientArea.Controls.Add(this.ddMovedTo);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(367, 56);
			this.ultraPanel4.TabIndex = 1;
			// 
			// btnOnFarmTo
			// 
			this.btnOnFarmTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnOnFarmTo.Appearance = appearance3;
			this.btnOnFarmTo.Location = new System.Drawing.Point(336, 8);
			this.btnOnFarmTo.Name = "btnOnFarmTo";
			this.btnOnFarmTo.Size = new System.Drawing.Size(23, 23);
			this.btnOnFarmTo.TabIndex = 686;
			ultraToolTipInfo2.ToolTipTextFormatted = "<span style=\"font-family:Arial; font-size:10pt;\">Toggles whether to fitler for <br/>On Farm locations.<br/><br/>Blue - All locations<br/>Green - On Farm locations<br/></span>";
			this.ToolTipController.SetUltraToolTip(this.btnOnFarmTo, ultraToolTipInfo2);
			this.btnOnFarmTo.Click += new System.EventHandler(this.btnOnFarmTo_Click);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 663;
			this.ultraLabel1.Text = "Holding To:";
			// 
			// lblMovedTo
			// 
			this.lblMovedTo.Location = new System.Drawing.Point(8, 8);
			this.lblMovedTo.Name = "lblMovedTo";
			this.lblMovedTo.Size = new System.Drawing.Size(104, 23);
			this.lblMovedTo.StyleSetName = "MandatoryLabel";
			this.lblMovedTo.TabIndex = 658;
			this.lblMovedTo.Text = "Moved To:";
			// 
			// lblHoldingTo
			// 
			this.lblHoldingTo.Location = new System.Drawing.Point(120, 32);
			this.lblHoldingTo.Name = "lblHoldingTo";
			this.lblHoldingTo.Size = new System.Drawing.Size(184, 23);
			this.lblHoldingTo.StyleSetName = "DataDisplayLabelCustom";
			this.lblHoldingTo.TabIndex = 662;
			// 
			// ddMovedTo
			// 
			this.ddMovedTo.Location = new System.Drawing.Point(120, 8);
			this.ddMovedTo.Name = "ddMovedTo";
			this.ddMovedTo.Size = new System.Drawing.Size(216, 23);
			this.ddMovedTo.TabIndex = 1;
			this.ddMovedTo.ValueChanged += new System.EventHandler(this.ddMovedTo_ValueChanged);
			this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(367, 24);
			this.dialogSectionHeader2.TabIndex = 655;
			this.dialogSectionHeader2.Title = "Moved to";
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 160);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(775, 24);
			this.dialogSectionHeader3.TabIndex = 676;
			this.dialogSectionHeader3.Title = "Recommendation";
			// 
			// ultraPanel3
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.lblResult);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 184);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(775, 120);
			this.ultraPanel3.TabIndex = 677;
			// 
			// lblResult
			// 
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.FontData.BoldAsString = "False";
			appearance4.FontData.ItalicAsString = "False";
			appearance4.FontData.Name = "Arial";
			appearance4.FontData.SizeInPoints = 9.75F;
			appearance4.FontData.StrikeoutAsString = "False";
			appearance4.FontData.UnderlineAsString = "False";
			this.lblResult.Appearance = appearance4;
			this.lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblResult.Location = new System.Drawing.Point(0, 0);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size(775, 120);
			this.lblResult.StyleSetName = "Custom";
			this.lblResult.TabIndex = 679;
			this.lblResult.TabStop = true;
			this.lblResult.Value = resources.GetString("lblResult.Value");
			this.lblResult.Click += new System.EventHandler(this.lblResult_Click);
			// 
			// btnOverride
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnOverride.Appearance = appearance5;
			this.btnOverride.ImageSize = new System.Drawing.Size(24, 24);
			this.btnOverride.Location = new System.Drawing.Point(8, 8);
			this.btnOverride.Name = "btnOverride";
			this.btnOverride.Size = new System.Drawing.Size(32, 32);
			this.btnOverride.StyleSetName = "ImageButtonCustom";
			this.btnOverride.TabIndex = 670;
			this.btnOverride.TabStop = false;
			ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
			this.ToolTipController.SetUltraToolTip(this.btnOverride, ultraToolTipInfo1);
			this.btnOverride.UseHotTracking = DefaultableBoolean.True;
			this.btnOverride.Click += new System.EventHandler(this.btnOverride_Click);
			// 
			// pnlOverride
			// 
			this.pnlOverride.ClientArea.Controls.Add(this.btnOverrideCancel);
			this.pnlOverride.ClientArea.Controls.Add(this.btnOverrideTransfer);
			this.pnlOverride.ClientArea.Controls.Add(this.btnOverrideHolding);
			this.pnlOverride.ClientArea.Controls.Add(this.btnOverrideOn);
			this.pnlOverride.ClientArea.Controls.Add(this.btnOverrideOff);
			this.pnlOverride.Location = new System.Drawing.Point(40, 200);
			this.pnlOverride.Name = "pnlOverride";
			this.pnlOverride.Size = new System.Drawing.Size(176, 144);
			this.pnlOverride.StyleSetName = "DialogPanel";
			this.pnlOverride.TabIndex = 678;
			this.pnlOverride.Visible = false;
			// 
			// btnOverrideCancel
			// 
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
			this.btnOverrideCancel.Appearance = appearance6;
			this.btnOverrideCancel.Location = new System.Drawing.Point(8, 104);
			this.btnOverrideCancel.Name = "btnOverrideCancel";
			this.btnOverrideCancel.ShowFocusRect = false;
			this.btnOverrideCancel.ShowOutline = false;
			this.btnOverrideCancel.Size = new System.Drawing.Size(160, 32);
			this.btnOverrideCancel.StyleSetName = "Custom";
			this.btnOverrideCancel.TabIndex = 122;
			this.btnOverrideCancel.Text = "Cancel Override";
			this.btnOverrideCancel.Click += new System.EventHandler(this.btnOverrideCancel_Click);
			// 
			// btnOverrideTransfer
			// 
			this.btnOverrideTransfer.Location = new System.Drawing.Point(8, 72);
			this.btnOverrideTransfer.Name = "btnOverrideTransfer";
			this.btnOverrideTransfer.ShowFocusRect = false;
			this.btnOverrideTransfer.ShowOutline = false;
			this.btnOverrideTransfer.Size = new System.Drawing.Size(160, 32);
			this.btnOverrideTransfer.TabIndex = 121;
			this.btnOverrideTransfer.Text = "Flock Transfer";
			this.btnOverrideTransfer.Click += new System.EventHandler(this.btnOverrideTransfer_Click);
			// 
			// btnOverrideHolding
			// 
			this.btnOverrideHolding.Location = new System.Drawing.Point(8, 40);
			this.btnOverrideHolding.Name = "btnOverrideHolding";
			this.btnOverrideHolding.ShowFocusRect = false;
			this.btnOverrideHolding.ShowOutline = false;
			this.btnOverrideHolding.Size = new System.Drawing.Size(160, 32);
			this.btnOverrideHolding.TabIndex = 120;
			this.btnOverrideHolding.Text = "Holding to Holding";
			this.btnOverrideHolding.Click += new System.EventHandler(this.btnOverrideHolding_Click);
			// 
			// btnOverrideOn
			// 
			this.btnOverrideOn.Location = new System.Drawing.Point(88, 8);
			this.btnOverrideOn.Name = "btnOverrideOn";
			this.btnOverrideOn.ShowFocusRect = false;
			this.btnOverrideOn.ShowOutline = false;
			this.btnOverrideOn.Size = new System.Drawing.Size(80, 32);
			this.btnOverrideOn.TabIndex = 119;
			this.btnOverrideOn.Text = "On";
			this.btnOverrideOn.Click += new System.EventHandler(this.btnOverrideOn_Click);
			// 
			// btnOverrideOff
			// 
			this.btnOverrideOff.Location = new System.Drawing.Point(8, 8);
			this.btnOverrideOff.Name = "btnOverrideOff";
			this.btnOverrideOff.ShowFocusRect = false;
			this.btnOverrideOff.ShowOutline = false;
			this.btnOverrideOff.Size = new System.Drawing.Size(80, 32);
			this.btnOverrideOff.TabIndex = 118;
			this.btnOverrideOff.Text = "Off";
			this.btnOverrideOff.Click += new System.EventHandler(this.btnOverrideOff_Click);
			// 
			// frmMovementType
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(775, 353);
			this.Controls.Add(this.pnlOverride);
			this.Controls.Add(this.ultraPanel3);
			this.Controls.Add(this.dialogSectionHeader3);
			this.Controls.Add(this.ultraPanel2);
			this.Controls.Add(this.imageButton5);
			this.Name = "frmMovementType";
			this.SaveText = "";
			this.Text = "Movement Type";
			this.Controls.SetChildIndex(this.imageButton5, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel2, 0);
			this.Controls.SetChildIndex(this.dialogSectionHeader3, 0);
			this.Controls.SetChildIndex(this.ultraPanel3, 0);
			this.Controls.SetChildIndex(this.pnlOverride, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.pnlFlockFrom.ClientArea.ResumeLayout(false);
			this.pnlFlockFrom.ResumeLayout(false);
			this.pnlLocations.ClientArea.ResumeLayout(false);
			this.pnlLocations.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.pnlFlockTo.ClientArea.ResumeLayout(false);
			this.pnlFlockTo.ResumeLayout(false);
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.pnlOverride.ClientArea.ResumeLayout(false);
			this.pnlOverride.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
