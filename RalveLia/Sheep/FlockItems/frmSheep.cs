/*
 * Runs the flock listing screen. Reload builds one shared on-farm flock table and hands it to a
 * header panel, to one panel for each holding flagged as a sheep holding, and to a totals panel.
 * Toolbar clicks, header buttons and panel events are turned into modal dialogs that record sheep
 * events. Toolbar keys and panel events go through AddEvent, which picks an Add method by event
 * type. Each Add method first returns when Authentication reports read-only, then shows its
 * dialog; most of them call Reload after an OK result so the panels show the new record. Reload is
 * the only place that replaces the header and flockSource, and Dispose releases the last ones it
 * made.
 */
using RalveLia.Common.Images;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.EventHandlers;
using RalveLia.Data.Sheep.Interfaces;
using RalveLia.Sheep.AdjustmentItems;
using RalveLia.Sheep.BcsItems;
using RalveLia.Sheep.BirthItems;
using RalveLia.Sheep.CollectionItems;
using RalveLia.Sheep.ConsoleGroupItems;
using RalveLia.Sheep.ConsoleItems;
using RalveLia.Sheep.DeadLambItems;
using RalveLia.Sheep.DeathItems;
using RalveLia.Sheep.DummyOnItems;
using RalveLia.Sheep.EventItems;
using RalveLia.Sheep.FoundItems;
using RalveLia.Sheep.MissingItems;
using RalveLia.Sheep.MovementItems;
using RalveLia.Sheep.MovementItems.Holdings;
using RalveLia.Sheep.MovementItems.Off;
using RalveLia.Sheep.MovementItems.On;
using RalveLia.Sheep.PurchaseItems;
using RalveLia.Sheep.RelocateItems;
using RalveLia.Sheep.RetagItems;
using RalveLia.Sheep.RetainItems;
using RalveLia.Sheep.SaleItems;
using RalveLia.Sheep.ScanItems;
using RalveLia.Sheep.SheepTypeItems;
using RalveLia.Sheep.TaggingItems;
using RalveLia.Sheep.TagBatchItems;
using RalveLia.Sheep.TransferItems;
using RalveLia.Sheep.TreatmentItems;
using RalveLia.Sheep.WeightItems;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Hardware;
using ValraLin.Data.Net;
using ValraLin.Forms;
using System;
using ConsoleEventType = RalveLia.Data.Sheep.Enums.ConsoleEventType;
using EventType = RalveLia.Data.Sheep.Enums.EventType;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Size24x24 = RalveLia.Common.Images.Size24x24;

namespace RalveLia.Sheep.FlockItems
{
    public partial class frmSheep : SubForm
    {
        /// <summary>
        /// Holds the column layout for the listing. Its layout is saved before it is disposed on
        /// every Reload, and saved again when the form closes.
        /// </summary>
        private HeaderPanel header;
        /// <summary>
        /// Loaded by FlockFactory.LoadOnFarm and passed to the header, every holding panel and the
        /// totals panel, so they all read the same rows. It is replaced on each Reload and disposed
        /// with the form.
        /// </summary>
        private DataTable flockSource;

        public frmSheep(FormLoadArgs args)
        {
            this.InitializeComponent();
            this.picShieldLogo.Image = Software.Product.ShieldLogo;
            // The shield covers the listing while Reload rebuilds it, and bringing it to the front
            // keeps it above the header and holding panels.
            pnlShield.BringToFront();

            this.btnConsole.LoadImages(Size24x24.Normal.Console, Size24x24.Hot.Console);
            this.btnHoldingRegister.LoadImages(Size24x24.Normal.Books, Size24x24.Hot.Books);
            this.btnReports.LoadImages(Size24x24.Normal.Report, Size24x24.Hot.Report);
            this.btnFlocks.LoadImages(Size24x24.Normal.CircleBlueF, Size24x24.Hot.CircleBlueF);
            this.btnSheepTypes.LoadImages(Size24x24.Normal.CircleBlueT, Size24x24.Hot.CircleBlueT);
            this.btnOpenBatch.LoadImages(Size24x24.Normal.FindFolder, Size24x24.Hot.FindFolder);
            this.btnHelp.LoadImages(Size24x24.Normal.PlayBlue, Size24x24.Hot.PlayBlue);

            // Default sheep types and a default flock are created only when none exist. This runs
            // before the first Reload, so that first load already sees them.
            if (Globals.SheepTypes.Any() == false)
                SheepTypeFactory.CreateDefaultSheepTypes();

            if (Globals.SheepFlocks.Any() == false)
                FlockFactory.CreateDefaultFlock();

            // Builds the panels for the first time. Later rebuilds come from dialogs that return
            // OK or ask for a reload.
            this.Reload();
        }

