/*
 * Lists animals for the sucker beef support scheme named in the heading and turns chosen animals
 * into a claim, either a printed report or a CSV file of eartags. OnLoad takes the animal list
 * from the load arguments into mSource, shows it through a view, and subscribes this form to
 * animal change notifications. The claim and status actions write to the database inside one
 * opened connection and commit at the end. Only then do they remove the animals from mSource and
 * bSource and refresh the view. The change callbacks keep both lists in step with edits and
 * deletions made elsewhere.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.Reports;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Db;
using RalveLia.Data.Contacts;
using RalveLia.Common;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.SbcsItems
{
    /// <summary>
    /// The IAnimalListing methods below are how this listing reacts to animals added, edited or
    /// deleted by other screens while it is open.
    /// </summary>
    public class frmSbcs : frmSbcsGeneric, IAnimalListing
    {
        #region Declarations

            #region Sundry

                /// <summary>
                /// The toolbars manager and the tooltip manager are created with this container, so
                /// disposing it in Dispose also disposes them.
                /// </summary>
                private System.ComponentModel.IContainer components;
                /// <summary>
                /// Holds the context menus only. OnLoad passes it to SetContextMenu, and its
                /// ToolClick event is wired to Toolbars_ToolClick.
                /// </summary>
                private UltraToolbarsManager Toolbars;
                /// <summary>
                /// All four dock areas are zero in one dimension (784 by 0 or 0 by 562), so the
                /// manager shows no visible toolbar and serves the menus alone.
                /// </summary>
                private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
                private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
                private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
                private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
                /// <summary>
                /// These header buttons get their images in OnLoad, not in InitializeComponent.
                /// </summary>
                private ImageButton btnClaims;
                private ImageButton btnPaperClaim;
                private ImageButton btnCsvClaim;
                private ImageButton btnSeerad;
                private UltraToolTipManager ToolTipManager;

            #endregion

        #endregion

        #region Constructor(s)

            /// <summary>
            /// The arguments are only stored here and are read in OnLoad. Parameters[0] must be a
            /// BatchableList&lt;Animal&gt;, because the cast there uses "as" and yields null for
            /// anything else.
            /// </summary>
            public frmSbcs(FormLoadArgs args)
            {
                this.InitializeComponent(); this.loadArgs = (args);
            }

        #endregion

        #region Base Class Overrides

            /// <summary>
            /// One selected row opens the single-animal editor, and several open the batch editor.
            /// An Abort result means the editor asked to navigate elsewhere on close.
            /// </summary>
            protected override void EditItem()
            {
                // With no rows selected neither branch runs, so the command does nothing.
                if (this.SelectedRowCount() == 1)
                {
                    using (frmEditAnimal frmEditAnimal = new frmEditAnimal(this.SelectedObject(), 0, true))
                    {
                        if (frmEditAnimal.ShowDialog() == DialogResult.Abort)
                            this.Navigate(frmEditAnimal.LoadOnExit);
                    }
                }
                else if (this.SelectedRowCount() > 0)                
                {
                    // The selection is copied to a list before the batch editor opens, and the
                    // editor's dialog result is not used.
                    using (var frmEditErBatch = new frmEditAnimalMulti(this.SelectedObjects().ToList()))
                        frmEditErBatch.ShowDialog();
                }
            }

            protected override GridLayoutTable DefaultLayout()
            {
                var def = new GridLayoutTable();                
                // Columns take their position from def.Count, so the order of these lines is the
                // display order.
                def.Add("ManagementTag", false, def.Count, 65, "MTag");
                def.Add("Eartag", false, def.Count, 180, "Eartag");
                def.Add("DateOfBirth", false, def.Count, 85, "DOB");
                def.Add("AgeInMonths", false, def.Count, 100, "Age (Months)");
                def.Add("Breed", false, def.Count, 55, "Breed");
                def.Add("CattleStatus", false, def.Count, 100, "Status");
                def.Add("GeneticDam", false, def.Count, 180, "Genetic Dam");
                def.Add("Location", false, def.Count, 180, "Location");
                return def;
            }

            /// <summary>
            /// All column formatting comes from the shared animal grid format.
            /// </summary>
            protected override void FormatGrid(CyvirenGrid grd)
            {
                GridFormat.Animal.Load(grd, "");
            }

            protected override void OnLoad(EventArgs e)
            {
                // Base
                base.OnLoad(e);

                // Fix header and filter panel
                this.mainheader.SendToBack();

                // Each button takes a normal and a hot image pair. The paper claim button reuses
                // the print image from the shared library, and the others use this program's
                // images.
                this.btnPaperClaim.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
                this.btnCsvClaim.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Csv, RalveLia.Common.Images.Size24x24.Hot.Csv);
                this.btnSeerad.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Scotland, RalveLia.Common.Images.Size24x24.Hot.Scotland);
                this.btnClaims.LoadImages(RalveLia.Common.Images.Size24x24.Normal.CabinetOpen, RalveLia.Common.Images.Size24x24.Hot.CabinetOpen);

                // Batch type
                this.batchtype = 102;

                // Heading
                switch (this.loadArgs.LoadType)
                {
                    // Only the default case exists, so every load type gets this heading.
                    default: heading = "Scottish Sucker Beef Support Scheme "; break;
                }
                
                // Load animals
                this.mSource = this.loadArgs.Parameters[0] as BatchableList<Animal>;
                // The grid view wraps mSource, so adding to or removing from mSource is what
                // changes the rows.
                this.MainList = new BindingListView<Animal>(this.mSource);

                // Listen for event
                AnimalChangeListener.Subscribe(this);

                // Load menu objects
                this.SetContextMenu(this.Toolbars);
            }

            /// <summary>
            /// This pairs with the Subscribe in OnLoad, so the listener stops calling into a
            /// disposed form.
            /// </summary>
            protected override void OnDispose(bool disposing)
            {
                // Base
                base.OnDispose(disposing);

                // Stop listening for event
                AnimalChangeListener.Unsubscribe(this);
            }            

            private void PaperClaimSelected()
            {
                this.PaperClaim(this.SelectedObjects().ToList());
            }

            private void CsvClaimSelected()
            {
                this.CsvClaim(this.SelectedObjects().ToList());
            }

            private void Genealogy()
            {
                // Genealogy needs exactly one animal. Retry from the dialog navigates to a view
                // built from the chosen source animal and its generation count.
                if (this.SelectedRowCount() != 1)
                    return;

                using (var geneaology = new frmGenealogy(this.SelectedObject(), GenealogyPanel.MenuModeEnum.SetSource))
                {
                    if (geneaology.ShowDialog() == DialogResult.Retry)
                        this.Navigate(new FormNavigationItem(20100, new FormLoadArgs(31, geneaology.Source.AnimalId, geneaology.Generations)));
                }
            }

            private SbcsClaim PrepareClaim(List<Animal> eligible)
            {
                // Create claim            
                var claim = new SbcsClaim();                

                // Loop animals
                using (var cn = Farm.Connection.DbConnection)
                {
                    // The commit comes only after every animal, every claim event and the claim
                    // itself have been updated, so an exception part-way through skips it.
                    cn.Open(true);

                    // Set info on claim and mark animal ineligible
                    claim.DateCreated = DateTime.Today;
                    // One group id is shared by the claim and every event written below, which
                    // links each event to its claim.
                    claim.Group = EventFactory.NextGroupId();
                    // Each animal adds its eartag and possibly one holding, is saved once, and
                    // gets one new event, all within the open connection. Eartags are not
                    // de-duplicated, so an animal passed twice would be listed twice.
                    foreach (var e in eligible)
                    {
                        // Add eartag
                        claim.Eartags.Add(e.Eartag);

                        // Add holding number of location at birth
                        var birth = BirthFactory.LoadAnimal(e.AnimalId);
                        // Any animal with no birth record, location or holding is still claimed.
                        // It just adds no holding number.
                        if (birth != null)
                        {
                            // Get location
                            var location = Globals.Locations.FindId(birth.Location);
                            if (location != null)
                            {
                                // Get holding
                                var holding = Globals.Holdings.FindId(location.Holding);
                                if (holding != null)
                                {
                                    // The number is formatted with '/' before the duplicate check,
                                    // so Contains compares the formatted strings.
                                    var hn = ValraLin.Data.HoldingNumber.Format(holding.HoldingNumber, '/');
                                    // Holdings are de-duplicated, so ten calves born on one
                                    // holding give a single entry.
                                    if (!claim.Holdings.Contains(hn))
                                        claim.Holdings.Add(hn);
                                }
                            }
                        }

                        // Update animal                        
                        e.ScottishCalfScheme = 3;
                        // Status 3 is the value the "Claimed..." menu item sets, so a created
                        // claim leaves the animal in the same state as marking it claimed by hand.
                        e.Update();

                        // Create event
                        var @event = new Sbcs();
                        // The event is tied to the animal object that has just been saved with
                        // status 3.
                        @event.Animal = e;
                        // The tag is copied onto the event, so the event keeps the tag that was
                        // claimed apart from the animal's own record.
                        @event.ClaimedEartag = e.Eartag;
                        @event.EventDate = DateTime.Today;
                        @event.EventGroup = claim.Group;
                        // The animal's status is captured as it was on the day of the claim.
                        @event.CattleStatusAtEvent = e.CattleStatus;
                        // Each event is saved inside the same connection, before the commit below.
                        @event.Update();
                    }

                    // Save claim
                    claim.Update();

                    // Commit
                    cn.Commit();
                }

                // Take claimed animals out of both lists so they leave the grid
                foreach (var animal in eligible)
                {
                    // Removal runs only after the commit, so an exception during the save leaves
                    // the grid rows in place.
                    mSource.Remove(animal);
                    if (bSource != null)
                        bSource.Remove(animal);
                }
                // A single refresh after both lists change redraws the grid and the count in the
                // header.
                this.UpdateView();

                // Return claim
                return claim;
            }

            /// <summary>
            /// The claim is saved and the animals marked before the report prints, so the print
            /// step works from the saved eartag list.
            /// </summary>
            private void PaperClaim(List<Animal> eligible)
            {
                // Prepare claim
                SbcsClaim claim = this.PrepareClaim(eligible);                

                // Print report
                Create.Sbcs(claim.Eartags);
            }

            /// <summary>
            /// An empty list still creates and saves a claim with no eartags, and the file is then
            /// written empty.
            /// </summary>
            private void CsvClaim(List<Animal> eligible)
            {
                // Get file
                using (var ofd = new SaveFileDialog())
                {
                    // The file holds one eartag per line with no header and no trailing newline.
                    ofd.Filter = "Comma Seperated Values (*.csv)|*.csv" + "|All Files (*.*)|*.*";
                    // AddExtension together with DefaultExt appends ".csv" when the user types a
                    // name without an extension.
                    ofd.DefaultExt = "csv";
                    ofd.AddExtension = true;
                    // The dialog stays open inside this using block while the claim is prepared,
                    // and the file is created only after the claim has been committed.
                    ofd.Title = "Scottish Sucker Beef Support Scheme";
                    // Cancelling here returns before PrepareClaim, so no animal is marked claimed
                    // and no claim or event is written.
                    if (ofd.ShowDialog() != DialogResult.OK)
                        return;

                    // Prepare claim
                    var claim = this.PrepareClaim(eligible);

                    // Create file
                    using (var file = System.IO.File.CreateText(ofd.FileName))                    
                        file.Write(String.Join(Environment.NewLine, claim.Eartags));                    
                }

                // Inform user
                PhsMessageDialog.Show("Create CSV Claim", "CSV file created successfully, you must now submit the file using the SEERAD website",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            /// <summary>
            /// Sets one status on every selected animal and takes them out of both lists. The
            /// toolbar passes 1 for ineligible and 3 for claimed. No selection, or any answer but
            /// Yes, changes nothing.
            /// </summary>
            private void ClaimStatus(int status)
            {
                // Check some are selected
                if (this.SelectedRowCount() < 1)
                    return;

                // Confirm
                if (ValraLin.PhsMessageDialog.Show("Claim Status", "Are you sure you want to mark these animals as " + RalveLia.Data.Cattle.Enums.ScottishBeefCalfScheme.ToString(status).ToLower() + "?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                    != System.Windows.Forms.DialogResult.Yes)
                    return;

                // Prepare update
                using (var cn = Farm.Connection.DbConnection)
                {
                    // Every selected animal is saved before the single commit below.
                    cn.Open(true);

                    // Updates
                    foreach (var animal in this.SelectedObjects().ToList())
                    {
                        // The status is written directly, with no eligibility recalculation,
                        // unlike the path in AnimalEdited.
                        animal.ScottishCalfScheme = status;
                        animal.Update();
                        // The selection was copied to a list above, so removing animals from the
                        // sources here does not disturb the loop. The row leaves both lists so it
                        // vanishes from the grid straight away.
                        mSource.Remove(animal);
                        if (bSource != null) 
                            bSource.Remove(animal);
                    }

                    // Commit
                    cn.Commit();
                }

                // Refresh view
                this.UpdateView();

                // Inform user
                ValraLin.PhsMessageDialog.Show("Claim Status", "Claim status updated successfully", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

        #endregion

        #region Interface Methods

            /// <summary>
            /// Animals added elsewhere are not put into this listing.
            /// </summary>
            public void AnimalAdded(Animal animal)
            {

            }

            /// <summary>
            /// Animals with status 2 or 5 get their eligibility recalculated and saved on every
            /// edit. Any animal whose status is then non-zero is replaced in place. Status 0 is
            /// left out of the update.
            /// </summary>
            public void AnimalEdited(Animal animal)
            {
                // If it is now potentiall ok then retest it
                if (animal.ScottishCalfScheme == 2 || animal.ScottishCalfScheme == 5)
                {
                    // Calculate
                    animal.ScottishCalfScheme = ScottishBeefCalfScheme.Eligibility(animal);
                    // The recalculated value is saved before the test below reads it. If the
                    // recalculation returns 0, the lists are not touched, but the view is still
                    // refreshed.
                    animal.Update();
                }

                // Not filtered by anything right now so always in this list
                if (animal.ScottishCalfScheme != 0)
                {
                    // Both lists get the same replacement, so the main and batch views show the
                    // edited animal alike.
                    this.mSource.Replace(animal);
                    if (this.bSource != null) 
                        this.bSource.Replace(animal);
                }
                // The view refreshes after every edit notification, whether or not either list
                // changed.
                this.UpdateView();
            }

            /// <summary>
            /// Matches on AnimalId rather than on the instance, because the deleted object may not
            /// be the one held in the lists. The second list may be null.
            /// </summary>
            public void AnimalDeleted(Animal animal)
            {
                // Remove animal
                foreach (var source in new BatchableList<Animal>[] { this.mSource, bSource })
                    source?.RemoveWhere(item => item.AnimalId == animal.AnimalId);

                // Refresh view
                this.UpdateView();
            }
        #endregion

        #region Event Handlers

            /// <summary>
            /// The list is copied with ToList because PrepareClaim removes each animal from mSource
            /// while it walks this list. Passing mSource itself would change it during that loop.
            /// </summary>
            private void btnPaperClaim_Click(object sender, EventArgs e)
            {
                // This claims every animal in the main list, not just the selected rows.
                if (ValraLin.PhsMessageDialog.Show("Create Paper Claim", "Are you sure you want to create a paper claim for all the animals in the main grid?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                    == System.Windows.Forms.DialogResult.Yes)
                    PaperClaim(mSource.ToList());
            }

            /// <summary>
            /// Answering Yes here and then cancelling the save dialog still leaves everything
            /// unchanged, because CsvClaim returns before preparing the claim.
            /// </summary>
            private void btnCsvClaim_Click(object sender, EventArgs e)
            {
                if (ValraLin.PhsMessageDialog.Show("Create CSV Claim", "Are you sure you want to create a CSV claim for all the animals in the main grid?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                    == System.Windows.Forms.DialogResult.Yes)
                    CsvClaim(mSource.ToList());
            }

            /// <summary>
            /// Only opens the scheme's guidance page and changes no data or view state.
            /// </summary>
            private void btnSeerad_Click(object sender, EventArgs e)
            {
                ValraLin.Data.Net.Internet.OpenLink("https://www.ruralpayments.org/publicsite/futures/topics/all-schemes/scottish-suckler-beef-support-scheme/scottish-suckler-beef-support-scheme-full-guidance/");
            }

            /// <summary>
            /// The claim history opens as a modal dialog, and the grid is not refreshed when it
            /// closes.
            /// </summary>
            private void btnClaims_Click(object sender, EventArgs e)
            {
                using (frmClaims frm = new frmClaims())
                    frm.ShowDialog();
            }

            /// <summary>
            /// The menu keys here must match the tool keys set in InitializeComponent exactly.
            /// EditItem and GridSetup have no case in this switch.
            /// </summary>
            private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
            {
                // The base form handles the shared menu keys first. The keys below belong only to
                // this screen.
                this.ToolClick(e.Tool.Key);
                switch (e.Tool.Key)
                {
                    // The menu claims only the selected rows, while the header buttons claim the
                    // whole main list.
                    case "PaperClaim":
                        this.PaperClaimSelected();
                        break;
                    case "CsvClaim":
                        this.CsvClaimSelected();
                        break;
                    // Genealogy returns silently unless exactly one row is selected.
                    case "Genealogy":
                        this.Genealogy();
                        break;
                    // The confirmation and the database write both happen inside ClaimStatus, so a
                    // selection of none or a No answer leaves the lists as they were.
                    case "StatusIneligible":
                        // 1 and 3 must match the "Ineligible..." and "Claimed..." captions,
                        // because ClaimStatus shows the status name in its prompt.
                        this.ClaimStatus(1);
                        break;
                    case "StatusClaimed":
                        this.ClaimStatus(3);
                        break;
                }
            }

        #endregion

        #region Dispose          
        /// <summary>
        /// This releases only the designer components. The change listener subscription is removed
        /// in OnDispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            // The base class is disposed last, after this form's own components.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Designer generated code

            /// <summary>
            /// Each menu key appears as two tool objects. The ones placed in a popup's Tools list
            /// are instances, and the ones added to Toolbars.Tools carry the captions and
            /// appearance that instances with the same key share. The four header buttons are
            /// anchored top-right at x 656, 688, 720 and 752, each 28 wide with a 4 pixel gap. The
            /// last SetChildIndex call leaves btnPaperClaim frontmost.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Genealogy");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CreateClaim");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ClaimStatusMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Genealogy");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CreateClaim");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PaperClaim");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CsvClaim");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PaperClaim");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CsvClaim");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ClaimStatusMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusIneligible");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusClaimed");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusIneligible");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusClaimed");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Claim history", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Visit SEERAD website", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Create paper claim", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Create CSV claim", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.btnClaims = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSeerad = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPaperClaim = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCsvClaim = new ValraLin.Controls.Buttons.ImageButton();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainfilter
            // 
            this.mainfilter.Location = new System.Drawing.Point(0, 63);
            this.mainfilter.Size = new System.Drawing.Size(784, 22);
            // 
            // mainheader
            // 
            this.mainheader.Size = new System.Drawing.Size(784, 35);
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // sptForm
            // 
            this.sptForm.Size = new System.Drawing.Size(784, 562);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(frmSbcsGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool13,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            buttonTool4});
            appearance9.FontData.BoldAsString = "True";
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            buttonTool2.SharedPropsInternal.Caption = "View/Edit Animal(s)...";
            buttonTool14.SharedPropsInternal.Caption = "Grid Setup...";
            buttonTool3.SharedPropsInternal.Caption = "Genealogy...";
            popupMenuTool6.SharedPropsInternal.Caption = "Create Claim";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6});
            buttonTool7.SharedPropsInternal.Caption = "Paper Claim...";
            buttonTool8.SharedPropsInternal.Caption = "CSV Claim...";
            popupMenuTool7.SharedPropsInternal.Caption = "Claim Status";
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10});
            buttonTool11.SharedPropsInternal.Caption = "Ineligible...";
            buttonTool12.SharedPropsInternal.Caption = "Claimed...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool2,
            buttonTool14,
            buttonTool3,
            popupMenuTool6,
            buttonTool7,
            buttonTool8,
            popupMenuTool7,
            buttonTool11,
            buttonTool12});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 562);
            this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
            this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Left
            // 
            this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 562);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 562);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // btnClaims
            // 
            this.btnClaims.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClaims.Appearance = appearance11;
            this.btnClaims.ImageSize = new System.Drawing.Size(20, 20);
            this.btnClaims.Location = new System.Drawing.Point(752, 4);
            this.btnClaims.Name = "btnClaims";
            this.btnClaims.Size = new System.Drawing.Size(28, 28);
            this.btnClaims.TabIndex = 111;
            ultraToolTipInfo1.ToolTipText = "Claim history";
            this.ToolTipManager.SetUltraToolTip(this.btnClaims, ultraToolTipInfo1);
            this.btnClaims.Click += new System.EventHandler(this.btnClaims_Click);
            // 
            // btnSeerad
            // 
            this.btnSeerad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSeerad.Appearance = appearance12;
            this.btnSeerad.ImageSize = new System.Drawing.Size(20, 20);
            this.btnSeerad.Location = new System.Drawing.Point(720, 4);
            this.btnSeerad.Name = "btnSeerad";
            this.btnSeerad.Size = new System.Drawing.Size(28, 28);
            this.btnSeerad.TabIndex = 112;
            ultraToolTipInfo2.ToolTipText = "Visit SEERAD website";
            this.ToolTipManager.SetUltraToolTip(this.btnSeerad, ultraToolTipInfo2);
            this.btnSeerad.Click += new System.EventHandler(this.btnSeerad_Click);
            // 
            // btnPaperClaim
            // 
            this.btnPaperClaim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPaperClaim.Appearance = appearance13;
            this.btnPaperClaim.ImageSize = new System.Drawing.Size(20, 20);
            this.btnPaperClaim.Location = new System.Drawing.Point(656, 4);
            this.btnPaperClaim.Name = "btnPaperClaim";
            this.btnPaperClaim.Size = new System.Drawing.Size(28, 28);
            this.btnPaperClaim.TabIndex = 114;
            ultraToolTipInfo3.ToolTipText = "Create paper claim";
            this.ToolTipManager.SetUltraToolTip(this.btnPaperClaim, ultraToolTipInfo3);
            this.btnPaperClaim.Click += new System.EventHandler(this.btnPaperClaim_Click);
            // 
            // btnCsvClaim
            // 
            this.btnCsvClaim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCsvClaim.Appearance = appearance14;
            this.btnCsvClaim.ImageSize = new System.Drawing.Size(20, 20);
            this.btnCsvClaim.Location = new System.Drawing.Point(688, 4);
            this.btnCsvClaim.Name = "btnCsvClaim";
            this.btnCsvClaim.Size = new System.Drawing.Size(28, 28);
            this.btnCsvClaim.TabIndex = 113;
            ultraToolTipInfo4.ToolTipText = "Create CSV claim";
            this.ToolTipManager.SetUltraToolTip(this.btnCsvClaim, ultraToolTipInfo4);
            this.btnCsvClaim.Click += new System.EventHandler(this.btnCsvClaim_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 250;
            // 
            // frmSbcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btnPaperClaim);
            this.Controls.Add(this.btnCsvClaim);
            this.Controls.Add(this.btnSeerad);
            this.Controls.Add(this.btnClaims);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSbcs";
            this.Text = "frmSbcs";
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.sptForm, 0);
            this.Controls.SetChildIndex(this.btnClaims, 0);
            this.Controls.SetChildIndex(this.btnSeerad, 0);
            this.Controls.SetChildIndex(this.btnCsvClaim, 0);
            this.Controls.SetChildIndex(this.btnPaperClaim, 0);
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);
            }
        #endregion
    }
}
