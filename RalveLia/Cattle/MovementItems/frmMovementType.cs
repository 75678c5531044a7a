/*
 * Runs a dialog where the user picks a moved-from and a moved-to location and gets a suggested
 * cattle movement type. Each dropdown change updates that side's holding label, then re-runs
 * CheckAnswer. CheckAnswer either shows a validation message or calls SuggestType, which fills the
 * clickable result label and stores a type code in MovementType. Clicking a suggestion, or one of
 * the override buttons, leaves MovementType set and returns DialogResult.OK. The caller then reads
 * MovementType and the Transit built from the two dropdowns.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.RalveLiaHub;
using RalveLia.Data.Portal;
using Infragistics.Win;
using ValraLin;

namespace RalveLia.Cattle.MovementItems
{
    public class frmMovementType : ValraLin.Forms.EditForm
    {
		/// <summary>
		/// Shared by lblHoldingFrom and lblHoldingTo for the "(external)" text, so disposing it
		/// through one label would affect the other.
		/// </summary>
		private Infragistics.Win.Appearance apHoldingDescription;

        #region Constructor...

        /// <summary>
        /// Presets only the from location; the to dropdown is left as InitializeComponent made it.
        /// If setting LocationId raises ValueChanged, the result panel asks for the to location.
        /// </summary>
        public frmMovementType(int defaultFrom)
        {
            InitializeComponent();

            this.SetHeader("Movement Type");
            this.Preparation();

            this.ddMovedFrom.LocationId = defaultFrom;
        }

        /// <summary>
        /// Restores both locations from the session's ExtendedDetails JSON when it parses to a
        /// movement, otherwise presets the from side to secondaryFrom.
        /// </summary>
        public frmMovementType(PortalCattleSession session, int secondaryFrom)
        {
            this.InitializeComponent();

            this.SetHeader("Movement Type");
            this.Preparation();

            if (session != null)
            {
                HubCattleSessionMovement movement;

                // Any of these cases falls back to secondaryFrom for the from location: no
                // session, unparsable details, or no movement.
                if (ValraLin.Data.Json.Serialization.TryParseJson(session.ExtendedDetails, out movement))
                {
                    if (movement != null)
                    {
                        // A saved value of -1 means that side was not stored. For example,
                        // MovedFrom -1 with MovedTo 7 sets only the to dropdown and leaves
                        // secondaryFrom unused, because the fallback below runs only when both are
                        // -1.
                        if (movement.MovedFrom != -1)
                        {
                            this.ddMovedFrom.LocationId = movement.MovedFrom;
                        }

                        // When neither location was saved, the from location falls back to
                        // secondaryFrom.
                        if (movement.MovedTo != -1)
                        {
                            this.ddMovedTo.LocationId = movement.MovedTo;
                        }
                        else if (movement.MovedFrom == -1)
                        {
                            this.ddMovedFrom.LocationId = secondaryFrom;
                        }
                    }
                    else
                    {
                        this.ddMovedFrom.LocationId = secondaryFrom;
                    }
                }
                else
                {
                    this.ddMovedFrom.LocationId = secondaryFrom;
                }
            }
            else
            {
                this.ddMovedFrom.LocationId = secondaryFrom;
            }
        }

        #endregion

        #region Properties...



        /// <summary>
        /// This is -1 while nothing is chosen. Otherwise it holds 910 for internal, 909 for holding
        /// to holding, 121 for off, or 112 for on.
        /// </summary>
        public int MovementType { get; private set; }

        /// <summary>
		/// Gets the transit information from what the user entered.
		/// </summary>
		public Transit Transit
		{
			get
			{
				// A new Transit is built on every read from the current dropdown values.
				return new Transit(this.ddMovedFrom.LocationId, this.ddMovedTo.LocationId);
			}
		}

        #endregion

        #region Methods...

        #region Private...

        private void Preparation()
        {
            // Built here instead of in the designer, so OnDispose must dispose it.
            this.apHoldingDescription = new Infragistics.Win.Appearance();
            this.apHoldingDescription.ForeColor = Color.Silver;
            this.apHoldingDescription.FontData.Italic = DefaultableBoolean.True;

            // A blue image pairs with the All filter in the toggle handlers, so both buttons start
            // as "all locations".
            this.btnOnFarmFrom.LoadImages(RalveLia.Common.Images.Size20x20.Normal.FilterBlue, RalveLia.Common.Images.Size20x20.Hot.FilterBlue);
            this.btnOnFarmTo.LoadImages(RalveLia.Common.Images.Size20x20.Normal.FilterBlue, RalveLia.Common.Images.Size20x20.Hot.FilterBlue);
            // Starting at -1 means lblResult_Click cannot close the dialog before a valid
            // suggestion exists.
            this.MovementType = -1;
        }

        #endregion

        #region Event Handlers...

        /// <summary>
        /// pnlOverride is created hidden. btnOverrideCancel hides it again without touching
        /// MovementType or the dropdowns.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
			 base.OnClickSettings(e);
            // The settings button is the only way to show the override panel.
            this.pnlOverride.Visible = true;
            return;
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
            this.apHoldingDescription?.Dispose();
        }

        #endregion

        /// <summary>
        /// Each failing check writes its message and returns at once, so only the first failing
        /// rule is shown. Every message passes an empty click text, so the label keeps the default
        /// cursor.
        /// </summary>
        private void CheckAnswer()
        {
            // Cleared first so that a suggestion from an earlier choice can never be confirmed by
            // clicking the result after the locations change.
            this.MovementType = -1;
            // This must come before the single checks, or both being empty would only report the
            // missing "from".
            if (this.ddMovedFrom.Empty && this.ddMovedTo.Empty == true)
            {
                Result(Color.White, "Movement Type", "Please select the location moved to and the location moved from.", string.Empty);
                return;
            }
            if (this.ddMovedFrom.Empty == true)
            {
                Result(Color.White, "Movement Type", "Please select the location moved from.", string.Empty);
                return;
            }
            if (this.ddMovedTo.Empty == true)
            {
                Result(Color.White, "Movement Type", "Please select the location moved to.", string.Empty);
                return;
            }
            // A HoldingId of -1 marks an external location. A movement needs at least one side on
            // a holding.
            if (this.ddMovedFrom.HoldingId == -1 && this.ddMovedTo.HoldingId == -1)
            {
                Result(Color.White, "Movement Type", "The location from and to cannot both be external locations.", string.Empty);
                return;
            }
            // Reached only after the external check, so two external entries with the same
            // location report the external message instead. Example: from 12 and to 12 on a
            // holding shows this message and MovementType stays -1.
            if (this.ddMovedFrom.LocationId == this.ddMovedTo.LocationId)
            {
                // White with no click text marks a validation message. Result shows PaleGreen only
                // for a suggestion.
                Result(Color.White, "Movement Type", "The cattle have not changed location. No movement records are needed.", string.Empty);
                return;
            }

            // Only reached when both locations are set, on different locations, and at least one
            // side is on a holding.
            this.MovementType = this.SuggestType();
        }

        /// <summary>
        /// Sets the result panel and returns the matching type code. The order matters: the
        /// equal-holdings test comes before the test that both sides are held.
        /// </summary>
        private int SuggestType()
        {
            // Example trace: from 5, to 8 gives 909; from 5, to -1 gives 121; from -1, to 8 gives
            // 112.
            int from = this.ddMovedFrom.HoldingId;
            int to = this.ddMovedTo.HoldingId;

            // Earlier checks reject two -1 holdings, so equal holdings here are one real holding
            // with two different locations, e.g. from 5 and to 5 gives 910.
            if (from == to)
            {
                this.Result(Color.PaleGreen, "Internal Movement", "Using the information entered RalveLia suggests this is an internal movement within a holding", "CLICK HERE to create an internal movement");
                return 910;
            }
            else if (from != -1 && to != -1)
            {
                this.Result(Color.PaleGreen, "Holding to Holding Movement", "Using the information entered RalveLia suggests this is a holding to holding movement within your keepership", "CLICK HERE to create a holding to holding movement");
                return 909;
            }
            else if (from != -1)
            {
                this.Result(Color.PaleGreen, "Movement Off", "Using the information entered RalveLia suggests this is a movement off your holding", "CLICK HERE to create a movement off");
                return 121;
            }
            else if (to != -1)
            {
                this.Result(Color.PaleGreen, "Movement On", "Using the information entered RalveLia suggests this is a movement onto your holding", "CLICK HERE to create a movement on");
                return 112;
            }
            else
            {
                this.Result(Color.FromArgb(255, 181, 181), "Movement Type", "RalveLia cannot work out the movement type", string.Empty);
                return -1;
            }
        }

        /// <summary>
        /// Both locations are cleared, so after an override Transit returns -1 for each side. The
        /// caller gets only the chosen type.
        /// </summary>
        private void Override(int eventType)
        {
            // MovementType is assigned after both clears. If clearing raises ValueChanged,
            // CheckAnswer resets MovementType to -1 first, and the later assignment still wins.
            this.ddMovedFrom.LocationId = -1;
            this.ddMovedTo.LocationId = -1;
            this.MovementType = eventType;
            // Setting DialogResult closes the form when it is shown modally, so the chosen code is
            // what the caller receives.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Rebuilds the whole formatted value on each call, so no text from an earlier result
        /// remains. Title, description and click text are HTML-encoded, so characters such as &lt;
        /// or &amp; appear as text instead of being read as the label's markup.
        /// </summary>
        private void Result(Color colour, string title, string description, string clickText)
        {
            // Set the general colour of the panel.
            this.lblResult.Appearance.BackColor = colour;

            // Set the content.
            this.lblResult.Value =
                @"<p style=""text-align:Center;""><span style=""font-weight:bold; text-decoration:underline;""><span style=""color:Black;""><br/>" + WebUtility.HtmlEncode(title) + @"<br/><br/></span><span style=""font-weight:normal; text-decoration:none;""><span style=""color:Black;"">" + WebUtility.HtmlEncode(description) + @"<span style=""font-weight:bold;""><br/><br/>" + WebUtility.HtmlEncode(clickText) + @"<br/></span></span><br/></span></span></p>";

            // Set whether to be "clickable".
            this.lblResult.Appearance.Cursor = (clickText == string.Empty ? Cursors.Default : Cursors.Hand);
        }

        #region Event Handlers...

        /// <summary>
        /// Empty clears only the text. The appearance stays as it was, which is harmless because no
        /// text is shown.
        /// </summary>
        private void ddMovedFrom_ValueChanged(object sender, EventArgs e)
        {
            if (this.ddMovedFrom.Empty == true)
            {
                this.lblHoldingFrom.Text = string.Empty;
            }
            else
            {
                // Doubling each & makes an ampersand in the holding name show literally instead of
                // being read as a mnemonic marker.
                string name = this.ddMovedFrom.GetHoldingName().Replace("&", "&&");

                // An empty holding name means the location is external. It is shown as grey italic
                // "(external)" through the shared appearance.
                if (name == string.Empty)
                {
                    this.lblHoldingFrom.Text = "(external)";
                    this.lblHoldingFrom.Appearance = this.apHoldingDescription;
                }
                else
                {
                    this.lblHoldingFrom.Text = name;
                    // Setting this to null drops the grey italic left over from an earlier
                    // external choice.
                    this.lblHoldingFrom.Appearance = null;
                }
            }

            // Rechecked on every change, so the result panel always matches the current pair.
            this.CheckAnswer();
        }

        /// <summary>
        /// Mirrors ddMovedFrom_ValueChanged for the to side: "&amp;" is doubled, an empty holding
        /// name shows grey italic "(external)", and the answer is rechecked.
        /// </summary>
        private void ddMovedTo_ValueChanged(object sender, EventArgs e)
        {
            if (this.ddMovedTo.Empty == true)
            {
                this.lblHoldingTo.Text = string.Empty;
            }
            else
            {
                string name = this.ddMovedTo.GetHoldingName().Replace("&", "&&");

                if (name == string.Empty)
                {
                    this.lblHoldingTo.Text = "(external)";
                    this.lblHoldingTo.Appearance = this.apHoldingDescription;
                }
                else
                {
                    this.lblHoldingTo.Text = name;
                    this.lblHoldingTo.Appearance = null;
                }
            }

            this.CheckAnswer();
        }

        /// <summary>
        /// Any category other than OnFarm, including All, switches to OnFarm. So the first click
        /// after Preparation turns the filter green.
        /// </summary>
        private void btnOnFarmFrom_Click(object sender, EventArgs e)
        {
			// Toggles between OnFarm (green image) and All (blue image). The image must always
			// change together with the filter.
			if (this.ddMovedFrom.FilterCategory == Data.Contacts.Enums.LocationFilterCategory.OnFarm)
            {
                this.btnOnFarmFrom.LoadImages(Common.Images.Size20x20.Normal.FilterBlue, Common.Images.Size20x20.Hot.FilterBlue);
				this.ddMovedFrom.FilterCategory = Data.Contacts.Enums.LocationFilterCategory.All;
            }
            else
            {
                this.btnOnFarmFrom.LoadImages(Common.Images.Size20x20.Normal.FilterGreen, Common.Images.Size20x20.Hot.FilterGreen);
				this.ddMovedFrom.FilterCategory = Data.Contacts.Enums.LocationFilterCategory.OnFarm;
            }
        }

        /// <summary>
        /// Same toggle as btnOnFarmFrom_Click, applied to ddMovedTo with its own button, so the two
        /// sides filter independently.
        /// </summary>
        private void btnOnFarmTo_Click(object sender, EventArgs e)
        {
			if (this.ddMovedTo.FilterCategory == Data.Contacts.Enums.LocationFilterCategory.OnFarm)
            {
                this.btnOnFarmTo.LoadImages(Common.Images.Size20x20.Normal.FilterBlue, Common.Images.Size20x20.Hot.FilterBlue);
				this.ddMovedTo.FilterCategory = Data.Contacts.Enums.LocationFilterCategory.All;
            }
            else
            {
                this.btnOnFarmTo.LoadImages(Common.Images.Size20x20.Normal.FilterGreen, Common.Images.Size20x20.Hot.FilterGreen);
				this.ddMovedTo.FilterCategory = Data.Contacts.Enums.LocationFilterCategory.OnFarm;
            }
        }

        /// <summary>
        /// Wired to lblResult.Click in InitializeComponent. The whole label is the click target,
        /// and the cursor set in Result signals when a click will act.
        /// </summary>
        private void lblResult_Click(object sender, EventArgs e)
        {
            // Validation messages leave MovementType at -1, so clicking them does nothing. Only a
            // suggestion closes the dialog.
            if (this.MovementType != -1)
            {
                this.DialogResult = DialogResult.OK;
            }

            return;
        }

        /// <summary>
        /// The four override handlers pass the same codes SuggestType returns: Off 121, On 112,
        /// Holding to Holding 909, Internal 910. Each override ignores the validation rules in
        /// CheckAnswer.
        /// </summary>
        private void btnOverrideOff_Click(object sender, EventArgs e)
        {
            this.Override(121);
            return;
        }

        private void btnOverrideOn_Click(object sender, EventArgs e)
        {
            this.Override(112);
            return;
        }

        private void btnOverrideHolding_Click(object sender, EventArgs e)
        {
            this.Override(909);
            return;
        }

        private void btnOverrideInternal_Click(object sender, EventArgs e)
        {
            this.Override(910);
            return;
        }

        /// <summary>
        /// Only hides the panel. The dialog stays open and MovementType keeps whatever CheckAnswer
        /// last set.
        /// </summary>
        private void btnOverrideCancel_Click(object sender, EventArgs e)
        {
            this.pnlOverride.Visible = false;
            return;
        }

        /// <summary>
        /// Bound to KeyUp on both location dropdowns, and hands the key event unchanged to the
        /// inherited NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion

        #endregion

        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container before base disposal. The hand-built
        /// apHoldingDescription is released separately in OnDispose.
        /// </summary>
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
        /// Layout is suspended on every panel and its client area before children are added, and
        /// resumed in the same pairs at the end. The SetChildIndex(…, 0) calls each bring a control
        /// to the front, so pnlOverride, moved last, ends topmost and draws over ultraPanel3 where
        /// its bounds (40,176)–(216,320) overlap the result area.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMovementType));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlLocations = new Infragistics.Win.Misc.UltraPanel();
            this.btnOnFarmFrom = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHoldingFrom = new Infragistics.Win.Misc.UltraLabel();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.hdrLocations = new ValraLin.Controls.DialogSectionHeader();
            this.imageButton5 = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.btnOnFarmTo = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHoldingTo = new Infragistics.Win.Misc.UltraLabel();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.lblResult = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlOverride = new Infragistics.Win.Misc.UltraPanel();
            this.btnOverrideCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOverrideInternal = new Infragistics.Win.Misc.UltraButton();
            this.btnOverrideHolding = new Infragistics.Win.Misc.UltraButton();
            this.btnOverrideOn = new Infragistics.Win.Misc.UltraButton();
            this.btnOverrideOff = new Infragistics.Win.Misc.UltraButton();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlLocations.ClientArea.SuspendLayout();
            this.pnlLocations.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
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
            this.pnlButtons.Location = new System.Drawing.Point(0, 280);
            this.pnlButtons.Size = new System.Drawing.Size(766, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlLocations);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrLocations);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(360, 88);
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlLocations
            // 
            // 
            // pnlLocations.ClientArea
            // 
            this.pnlLocations.ClientArea.Controls.Add(this.lblMovedFrom);
            this.pnlLocations.ClientArea.Controls.Add(this.btnOnFarmFrom);
            this.pnlLocations.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlLocations.ClientArea.Controls.Add(this.lblHoldingFrom);
            this.pnlLocations.ClientArea.Controls.Add(this.ddMovedFrom);
            this.pnlLocations.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLocations.Location = new System.Drawing.Point(0, 24);
            this.pnlLocations.Name = "pnlLocations";
            this.pnlLocations.Size = new System.Drawing.Size(360, 56);
            this.pnlLocations.TabIndex = 1;
            // 
            // btnOnFarmFrom
            // 
            this.btnOnFarmFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOnFarmFrom.Appearance = appearance1;
            this.btnOnFarmFrom.Location = new System.Drawing.Point(328, 8);
            this.btnOnFarmFrom.Name = "btnOnFarmFrom";
            this.btnOnFarmFrom.Size = new System.Drawing.Size(23, 23);
            this.btnOnFarmFrom.TabIndex = 686;
            ultraToolTipInfo1.ToolTipTextFormatted = "<span style=\"font-family:Arial; font-size:10pt;\">Toggles whether to fitler for <br/" +
    ">On Farm locations.<br/><br/>Blue - All locations<br/>Green - On Farm locations<br/" +
    "></span>";
            ToolTipController.SetUltraToolTip(this.btnOnFarmFrom, ultraToolTipInfo1);
            this.btnOnFarmFrom.Click += new System.EventHandler(this.btnOnFarmFrom_Click);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 661;
            this.ultraLabel9.Text = "Holding From:";
            // 
            // lblHoldingFrom
            // 
            this.lblHoldingFrom.Location = new System.Drawing.Point(112, 32);
            this.lblHoldingFrom.Name = "lblHoldingFrom";
            this.lblHoldingFrom.Size = new System.Drawing.Size(184, 23);
            this.lblHoldingFrom.StyleSetName = "DataDisplayLabelCustom";
            this.lblHoldingFrom.TabIndex = 660;
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.Location = new System.Drawing.Point(112, 8);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(216, 23);
            this.ddMovedFrom.TabIndex = 1;
            this.ddMovedFrom.ValueChanged += new System.EventHandler(this.ddMovedFrom_ValueChanged);
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrLocations
            // 
            this.hdrLocations.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrLocations.Location = new System.Drawing.Point(0, 0);
            this.hdrLocations.Name = "hdrLocations";
            this.hdrLocations.Size = new System.Drawing.Size(360, 24);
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
            this.imageButton5.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPictureBox1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlBasicDetails);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(766, 88);
            this.ultraPanel2.TabIndex = 1;
            this.ultraPanel2.Tag = "1";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(360, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(56, 24);
            this.dialogSectionHeader1.TabIndex = 676;
            this.dialogSectionHeader1.Title = "";
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(368, 40);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(38, 31);
            this.ultraPictureBox1.StyleSetName = "DialogPanel";
            this.ultraPictureBox1.TabIndex = 675;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel1.Location = new System.Drawing.Point(416, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(350, 88);
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.Tag = "1";
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.lblMovedTo);
            this.ultraPanel4.ClientArea.Controls.Add(this.btnOnFarmTo);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblHoldingTo);
            this.ultraPanel4.ClientArea.Controls.Add(this.ddMovedTo);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(350, 56);
            this.ultraPanel4.TabIndex = 1;
            // 
            // btnOnFarmTo
            // 
            this.btnOnFarmTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOnFarmTo.Appearance = appearance4;
            this.btnOnFarmTo.Location = new System.Drawing.Point(320, 8);
            this.btnOnFarmTo.Name = "btnOnFarmTo";
            this.btnOnFarmTo.Size = new System.Drawing.Size(23, 23);
            this.btnOnFarmTo.TabIndex = 687;
            ultraToolTipInfo2.ToolTipTextFormatted = "<span style=\"font-family:Arial; font-size:10pt;\">Toggles whether to fitler for <br/" +
    ">On Farm locations.<br/><br/>Blue - All locations<br/>Green - On Farm locations<br/" +
    "></span>";
            ToolTipController.SetUltraToolTip(this.btnOnFarmTo, ultraToolTipInfo2);
            this.btnOnFarmTo.Click += new System.EventHandler(this.btnOnFarmTo_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 663;
            this.ultraLabel1.Text = "Holding To:";
            // 
            // lblHoldingTo
            // 
            this.lblHoldingTo.Location = new System.Drawing.Point(96, 32);
            this.lblHoldingTo.Name = "lblHoldingTo";
            this.lblHoldingTo.Size = new System.Drawing.Size(192, 23);
            this.lblHoldingTo.StyleSetName = "DataDisplayLabelCustom";
            this.lblHoldingTo.TabIndex = 662;
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.Location = new System.Drawing.Point(96, 8);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(224, 23);
            this.ddMovedTo.TabIndex = 1;
            this.ddMovedTo.ValueChanged += new System.EventHandler(this.ddMovedTo_ValueChanged);
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(350, 24);
            this.dialogSectionHeader2.TabIndex = 655;
            this.dialogSectionHeader2.Title = "Moved to";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(766, 24);
            this.dialogSectionHeader3.TabIndex = 676;
            this.dialogSectionHeader3.Title = "Recommendation";
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.lblResult);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(766, 120);
            this.ultraPanel3.TabIndex = 677;
            // 
            // lblResult
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            this.lblResult.Appearance = appearance6;
            this.lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResult.Location = new System.Drawing.Point(0, 0);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(766, 120);
            this.lblResult.StyleSetName = "Custom";
            this.lblResult.TabIndex = 679;
            this.lblResult.TabStop = true;
            this.lblResult.Value = resources.GetString("lblResult.Value");
            this.lblResult.Click += new System.EventHandler(this.lblResult_Click);
            // 
            // pnlOverride
            // 
            // 
            // pnlOverride.ClientArea
            // 
            this.pnlOverride.ClientArea.Controls.Add(this.btnOverrideCancel);
            this.pnlOverride.ClientArea.Controls.Add(this.btnOverrideInternal);
            this.pnlOverride.ClientArea.Controls.Add(this.btnOverrideHolding);
            this.pnlOverride.ClientArea.Controls.Add(this.btnOverrideOn);
            this.pnlOverride.ClientArea.Controls.Add(this.btnOverrideOff);
            this.pnlOverride.Location = new System.Drawing.Point(40, 176);
            this.pnlOverride.Name = "pnlOverride";
            this.pnlOverride.Size = new System.Drawing.Size(176, 144);
            this.pnlOverride.StyleSetName = "DialogPanel";
            this.pnlOverride.TabIndex = 678;
            this.pnlOverride.Visible = false;
            // 
            // btnOverrideCancel
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.btnOverrideCancel.Appearance = appearance5;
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
            // btnOverrideInternal
            // 
            this.btnOverrideInternal.Location = new System.Drawing.Point(8, 72);
            this.btnOverrideInternal.Name = "btnOverrideInternal";
            this.btnOverrideInternal.ShowFocusRect = false;
            this.btnOverrideInternal.ShowOutline = false;
            this.btnOverrideInternal.Size = new System.Drawing.Size(160, 32);
            this.btnOverrideInternal.TabIndex = 121;
            this.btnOverrideInternal.Text = "Internal";
            this.btnOverrideInternal.Click += new System.EventHandler(this.btnOverrideInternal_Click);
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
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(0, 8);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(104, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 687;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(0, 8);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(88, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 688;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // frmMovementType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(766, 328);
            this.Controls.Add(this.pnlOverride);
            this.Controls.Add(this.ultraPanel3);
            this.Controls.Add(this.dialogSectionHeader3);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.imageButton5);
            this.Name = "frmMovementType";
            this.SaveText = "";
            this.ShowSettings = true;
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
            this.pnlLocations.ClientArea.ResumeLayout(false);
            this.pnlLocations.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.pnlOverride.ClientArea.ResumeLayout(false);
            this.pnlOverride.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.Buttons.ImageButton imageButton5;
        private Infragistics.Win.Misc.UltraPanel pnlLocations;
        private ValraLin.Controls.DialogSectionHeader hdrLocations;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel lblHoldingFrom;
        /// <summary>
        /// Source of the from side for CheckAnswer, SuggestType and Transit. Empty, HoldingId and
        /// LocationId are read here, and HoldingId -1 is treated as external.
        /// </summary>
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblHoldingTo;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        /// <summary>
        /// Shows the validation message or the suggestion. Its Value and cursor are replaced on
        /// every Result call, and clicking it closes the dialog only when MovementType is not -1.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblResult;
        /// <summary>
        /// Holds the override buttons and cancel button. It starts hidden and is shown only from
        /// OnClickSettings.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlOverride;
        protected Infragistics.Win.Misc.UltraButton btnOverrideInternal;
        protected Infragistics.Win.Misc.UltraButton btnOverrideHolding;
        protected Infragistics.Win.Misc.UltraButton btnOverrideOn;
        protected Infragistics.Win.Misc.UltraButton btnOverrideOff;
        protected Infragistics.Win.Misc.UltraButton btnOverrideCancel;
        protected ValraLin.Controls.Buttons.ImageButton btnOnFarmFrom;
        protected ValraLin.Controls.Buttons.ImageButton btnOnFarmTo;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
    }
}