        /// <summary>
        /// Toolbar entry point: it wraps a bare event type with no session or items set.
        /// </summary>
        private void AddEvent(int eventType)
        {
            this.AddEvent(new SheepEventArgs { EventType = eventType });
        }

        /// <summary>
        /// Sends an event to its dialog method. A type with no case here is ignored. Every kind of
        /// movement comes in as MovementOn, and AddMovement's selector then picks the actual
        /// direction.
        /// </summary>
        private void AddEvent(SheepEventArgs e)
        {
            switch (e.EventType)
            {
                case EventType.Birth:
                    this.AddBirth(e);
                    break;

                case EventType.Retainment:
                    this.AddRetain(e);
                    break;

                case EventType.Tagging:
                    this.AddTagging(e);
                    break;

                case EventType.Retag:
                    this.AddTagReplacement(e);
                    break;

                case EventType.Treatment:
                    this.AddTreatment(e);
                    break;

                case EventType.Weigh:
                    this.AddWeigh(e);
                    break;

                case EventType.Scan:
                    this.AddScan(e);
                    break;

                case EventType.Bcs:
                    this.AddBcs(e);
                    break;

                case EventType.Adjustment:
                    this.AddAdjustment(e);
                    break;

                case EventType.Purchase:
                    this.AddPurchase(e);
                    break;

                case EventType.MovementOn:
                    this.AddMovement(e);
                    break;

                case EventType.Sale:
                    this.AddSale(e);
                    break;

                case EventType.Death:
                    this.AddDeath(e);
                    break;

                case EventType.Missing:
                    this.AddMissing(e);
                    break;

                case EventType.Found:
                    this.AddFound(e);
                    break;

                case EventType.DummyOn:
                    this.AddDummyOn(e);
                    break;

                case EventType.Collection:
                    this.AddCollection(e);
                    break;

            }
        }

        private void AddBirth(SheepEventArgs e)
        {
            // A read-only session gets no dialog at all. The same guard opens each Add method
            // below.
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddBirth();
            // Tags taken from the event arguments are passed to the dialog before it opens.
            form.AddTags(e.TagsOnly());
            if (form.ShowDialog() == DialogResult.OK) this.Reload();
        }

        private void AddPurchase(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            // The purchase dialog opens with no preloaded tags. After OK it prints the movement
            // document and then reloads; Cancel leaves the listing as it is.
            using var form = new frmAddPurchase();
            if (form.ShowDialog() != DialogResult.OK) return;

            form.PrintMovementDocument();
            this.Reload();
        }

        private void AddRetain(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddRetainment();
            if (form.ShowDialog() == DialogResult.OK) this.Reload();
        }

        private void AddSale(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddSale();
            form.AddTags(e.TagsOnly());
            // Printing happens only on OK and before Reload, so the document comes from the form
            // that has just saved.
            if (form.ShowDialog() != DialogResult.OK) return;
            
            form.PrintMovementDocument();
            this.Reload();
        }

        private void AddDeath(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddDeath();
            form.AddTags(e.TagsOnly());
            if (form.ShowDialog() == DialogResult.OK) this.Reload();
        }

