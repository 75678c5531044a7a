/*
 * Lets the user turn one holding's list of cattle into farm records, or attach that list to an
 * existing location. The constructor fixes the mode: with no location it asks for a location name,
 * whether the holding is the user's own business, and optionally a herd number; with a location it
 * only shows that location. Validation collects errors for those inputs, while IsValid runs the
 * same checks silently to colour the count. Save does not validate. It writes an optional holding,
 * an optional location, each animal and one Birth or Transport event per animal on one connection,
 * commits, and then re-syncs the saved animals in batches.
 */
using System;
using System.Collections.Generic;

using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.ScotEid.Api;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using ValraLin;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Hardware;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    /// <summary>
    /// One instance covers one holding number. The createLocation flag and the cattle list are set
    /// in the constructor and stay fixed, while CattleLocation may be replaced by Save.
    /// </summary>
    public class SmImportHolding : ValidatableUserControl
    {
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        /// <summary>
        /// Source of both the count shown in lblQty and the rows Save creates. Each entry in
        /// Animals becomes one Animal plus one event.
        /// </summary>
        private readonly RalveLia.Data.ScotEid.Api.SMGetCattleOnHoldingResponse_Structure cattle;
        private Infragistics.Win.Misc.UltraLabel lblHerdNumber;
        private Infragistics.Win.Misc.UltraLabel lblOwn;
        private Infragistics.Win.Misc.UltraLabel lblLocationNameLabel;
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private UltraTextEditor txtHerdNumber;
        private UltraTextEditor txtLocationName;
        /// <summary>
        /// True only when the constructor received a null location. It gates both validation rules,
        /// IsValid, and the creation of the holding and location in Save.
        /// </summary>
        private readonly bool createLocation;
        private Infragistics.Win.Misc.UltraLabel lblOwnershipInfo;
        private YesNoRadio chkOwn;
        private Infragistics.Win.Misc.UltraPanel pnlHerdNumber;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager InfoToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblLocationName;
        private Infragistics.Win.Misc.UltraPanel pnlOwn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        /// <summary>
        /// Passing a null location puts the panel in create mode, where the name and ownership
        /// inputs are required. With an existing location the name is shown read-only, the
        /// ownership panel is hidden, and the count turns green at once.
        /// </summary>
        public SmImportHolding(string holdingNumber, Location location, SMGetCattleOnHoldingResponse_Structure onHolding)
        {
            // The designer controls must exist before the lines below set their text and
            // visibility.
            this.InitializeComponent();

            this.cattle = onHolding;
            // In create mode this stays null until Save builds the new location.
            this.CattleLocation = location;
            // The count shows how many animals Save will import. Its background stays pale red
            // until the inputs pass IsValid.
            this.lblQty.Text = onHolding.Animals.Length.ToString();
            this.lblHoldingNumber.Text = holdingNumber;

            // The early return keeps the designer defaults. The name box and ownership panel stay
            // visible, the name label stays mandatory, and the count stays pale red.
            if (location == null)
            {
                this.createLocation = true;
                return;
            }

            this.createLocation = false;
            this.lblLocationName.Text = location.LocationName;
            this.lblLocationName.Visible = true;
            this.txtLocationName.Visible = false;
            this.pnlOwn.Visible = false;

            // The name is only displayed here, not entered, so its label loses the mandatory
            // style.
            this.lblLocationNameLabel.StyleSetName = "OptionalLabel";
            lblQty.Appearance.BackColor = System.Drawing.Color.PaleGreen;
        }

        /// <summary>
        /// Save reads LocationId from this for every animal and event, so it must be non-null by
        /// the time the animal loop runs.
        /// </summary>
        public Location CattleLocation { get; set; }

        #region Form Logic


        /// <summary>
        /// Errors are cleared first so that the list reflects only the current state of both
        /// inputs.
        /// </summary>
        public List<ValidationItem> Validation()
        {
            this.ClearErrors();

            // Both checks run even when the first fails, so the list can hold up to two items.
            // Outside create mode it is always empty.
            this.LocationName_Validation();
            this.Own_Validation();
            return this.ValidationList;
        }

        public void Save()
        {
            // Stays null unless a new location is created and ownership is Yes. The location's
            // Holding then falls back to -1.
            Holding newHolding = null;
            var animalsToReSync = new List<Animal>();

            // The holding and location caches are loaded before the save, so that a first load does not
            // already hold the new holding and location that are added to them below.
            var holdings = Globals.Holdings;
            var locations = Globals.Locations;

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                // A holding is created only for a new location the user marks as their own
                // business. Otherwise newHolding stays null and the location below is saved with
                // Holding = -1.
                if (this.createLocation && this.chkOwn.Value)
                {
                    // First create holding and record
                    newHolding = new Holding
                    {
                        IsCattleHolding = true,
                        IsSheepHolding = true,
                        HoldingName = this.txtLocationName.Text.Truncate(50),
                        HoldingNumber = HoldingNumber.Clean(this.lblHoldingNumber.Text),
                        Colour = new ValraLin.Drawing.RandomColorGenerator().GetPastel(),
                        CattleHerdNumber = this.txtHerdNumber.Text.Truncate(6),
                        Country = 9002
                    };

                    // Saved before the location is built, because the location takes newHolding's
                    // HoldingId. The object is also added to the holdings list loaded earlier.
                    newHolding.Update();
                    holdings.Add(newHolding);
                }

                // When a location was passed in, createLocation is false and CattleLocation keeps
                // that location, so every animal is attached to it unchanged.
                if (this.createLocation)
                {
                    // The new location uses the same cleaned holding number and the same truncated
                    // name as the holding. It also uses the same Country value.
                    this.CattleLocation = new Location
                    {
                        Holding = newHolding?.HoldingId ?? -1,
                        LocationName = this.txtLocationName.Text.Truncate(50),
                        HoldingNumber = HoldingNumber.Clean(this.lblHoldingNumber.Text),
                        ShowInDropDown = true,
                        PremisesActivity = "AH",
                        Country = 9002
                    };

                    this.CattleLocation.Update();
                    locations.Add(this.CattleLocation);
                }

                foreach (var animal in this.cattle.Animals)
                {
                    // A null BreedCode becomes an empty string. Decode receives true only when Sex
                    // is exactly "Male", since == on strings is case-sensitive. A sire ID of
                    // "UNKNOWN", in any letter case, gives an empty Sire. Any other SireID, null
                    // included, goes through the tag parser.
                    var a = new Animal
                    {
                        Breed = animal.BreedCode ?? string.Empty,
                        DateOfBirth = animal.DOB,
                        Eartag = ValraLin.Data.Eartag.TagParser.ParseTag(animal.AnimalID).Wysiwyg,
                        GeneticDam = ValraLin.Data.Eartag.TagParser.ParseTag(animal.GeneticDamID).Wysiwyg,
                        CattleStatus = CattleStatus.Decode(animal.DOB, animal.Sex == "Male"),
                        Sire = animal.SireID?.Equals("UNKNOWN", StringComparison.OrdinalIgnoreCase) ?? false ? string.Empty : ValraLin.Data.Eartag.TagParser.ParseTag(animal.SireID).Wysiwyg
                    };

                    // Every imported animal is marked as on farm, since the data lists the cattle
                    // currently on this holding.
                    a.Extra.OnFarm = 1;

                    // A surrogate dam is recorded only when the dam differs from the genetic dam.
                    // Two null IDs compare equal, so no surrogate is set.
                    if (animal.DamID != animal.GeneticDamID)
                    {
                        a.EtSurrogateDam = ValraLin.Data.Eartag.TagParser.ParseTag(animal.DamID).Wysiwyg;
                    }

                    // Born on farm means the birth holding matches the holding number as
                    // displayed, uncleaned. That flag decides below between a Birth event dated at
                    // birth and a Transport event with a blank date.
                    a.Extra.BornOnFarm = this.lblHoldingNumber.Text == animal.BirthCPH;
                    // In create mode this is the location saved just above. Otherwise it is the
                    // location passed to the constructor.
                    a.Extra.Location = this.CattleLocation.LocationId;
                    a.Update();

                    // Kept for the re-sync pass, which must wait until the commit below has run.
                    animalsToReSync.Add(a);

                    if (a.BornOnFarm)
                    {
                        // The birth doubles as the movement onto the location, on the same date as
                        // the DOB. The status is 2 for a male and 104 otherwise.
                        var b = new Birth
                        {
                            Animal = a,
                            EventDate = a.DateOfBirth,
                            EventNotes = string.Format("Created from ScotMoves data import ({0:dd/MM/yyyy HH:mm})", DateTime.Now),
                            MovedTo = this.CattleLocation.LocationId,
                            MovementDate = a.DateOfBirth,
                            CattleStatusAtEvent = a.IsMale() == true ? 2 : 104
                        };

                        b.Update();
                    }
                    else
                    {
                        // A non-born animal gets an event of type 111 with blank event and
                        // movement dates, because the data gives no arrival date. It keeps the
                        // status it already had.
                        var t = new Transport
                        {
                            Animal = a,
                            EventDate = Constants.BLANK_DATE,
                            EventType = 111,
                            EventNotes = string.Format("Created from ScotMoves data import ({0:dd/MM/yyyy HH:mm})", DateTime.Now),
                            MovedTo = this.CattleLocation.LocationId,
                            MovementDate = Constants.BLANK_DATE,
                            MovementDirection = 0,
                            CattleStatusAtEvent = a.CattleStatus
                        };

                        t.Update();
                    }
                }

                // Holding, location and all animal and event rows are written inside this one open
                // connection, and nothing reaches the database as a whole until here. An exception
                // earlier in the loop means this commit is never reached.
                conn.Commit();
            }

            // ReSync runs only after the commit, so every animal and its Birth or Transport record
            // is already saved when it runs. Batches of 500 open a fresh connection each, so 1,200
            // animals use three connections holding 500, 500 and 200.
            foreach (var animals in animalsToReSync.ChunkBy(500))
            {
                using (var conn = Farm.Connection.DbConnection)
                {
                    conn.Open();

                    foreach (var a in animals)
                    {
                        a.ReSync();
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the two validation rules without adding errors, so the count colour can update
        /// on every keystroke. When not creating a location it is always true.
        /// </summary>
        private bool IsValid()
        {
            // Mirrors LocationName_Validation and Own_Validation condition for condition. A change
            // to one rule must be made in both places.
            if (this.createLocation && this.txtLocationName.Empty())
            {
                return false;
            }
            if (this.createLocation && this.chkOwn.IsEmpty)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Window Events

        private void txtLocationName_TextChanged(object sender, EventArgs e)
        {
            // PaleGreen marks valid inputs. RGB (255, 200, 200) is the same pale red the designer
            // gives lblQty at start.
            lblQty.Appearance.BackColor = this.IsValid() ? System.Drawing.Color.PaleGreen : System.Drawing.Color.FromArgb(255, 200, 200);
        }
        private void chkOwn_ValueChanged(object sender, EventArgs e)
        {
            lblQty.Appearance.BackColor = this.IsValid() ? System.Drawing.Color.PaleGreen : System.Drawing.Color.FromArgb(255, 200, 200);
            // The herd number matters only when a new holding is created, which needs ownership to
            // be Yes.
            this.pnlHerdNumber.Visible = this.chkOwn.Value;
        }

        /// <summary>
        /// Fires when focus leaves the name box and re-checks only that field. The cancel flag is
        /// never set, so focus is not held.
        /// </summary>
        private void txtLocationName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.LocationName_Validation();
        }
        private void chkOwn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Own_Validation();
        }
        #endregion

        #region Validation
        private void LocationName_Validation()
        {
            // Only this control's error is cleared, so an error already shown for chkOwn survives
            // while the name is re-checked.
            this.ClearError(this.txtLocationName);
            if (this.createLocation && this.txtLocationName.Empty())
            {
                this.AddError(ValidationMessage.MissingEnter("Location name"));
            }
        }
        private void Own_Validation()
        {
            // As with the name check, the error is cleared only for chkOwn, so the two rules can
            // be checked separately on leaving each control.
            this.ClearError(this.chkOwn);
            if (this.createLocation && this.chkOwn.IsEmpty)
            {
                this.AddError(new ValidationItem("Select whether this is part of your business"));
            }
        }
        #endregion


        /// <summary>
        /// Wired to KeyUp on txtLocationName, chkOwn and txtHerdNumber. SelectNextControl is called
        /// with tabStopOnly and nested set to true and wrap set to false, so Enter on the last tab
        /// stop does not jump back to the first.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Use the Enter key to move the focus between controls.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Shift+Enter moves focus backwards, and Enter alone moves it forwards.
                base.SelectNextControl(((System.Windows.Forms.Control)sender), (!e.Shift), true, true, false);
            }
        }

        /// <summary>
        /// components owns InfoToolTipManager, which was created with it in InitializeComponent, so
        /// disposing it releases the tooltip manager too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 512 by 112 panel. lblQty is docked left, 128 wide, with a 1-pixel divider
        /// beside it. The fields sit to the right, at y = 8, 32, 56 and 80. pnlHerdNumber starts
        /// hidden, and the constructor replaces the designer text of lblQty and lblHoldingNumber.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmImportHolding));
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblLocationName = new Infragistics.Win.Misc.UltraLabel();
            this.txtLocationName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblLocationNameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.pnlOwn = new Infragistics.Win.Misc.UltraPanel();
            this.lblOwn = new Infragistics.Win.Misc.UltraLabel();
            this.chkOwn = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblOwnershipInfo = new Infragistics.Win.Misc.UltraLabel();
            this.pnlHerdNumber = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHerdNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtHerdNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.InfoToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).BeginInit();
            this.pnlOwn.ClientArea.SuspendLayout();
            this.pnlOwn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOwn)).BeginInit();
            this.pnlHerdNumber.ClientArea.SuspendLayout();
            this.pnlHerdNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHerdNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblLocationName);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtLocationName);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblLocationNameLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblHoldingNumber);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblQty);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblBottom);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlOwn);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlHerdNumber);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(512, 112);
            this.ultraPanel1.TabIndex = 0;
            // 
            // lblLocationName
            // 
            this.lblLocationName.Location = new System.Drawing.Point(256, 32);
            this.lblLocationName.Name = "lblLocationName";
            this.lblLocationName.Size = new System.Drawing.Size(200, 23);
            this.lblLocationName.StyleSetName = "DataDisplayLabel";
            this.lblLocationName.TabIndex = 1;
            this.lblLocationName.Text = "##/###/####";
            this.lblLocationName.Visible = false;
            // 
            // txtLocationName
            // 
            this.txtLocationName.AutoSize = false;
            this.txtLocationName.Location = new System.Drawing.Point(256, 32);
            this.txtLocationName.MaxLength = 50;
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Size = new System.Drawing.Size(200, 23);
            this.txtLocationName.TabIndex = 1;
            this.txtLocationName.TextChanged += new System.EventHandler(this.txtLocationName_TextChanged);
            this.txtLocationName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtLocationName.Validating += new System.ComponentModel.CancelEventHandler(this.txtLocationName_Validating);
            // 
            // lblLocationNameLabel
            // 
            this.lblLocationNameLabel.Location = new System.Drawing.Point(136, 32);
            this.lblLocationNameLabel.Name = "lblLocationNameLabel";
            this.lblLocationNameLabel.Size = new System.Drawing.Size(112, 23);
            this.lblLocationNameLabel.StyleSetName = "MandatoryLabel";
            this.lblLocationNameLabel.TabIndex = 1;
            this.lblLocationNameLabel.Text = "Location Name:";
            // 
            // lblHoldingNumber
            // 
            this.lblHoldingNumber.Location = new System.Drawing.Point(256, 8);
            this.lblHoldingNumber.Name = "lblHoldingNumber";
            this.lblHoldingNumber.Size = new System.Drawing.Size(200, 23);
            this.lblHoldingNumber.StyleSetName = "DataDisplayLabel";
            this.lblHoldingNumber.TabIndex = 1;
            this.lblHoldingNumber.Text = "##/###/####";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(136, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 1;
            this.ultraLabel4.Text = "Holding Number:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel3.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 111);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 1;
            // 
            // lblQty
            // 
            appearance17.BackColor = System.Drawing.Color.FromArgb(255, 200, 200);
            appearance17.FontData.Name = "Arial";
            appearance17.FontData.SizeInPoints = 24F;
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.lblQty.Appearance = appearance17;
            this.lblQty.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQty.Location = new System.Drawing.Point(0, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(128, 111);
            this.lblQty.StyleSetName = "Custom";
            this.lblQty.TabIndex = 0;
            this.lblQty.Text = "245";
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 111);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(512, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 0;
            // 
            // pnlOwn
            // 
            this.pnlOwn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // pnlOwn.ClientArea
            // 
            this.pnlOwn.ClientArea.Controls.Add(this.lblOwn);
            this.pnlOwn.ClientArea.Controls.Add(this.chkOwn);
            this.pnlOwn.ClientArea.Controls.Add(this.lblOwnershipInfo);
            this.pnlOwn.Location = new System.Drawing.Point(128, 56);
            this.pnlOwn.Name = "pnlOwn";
            this.pnlOwn.Size = new System.Drawing.Size(384, 24);
            this.pnlOwn.TabIndex = 687;
            // 
            // lblOwn
            // 
            this.lblOwn.Location = new System.Drawing.Point(8, 0);
            this.lblOwn.Name = "lblOwn";
            this.lblOwn.Size = new System.Drawing.Size(112, 23);
            this.lblOwn.StyleSetName = "MandatoryLabel";
            this.lblOwn.TabIndex = 1;
            this.lblOwn.Text = "Your Business:";
            // 
            // chkOwn
            // 
            this.chkOwn.Location = new System.Drawing.Point(128, 0);
            this.chkOwn.Name = "chkOwn";
            this.chkOwn.Size = new System.Drawing.Size(200, 23);
            this.chkOwn.TabIndex = 2;
            this.chkOwn.ValueChanged += new System.EventHandler(this.chkOwn_ValueChanged);
            this.chkOwn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.chkOwn.Validating += new System.ComponentModel.CancelEventHandler(this.chkOwn_Validating);
            // 
            // lblOwnershipInfo
            // 
            this.lblOwnershipInfo.Location = new System.Drawing.Point(336, 0);
            this.lblOwnershipInfo.Name = "lblOwnershipInfo";
            this.lblOwnershipInfo.Size = new System.Drawing.Size(23, 23);
            this.lblOwnershipInfo.StyleSetName = "InfoToolTip";
            this.lblOwnershipInfo.TabIndex = 686;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            this.InfoToolTipManager.SetUltraToolTip(this.lblOwnershipInfo, ultraToolTipInfo1);
            // 
            // pnlHerdNumber
            // 
            this.pnlHerdNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // pnlHerdNumber.ClientArea
            // 
            this.pnlHerdNumber.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlHerdNumber.ClientArea.Controls.Add(this.lblHerdNumber);
            this.pnlHerdNumber.ClientArea.Controls.Add(this.txtHerdNumber);
            this.pnlHerdNumber.Location = new System.Drawing.Point(128, 80);
            this.pnlHerdNumber.Name = "pnlHerdNumber";
            this.pnlHerdNumber.Size = new System.Drawing.Size(384, 24);
            this.pnlHerdNumber.TabIndex = 3;
            this.pnlHerdNumber.Visible = false;
            // 
            // ultraLabel1
            // 
            appearance24.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance24;
            this.ultraLabel1.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(32, 23);
            this.ultraLabel1.StyleSetName = "DataDisplayLabelCustom";
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "UK";
            // 
            // lblHerdNumber
            // 
            this.lblHerdNumber.Location = new System.Drawing.Point(8, 0);
            this.lblHerdNumber.Name = "lblHerdNumber";
            this.lblHerdNumber.Size = new System.Drawing.Size(112, 23);
            this.lblHerdNumber.StyleSetName = "OptionalLabel";
            this.lblHerdNumber.TabIndex = 1;
            this.lblHerdNumber.Text = "Herd Number:";
            // 
            // txtHerdNumber
            // 
            this.txtHerdNumber.AutoSize = false;
            this.txtHerdNumber.Location = new System.Drawing.Point(161, 0);
            this.txtHerdNumber.MaxLength = 6;
            this.txtHerdNumber.Name = "txtHerdNumber";
            this.txtHerdNumber.Size = new System.Drawing.Size(167, 23);
            this.txtHerdNumber.TabIndex = 1;
            this.txtHerdNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // InfoToolTipManager
            // 
            this.InfoToolTipManager.AutoPopDelay = 50000;
            this.InfoToolTipManager.ContainingControl = this;
            this.InfoToolTipManager.InitialDelay = 250;
            // 
            // SmImportHolding
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "SmImportHolding";
            this.Size = new System.Drawing.Size(512, 112);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).EndInit();
            this.pnlOwn.ClientArea.ResumeLayout(false);
            this.pnlOwn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOwn)).EndInit();
            this.pnlHerdNumber.ClientArea.ResumeLayout(false);
            this.pnlHerdNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHerdNumber)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