        /// <summary>
        /// Works in two steps. First frmMovementType picks the direction and the source and
        /// destination holdings and flocks. Then the matching movement form opens with those
        /// values. Returning from inside a case on Cancel skips both printing and Reload; the using
        /// block still disposes the inner form.
        /// </summary>
        private void AddMovement(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var selector = new frmMovementType();
            if (selector.ShowDialog() != DialogResult.OK) return;

            switch (selector.MovementType)
            {
                case EventType.MovementOn:
                    // Movement on takes only the destination flock, while movement off below takes
                    // only the source flock.
                    using (var form = new frmAddMovementOn(selector.MovedFrom, selector.MovedTo, selector.FlockTo))
                    {
                        form.AddTags(e.TagsOnly());
                        if (form.ShowDialog() != DialogResult.OK) return;

                        form.PrintMovementDocument();
                        this.Reload();
                    }
                    break;

                case EventType.MovementOff:
                    using (var form = new frmAddMovementOff(selector.MovedFrom, selector.MovedTo, selector.FlockFrom))
                    {
                        form.AddTags(e.TagsOnly());
                        if (form.ShowDialog() != DialogResult.OK) return;

                        form.PrintMovementDocument();
                        this.Reload();
                    }
                    break;

                // Both holding-to-holding directions share one form, which receives both the
                // source and the destination flock.
                case EventType.MovementHoldingOn:
                case EventType.MovementHoldingOff:
                    using (var form = new frmAddMovementHolding(selector.MovedFrom, selector.MovedTo, selector.FlockFrom, selector.FlockTo))
                    {
                        form.AddTags(e.TagsOnly());
                        if (form.ShowDialog() != DialogResult.OK) return;

                        form.PrintMovementDocument();
                        this.Reload();
                    }
                    break;

                case EventType.Relocate: // Relocate - 120
                    // Relocate and transfer save without printing a movement document.
                    using (var form = new frmAddRelocate(selector.MovedFrom, selector.MovedTo, selector.FlockTo))
                    {
                        form.AddTags(e.TagsOnly());
                        if (form.ShowDialog() == DialogResult.OK) this.Reload();
                    }
                    break;

                case EventType.Transfer: // Transfer - 7
                    // Transfer gets no MovedFrom value, only the destination and both flocks.
                    using (var form = new frmAddTransfer(selector.MovedTo, selector.FlockFrom, selector.FlockTo))
                    {
                        form.AddTags(e.TagsOnly());
                        if (form.ShowDialog() == DialogResult.OK) this.Reload();
                    }
                    break;
            }
        }

        private void AddMissing(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddMissing();
            form.AddTags(e.TagsOnly());
            if (form.ShowDialog() == DialogResult.OK) this.Reload();
        }

        private void AddFound(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddFound();
            form.AddTags(e.TagsOnly());
            if (form.ShowDialog() == DialogResult.OK) this.Reload();
        }

        private void AddTagging(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddTagging();
            form.AddTags(e.TagsOnly());
            if (form.ShowDialog() == DialogResult.OK) this.Reload();
        }

        /// <summary>
        /// Repeats the retag dialog. The first dialog opens blank. When it is saved with AddAnother
        /// set, each later dialog is seeded with the previous Retag. Reload runs once at the end,
        /// and only if the first dialog was saved.
        /// </summary>
        private void AddTagReplacement(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            var refresh = false;
            var again = false;
            Retag retag = null;

            using (var form = new frmAddRetag())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    retag = form.Retag;
                    again = form.AddAnother;
                    refresh = true;
                }
            }

            // The loop ends when a dialog is cancelled or saved with AddAnother cleared. For
            // example, OK with AddAnother, then OK with AddAnother, then Cancel gives three
            // dialogs and a single Reload.
            while (again == true)
            {
                using var form = new frmAddRetag(retag);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    retag = form.Retag;
                    again = form.AddAnother;
                    continue;
                }

                again = false;
            }

            if (refresh) this.Reload();
        }

        private void AddTreatment(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddTreatment();
            form.AddTags(e.TagsOnly());
            if (form.ShowDialog() == DialogResult.OK) this.Reload();
        }

        private void AddWeigh(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            // Weigh, scan and body condition score dialogs take the session and its items
            // directly, and the listing is not reloaded afterwards.
            using var form = new frmAddWeight(e.Session, e.SessionItems);
            form.ShowDialog();
        }

        private void AddDummyOn(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddDummyOn();
            if (form.ShowDialog() == DialogResult.OK) this.Reload();
        }

        private void AddScan(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddScan(e.Session, e.SessionItems);
            form.ShowDialog();
        }

        private void AddBcs(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddBcs(e.Session, e.SessionItems);
            form.ShowDialog();
        }

        private void AddAdjustment(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddAdjustment();
            if (form.ShowDialog() == DialogResult.OK) this.Reload();
        }

        private void AddCollection(SheepEventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using var form = new frmAddCollection();
            form.AddTags(e.TagsOnly());
            if (form.ShowDialog() == DialogResult.OK) this.Reload();
        }

        private void DeadLamb()
        {
            // Opens the lamb deaths dialog and leaves the listing as it is, whatever the result.
            using var form = new frmAddDeadLamb();
            form.ShowDialog();
        }

        private void FlockVsIndividual()
        {
            // Shown modeless, so the tally window stays open next to the listing and this method
            // returns at once.
            new frmEventTally().Show();
        }

        private void ViewBatches()
        {
            // An OK from the batch picker carries the chosen event type, session and items into
            // AddEvent. AddEvent then routes them like a toolbar click, but with the batch's data
            // attached.
            using var form1 = new frmTagBatch(2, false);
            if (form1.ShowDialog() != DialogResult.OK) return;

            this.AddEvent(new SheepEventArgs { EventType = form1.SelectedEvent, Session = form1.Selected, SessionItems = form1.SelectedItems });
        }

        private void AddBatch()
        {
            using var form = new frmAddTagBatch();
            form.ShowDialog();
        }

        /// <summary>
        /// Console flow: the selector returns a session id and an event type. The session and its
        /// items are loaded, each item is converted with ToReadItem, and the result goes straight
        /// to the Add method for that type without passing through AddEvent. Cancel or
        /// ConsoleEventType.None ends here before anything is loaded.
        /// </summary>
        private void ConsoleTagged()
        {
            if (Authentication.IsReadOnly()) return;

            using var selector = new ConsoleItems.frmConsole();
            if (selector.ShowDialog() != DialogResult.OK || selector.ConsoleEventType == ConsoleEventType.None) return;
            
            var session = SessionFactory.Load(selector.SessionId);
            var consoleitems = SessionItemFactory.LoadSession(selector.SessionId).Select(item => item.ToReadItem()).ToList();
            switch (selector.ConsoleEventType)
            {
                // A console movement still opens frmMovementType first, because it goes through
                // AddMovement.
                case ConsoleEventType.Movement: this.AddMovement(new SheepEventArgs { Session = session, SessionItems = consoleitems }); break;
                case ConsoleEventType.Sale: this.AddSale(new SheepEventArgs { Session = session, SessionItems = consoleitems }); break;
                case ConsoleEventType.Treatment: this.AddTreatment(new SheepEventArgs { Session = session, SessionItems = consoleitems }); break;
                case ConsoleEventType.Weight: this.AddWeigh(new SheepEventArgs { Session = session, SessionItems = consoleitems }); break;
                case ConsoleEventType.Scan: this.AddScan(new SheepEventArgs { Session = session, SessionItems = consoleitems }); break;
                case ConsoleEventType.Tagging: this.AddTagging(new SheepEventArgs { Session = session, SessionItems = consoleitems }); break;
                case ConsoleEventType.Bcs: this.AddBcs(new SheepEventArgs { Session = session, SessionItems = consoleitems }); break;
            }
        }

        private void ConsoleUntagged()
        {
            if (Authentication.IsReadOnly()) return;

            // The untagged console has its own dialog, and the listing is not reloaded after it
            // closes.
            using var form = new ConsoleGroupItems.frmConsole();
            form.ShowDialog();
        }

        private void SelectReport()
        {
            using var form = new frmReport();
            // RunReport is called on the picker after an OK result, while the picker is still
            // inside its using scope.
            if (form.ShowDialog() == DialogResult.OK) form.RunReport();
        }

        /// <summary>
        /// Rebuilds the whole listing from fresh data. The shield is shown and painted first so it
        /// is visible during the rebuild. Layout is suspended so the panels are not laid out one by
        /// one.
        /// </summary>
        private void Reload()
        {
            pnlShield.Visible = true;
            this.Refresh();
            this.SuspendLayout();

            // Saving before disposing keeps the user's layout from the old header. On the first
            // call header is null, so both steps are skipped.
            this.header?.SaveLayout();
            this.header?.Dispose();
            this.flockSource = FlockFactory.LoadOnFarm();
            // ToList takes a copy first, because disposing a control removes it from the
            // collection being walked.
            foreach (var control in pnlHoldings.ClientArea.Controls.Cast<Control>().ToList())
            {
                control.Dispose();
            }

            this.header = new HeaderPanel(this.flockSource, this.pnlHoldings);
            // The header lives in pnlHeader, outside the scrolling holdings area, but it is also
            // given pnlHoldings at construction.
            this.pnlHeader.ClientArea.Controls.Add(this.header);
            this.header.Dock = DockStyle.Top;
            this.header.BringToFront();

            // Each sheep holding gets a panel docked Top and brought to the front. Because of
            // that, each new panel stacks below the ones before it, and the totals panel, added
            // last, ends up at the bottom.
            foreach (var holding in Globals.Holdings.Where(item => item.IsSheepHolding == true))
            {
                var panel = new HoldingPanel(holding, this.flockSource);
                this.pnlHoldings.ClientArea.Controls.Add(panel);
                panel.Dock = DockStyle.Top;
                panel.BringToFront();
                // Panels report back to this form. Sheep events go through AddEvent, a grid mouse
                // down clears the selections in other panels, and RefreshTotals triggers a full
                // Reload.
                panel.SheepEventTriggered += this.Holding_SheepEventTriggered;
                panel.GridMouseDown += this.Holding_GridMouseDown;
                panel.RefreshTotals += this.Holding_RefreshTotals;
            }

            var totals = new TotalPanel(this.flockSource);
            this.pnlHoldings.ClientArea.Controls.Add(totals);
            totals.Dock = DockStyle.Top;
            totals.BringToFront();
            // The totals panel is wired for sheep events and grid clicks but not for
            // RefreshTotals.
            totals.SheepEventTriggered += this.Holding_SheepEventTriggered;
            totals.GridMouseDown += this.Holding_GridMouseDown;

            // Grid order and widths are applied only after every panel exists. Then layout resumes
            // and the shield is hidden.
            this.header.RunGridOrder();
            this.header.RunGridWidth();
            this.ResumeLayout(true);
            pnlShield.Visible = false;
        }

        public override bool Help()
        {
            // Runs the base help first, then opens the sheep intro video link.
            base.Help();

            Internet.OpenLink(@"https://videos.example/help/ralvelia/sheep/intro.mp4");
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Trial users see the help video each time this form loads, when the sheep setting
            // allows it.
            if (Globals.IsTrial && RalveLia.Data.Settings.Sheep.ShowTrialVideo)
            {
                using var form = new frmHelpVideo();
                form.ShowDialog();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Layout is saved on closing as well as on Reload, so column changes made since the
            // last reload are kept.
            this.header?.SaveLayout();
        }

        private void Holding_SheepEventTriggered(object sender, SheepEventArgs e)
        {
            this.AddEvent(e);
        }

        /// <summary>
        /// Keeps one selection across the panels: a mouse down in one panel's grid clears the
        /// selected rows in every other control in pnlHoldings.
        /// </summary>
        private void Holding_GridMouseDown(object sender, MouseEventArgs e)
        {
            var panel = sender as IHoldingPanel;
            foreach (var item in this.pnlHoldings.ClientArea.Controls.Cast<IHoldingPanel>().Where(pnl => panel != pnl))
            {
                item.ClearSelectedRows();
            }
        }

        private void Holding_RefreshTotals(object sender, EventArgs e)
        {
            this.Reload();
        }

        /// <summary>
        /// Uses the same picker as ViewBatches, but also handles Retry, which navigates to another
        /// form with the batch id instead of recording an event.
        /// </summary>
        private void btnOpenBatch_Click(object sender, EventArgs e)
        {
            using var form = new frmTagBatch(2, false);
            var result = form.ShowDialog();

            if (result == DialogResult.OK)
            {
                this.AddEvent(new SheepEventArgs { EventType = form.SelectedEvent, Session = form.Selected, SessionItems = form.SelectedItems });
                return;
            }

            if (result == DialogResult.Retry)
            {
                this.Navigate(new FormNavigationItem(31700, new FormLoadArgs(6, form.BatchId)));
            }
        }

        private void btnHoldingRegister_Click(object sender, EventArgs e)
        {
            // Builds the holding register report directly, with no picker and no reload.
            Reports.Create.HoldingRegister();
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            this.SelectReport();
        }

        /// <summary>
        /// The flocks dialog signals whether a rebuild is needed through its Reload flag, whatever
        /// its dialog result was.
        /// </summary>
        private void btnFlocks_Click(object sender, EventArgs e)
        {
            using var form = new frmFlock();
            form.ShowDialog();
            if (form.Reload) this.Reload();
        }

        private void btnSheepTypes_Click(object sender, EventArgs e)
        {
            using var form = new frmSheepType();
            form.ShowDialog();
            if (form.Reload) this.Reload();
        }

        private void btnConsole_Click(object sender, EventArgs e)
        {
            this.ConsoleTagged();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.Help();
        }

        /// <summary>
        /// Keys match the tool keys set in InitializeComponent. A key with no case here does
        /// nothing.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Birth":
                    this.AddEvent(EventType.Birth);
                    break;

                case "Purchase":
                    this.AddEvent(EventType.Purchase);
                    break;

                // Movement opens through MovementOn so that AddMovement can ask for the real
                // direction.
                case "Movement":
                    this.AddEvent(EventType.MovementOn);
                    break;

                case "Retained":
                    this.AddEvent(EventType.Retainment);
                    break;

                case "Sale":
                    this.AddEvent(EventType.Sale);
                    break;

                case "Death":
                    this.AddEvent(EventType.Death);
                    break;

                case "Missing":
                    this.AddEvent(EventType.Missing);
                    break;

                case "Found":
                    this.AddEvent(EventType.Found);
                    break;

                case "Tagging":
                    this.AddEvent(EventType.Tagging);
                    break;

                case "TagReplacements":
                    this.AddEvent(EventType.Retag);
                    break;

                case "Treatment":
                    this.AddEvent(EventType.Treatment);
                    break;

                case "Weigh":
                    this.AddEvent(EventType.Weigh);
                    break;

                case "AddScan":
                    this.AddEvent(EventType.Scan);
                    break;

                case "AddBcs":
                    this.AddEvent(EventType.Bcs);
                    break;

                case "Collection":
                    this.AddEvent(EventType.Collection);
                    break;

                case "DeadLamb":
                    this.DeadLamb();
                    break;

                case "AddAdjustment":
                    this.AddEvent(EventType.Adjustment);
                    break;

                case "FlockVsIndividual":
                    this.FlockVsIndividual();
                    break;

                // Report tools call the report builders directly, without going through AddEvent
                // or a reload.
                case "HoldingRegister":
                    Reports.Create.HoldingRegister();
                    break;

                case "PrintFlockManagementRecord":
                    Reports.Create.FlockManagementRecord();
                    break;

                case "PrintOnFarmAt":
                    Reports.Create.OnFarmAt();
                    break;

                case "PrintProfitReport":
                    Reports.Create.ProfitReport();
                    break;

                case "PrintSheepSummary":
                    Reports.Create.SheepSummary();
                    break;

                case "ViewBatches":
                    this.ViewBatches();
                    break;

                case "AddBatch":
                    this.AddBatch();
                    break;

                case "ConsoleTagged":
                    this.ConsoleTagged();
                    break;

                case "ConsoleUntagged":
                    this.ConsoleUntagged();
                    break;

            }
        }

        /// <summary>
        /// Releases the designer components plus the last table and header made by Reload. The
        /// holding panels are child controls of pnlHoldings, so the base dispose releases them with
        /// the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.components?.Dispose();
                this.flockSource?.Dispose();
                this.header?.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
