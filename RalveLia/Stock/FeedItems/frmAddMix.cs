/*
 * Records one feed mix through a wizard, optionally drawing its ingredients from stock and adding
 * the finished feed to stock as a new item. The constructor fills the recipe list and loads
 * default values from Settings.Stock; the two stock check boxes then add or remove the Mix and
 * Feed pages. Validation runs on the basic details page and the Mix page. On entering the Mix
 * page, FeedMixPage loads the chosen recipe if recipe, quantity or unit changed since the last
 * load. Save builds the FeedMix, allocates stock and sums the ingredient cost in memory, builds
 * the Feed, and writes everything in one open-to-commit block. Closing the form stores the two
 * stock flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using RalveLia.Data;
using static RalveLia.Data.Settings;
using RalveLia.Data.Stock;
using Db = RalveLia.Data.Db;
using Images = ValraLin.Images;
using RalveLia.Stock.Controls;

namespace RalveLia.Stock.FeedItems
{
    /// <summary>
    /// Wizard that records one feed mix. The Mix and Feed pages exist only while their stock check
    /// boxes are ticked. Save fills Mix and, when requested, FeedProduced for the caller to read.
    /// </summary>
    public class frmAddMix : WizardForm
    {
        /// <summary>
        /// Recipes loaded once when the form is built. Recipes created with the add button are
        /// appended, so Save and the Mix page can find any recipe the dropdown offers.
        /// </summary>
        private readonly List<FeedRecipe> recipes;
        /// <summary>
        /// Recipe id, quantity and unit from the last time the Mix page loaded a recipe. Only
        /// RecipeChanged reads and writes them.
        /// </summary>
        private int recipeId;
        private decimal recipeQty;
        private int recipeQtyUnit;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private Infragistics.Win.Misc.UltraLabel lblRecipe;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.Editors.DateEditor dtpMix;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
        private ValraLin.Controls.DropDowns.IntDropDown ddRecipe;
        private Infragistics.Win.Misc.UltraLabel lblProducedBy;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddProducedBy;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSample;
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
        private FeedMixPage pnlMix;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel34;
        private Infragistics.Win.Misc.UltraLabel lblUseStock;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel lblCreateStock;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCreateStock;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseStock;
        private Infragistics.Win.Misc.UltraPanel pnlFeed;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsOrganic;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numProtein;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.NumberEditors.PaddedEditor numEnergy;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.NumberEditors.PaddedEditor numNoc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDryMatterContent;
        private ValraLin.Controls.Editors.DateEditor dtpExpiry;
        private Infragistics.Win.Misc.UltraLabel lblExpiry;
        private Infragistics.Win.Misc.UltraLabel lblBatchNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchNumber;
        protected ValraLin.Controls.Buttons.ImageButton btnAddRecipe;

        public frmAddMix()
        {
            // Must run first, because every line below uses controls that it creates.
            InitializeComponent();
            
            SetHeader("Add Feed Mix");

            // The first image is the normal button image and the second is the image shown while
            // the pointer is over it.
            btnAddRecipe .LoadImages(Images .Size20x20 .Normal .Add, Images .Size20x20 .Hot .Add);

            // --- Create Lists ----

            recipes = FeedRecipeFactory.LoadAll();
            // The -1 markers make the first read of RecipeChanged report a change, so the first
            // visit to the Mix page loads the recipe, unless the dropdown itself holds -1.
            recipeId = -1; recipeQty = Decimal.Zero; recipeQtyUnit = -1;

            // Dropdown items are keyed by RecipeId, and every later lookup uses that key.
            foreach (FeedRecipe recipe in recipes)
            {
                ddRecipe.Items.Add(recipe.RecipeId, recipe.RecipeName);
            }

            // Limits the quantity editor to these three unit codes. The Mix page and the created
            // Feed receive the chosen code as it is.
            numQty.UnitsList = new int[] {104, 105, 103};


            // ---- Setup From Settings ----
            ddProducedBy.ContactId = Settings.Stock.FeedMixProducedBy;
            // These defaults come from Settings.Stock, and OnClickSettings compares fields against
            // them to tell user edits from defaults.
            numQty.Value = Settings.Stock.FeedMixQty;
            numQty.Unit = Settings.Stock.FeedMixQtyUnit;
            chkSample.Checked = Settings.Stock.FeedMixSampleKept;

            // Only the pages that are always present are added here. Mix and Feed join later under
            // their fixed keys, so they fall into place between BasicDetails and Notes.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);
            // Setting these to true fires CheckedChanged, which adds the Mix or Feed page. A false
            // value raises no event, so that page is simply never added.
            chkUseStock.Checked = Settings.Stock.FeedMixUseStock;
            chkCreateStock.Checked = Settings.Stock.FeedMixCreateStock;
        }

        /// <summary>
        /// Wizard page keys in navigation order. Mix and Feed are added and removed at run time by
        /// the stock check boxes, so the numbering must stay fixed.
        /// </summary>
        private static class Page
        {
            public const  int BasicDetails = 0;
            public const  int Mix = 1;
            public const  int Feed = 2;
            public const int Notes = 3;
            public const  int Summary = 4;
        }

        /// <summary>
        /// Null until Save runs, and set on every Save.
        /// </summary>
        public FeedMix Mix {get; private set;}
        /// <summary>
        /// Stays null unless Create Feed was ticked at Save. In that case it holds the new stock
        /// item, linked to the mix by FeedMixId.
        /// </summary>
        public Feed FeedProduced { get; private set; }

        /// <summary>
        /// Reading this property has a side effect: it stores the current recipe, quantity and
        /// unit. A second read with no edits in between returns false, so read it once per
        /// navigation.
        /// </summary>
        bool RecipeChanged
        {
            get
            {
                // The form starts with the dropdown at 0 and the stored id at -1, so the first
                // read returns true. Example: after a load with qty 100, the user goes back and
                // enters 120. Then 100 != 120 gives true, and the stored qty becomes 120.
                bool recipeChanged = recipeId != ddRecipe .Value || recipeQty != numQty .Value || recipeQtyUnit != numQty .Unit;

                recipeId = ddRecipe .Value;
                recipeQty = numQty.Value;
                recipeQtyUnit = numQty.Unit;

                return recipeChanged;
            }
        }
        /// <summary>
        /// All three checks run before the result is taken, so every missing field is flagged
        /// together.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            // Clears the whole page's error list so that errors from an earlier attempt do not
            // remain after the three checks run again.
            ClearErrors(Page.BasicDetails);

            Recipe_Validation();
            ProducedBy_Validation();
            Qty_Validation();

            // The result depends on the errors the three checks have just added.
            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// FeedMixPage checks its own ingredient panels and returns their errors, which are added
        /// to the Mix page's list as a group.
        /// </summary>
        private bool ValidationMix()
        {
            ClearErrors(Page.Mix);

            AddErrorRange(Page.Mix, pnlMix.Validation());

            return CheckValidation(Page.Mix);
        }

        protected override void Save()
        {
            // Stays zero when Use Stock is unticked, so a Feed created without stock use gets a
            // Price of 0.
            decimal cost = Decimal.Zero;

            Status = "Preparing Save";

            // Mix is built first because the stock loop below passes it to each product manager.
            Mix = new FeedMix
            {
                Recipe = recipes.Find(item => item .RecipeId == ddRecipe.Value),
                DateProduced = dtpMix.Value,
                ProducedBy = ddProducedBy.ContactId,
                Qty = numQty.Value,
                QtyUnit = numQty.Unit,
                SampleKept = chkSample.Checked,
                MixNotes = pnlNotes.Notes
            };

            // The Mix page and its panels take part only while this box is ticked, so the box is
            // checked here instead of relying on the panel list.
            if (chkUseStock .Checked)
            {
                foreach (IFeedMixPanel panel in pnlMix.Panels)
                {
                    // The manager belongs to the panel. Its allocation made here is written to the
                    // database later, inside the connection block.
                    ProductManager manager = panel.ProductManager;
                    // Reset puts the manager in the panel's unit before Use allocates the panel
                    // quantity from stock.
                    manager.Reset(panel.QtyUnit);
                    // Links the stock used to this mix. At this point Mix has no database id yet,
                    // because it is saved further down.
                    manager.Use(panel.Qty, Mix, 0);

                    // Each product used costs its price times the quantity taken from it, in the
                    // product's purchase unit, divided by its purchase quantity, rounded to 2
                    // places. Example: price 30, purchase qty 25, qty taken 10 gives
                    // 30 × 10 / 25 = 12.00.
                    cost += manager .ProductsUsed .Sum(product => Math.Round((product.Price * ((product.Qty - product.Remaining)/product.PurchaseQty)), 2));
                }
            }

            // This block must follow the cost loop, because Price takes the summed cost.
            if (chkCreateStock.Checked)
            { 
                // Qty and PurchaseQty are both the produced amount, so the new stock item starts
                // full.
                FeedProduced = new Feed
                {
                    ProductName = ddRecipe.Text,
                    PurchaseDate = dtpMix.Value,
                    Supplier = ddProducedBy.ContactId,
                    Qty = numQty.Value,
                    PurchaseQty = numQty.Value,
                    PurchaseUnit = numQty.Unit,
                    DryMatterContent = numDryMatterContent .Value,
                    Noc = numNoc.Value,
                    Energy = numEnergy.Value,
                    Protein = numProtein.Value,
                    BatchNumber = txtBatchNumber .Text,
                    Expiry = dtpExpiry .Empty ? Constants.BLANK_FUTURE_DATE : dtpExpiry .Value,
                    IsOrganic = chkIsOrganic .Checked,
                    Price = cost
                };
            }

            // Stock is allocated in memory above. Only the writes below run between Open and
            // Commit.
            using (PhsConnection pc = Db.Farm.Connection.DbConnection)
            {
                // Everything from here to Commit uses this one connection. If a write throws,
                // Commit is never reached.
                pc.Open(true);

                Status = "Saving Mix";
                Mix?.Update();

                // The mix is written before the feed because the feed takes its MixId.
                if (FeedProduced != null)
                {
                    // MixId is read only after Mix.Update, because that is the call that saves the
                    // mix.
                    FeedProduced.FeedMixId = Mix.MixId;
                    FeedProduced.Update();
                }

                // Writes the stock allocations made earlier by Reset and Use. They are written
                // after the mix so that they follow it within the same commit.
                if (chkUseStock.Checked)
                {
                    foreach (IFeedMixPanel panel in pnlMix.Panels)
                    {
                        panel.ProductManager.Update();
                    }
                }

                // The last step, run only when every write above has returned.
                pc.Commit();
            }
        }

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            // The base handler runs before the page checks, which then set e.Passed for the two
            // pages they cover.
            base.OnWizardValidation(e);

            // Pages not listed here have no checks and pass.
            switch (e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;

                case Page.Mix:
                    e.Passed = ValidationMix();
                    break;
            }
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    // The Mix page needs a wider form (748) than the other pages (384).
                    ReSizeForm(384);
                    // Puts focus on the first field of the page each time the page is entered.
                    ActiveControl = dtpMix;
                    break;

                case Page.Mix:
                    ReSizeForm(748);

                    // The recipe is reloaded only when recipe, quantity or unit differ from the
                    // last load, so returning to the page keeps what the user entered unless one
                    // of those changed.
                    if (RecipeChanged)
                    {
                        Status = "Loading Recipe";
                        // Refresh paints the status text before the load starts.
                        Refresh();

                        // Looks up the recipe in the list by the dropdown key. The basic details
                        // check makes sure a recipe is chosen before the user can move on to this
                        // page.
                        pnlMix.LoadRecipe(recipes.Find(item => item .RecipeId == ddRecipe.Value), numQty.Value, numQty.Unit);
                        // Clears the loading message once LoadRecipe returns.
                        Status = String.Empty;
                    }
                    break;

                case Page.Feed:
                    ReSizeForm(384);
                    // Focus goes to the first field on the Feed page.
                    ActiveControl = txtBatchNumber;
                    break;

                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;

                case Page.Summary:
                    ReSizeForm(384);
                    // The count shown is the number of ingredients in the mix page.
                    summaryBox.Fill(pnlMix.Count, 
                        "Recipe Name: " + ddRecipe.Text, 
                        "Qty: " + numQty.Value.ToString("#,##0.00") + " " + Units.ToString(numQty .Unit), 
                        "Produced By: " + ddProducedBy.Text);
                    break;
            }
        }

        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            using (frmAddMixSettings dialog = new frmAddMixSettings())
            {
                // Fields change only if the user confirms the dialog. Cancelling leaves the form
                // exactly as it was.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // A field is updated to the new default only if it still holds the old
                    // default, so values the user has typed stay as they are.
                    if (ddProducedBy.ContactId == dialog.OriginalProducedBy)
                    {
                        ddProducedBy.ContactId = Settings.Stock.FeedMixProducedBy;
                    }

                    if (numQty.Value == dialog.OriginalQty)
                    {
                        numQty.Value = Settings.Stock.FeedMixQty;
                    }

                    if (numQty.Unit == dialog.OriginalQtyUnit)
                    {
                        numQty.Unit = Settings.Stock.FeedMixQtyUnit;
                    }

                    if (chkSample.Checked == dialog.OriginalSampleKept)
                    {
                        chkSample.Checked = Settings.Stock.FeedMixSampleKept;
                    }
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base closing logic runs before the settings are written.
            base.OnFormClosing(e);

            // Only the two stock flags are saved on close. The other defaults change only through
            // the settings dialog.
            Settings.Stock.FeedMixUseStock = chkUseStock.Checked;
            Settings.Stock.FeedMixCreateStock = chkCreateStock.Checked;

            // Saves the two flags at once, so they are used the next time the form opens.
            Settings.Stock.Save();
        }

        private void btnAddRecipe_Click(object sender, EventArgs e)
        {
            using (frmAddRecipe dialog = new frmAddRecipe())
            {
                if (dialog .ShowDialog() == DialogResult.OK)
                {
                    // The new recipe goes into both the list and the dropdown, because Save and
                    // the Mix page look recipes up in the list by the dropdown value.
                    recipes .Add(dialog.Recipe);
                    ddRecipe.Items.Add(dialog.Recipe.RecipeId, dialog.Recipe.RecipeName);
                    // Selecting the new recipe moves the dropdown off its old value, so the next
                    // visit to the Mix page loads the new recipe.
                    ddRecipe.Value = dialog.Recipe.RecipeId;
                }
            }
        }

        /// <summary>
        /// Ticking the box adds the Mix page and clearing it removes the page, so its validation
        /// and its panels in Save follow the box.
        /// </summary>
        private void chkUseStock_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseStock.Checked)
            {
                // Adding the page under the fixed Mix key places it right after BasicDetails.
                wizard.AddPanel(Page.Mix, pnlMix);
            }
            else
            {
                wizard.RemovePanel(Page.Mix);
            }
        }

        /// <summary>
        /// Mirrors the Use Stock box. The Feed page, and with it the batch, expiry and content
        /// fields, exists only while this box is ticked.
        /// </summary>
        private void chkCreateStock_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCreateStock.Checked)
            {
                wizard.AddPanel(Page.Feed, pnlFeed);
            }
            else
            {
                wizard.RemovePanel(Page.Feed);
            }
        }

        /// <summary>
        /// Shows the recipe error as soon as focus leaves the dropdown. The event is never
        /// cancelled, so focus can still move on.
        /// </summary>
        private void ddRecipe_Validating(object sender, CancelEventArgs e)
        {
            Recipe_Validation();
        }

        /// <summary>
        /// Same pattern as the recipe check, applied to the person dropdown.
        /// </summary>
        private void ddProducedBy_Validating(object sender, CancelEventArgs e)
        {
            ProducedBy_Validation();
        }

        /// <summary>
        /// Same pattern as the recipe check, applied to the quantity editor.
        /// </summary>
        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        /// <summary>
        /// Each check clears its own error first, so calling it again from Validating and from page
        /// validation never stacks duplicate errors.
        /// </summary>
        private void Recipe_Validation()
        {
            ClearError(Page.BasicDetails, ddRecipe);

            // The designer gives the dropdown a default value of 0, so a new form starts with no
            // recipe selected.
            if (ddRecipe.Empty)	
            {
                AddError(Page.BasicDetails,
                    ValidationMessage.MissingSelect("Recipe", 0), 
                    ddRecipe, lblRecipe);
            }
        }

        private void ProducedBy_Validation()
        {
            ClearError(Page.BasicDetails, ddProducedBy);

            // The person dropdown lists only staff and owners, following its filter in
            // InitializeComponent.
            if (ddProducedBy.Empty)	
            {
                AddError(Page.BasicDetails,
                    ValidationMessage.MissingSelect("Produced by", 0), 
                    ddProducedBy, lblProducedBy);
            }
        }

        /// <summary>
        /// A quantity of zero counts as not entered.
        /// </summary>
        private void Qty_Validation()
        {
            ClearError(Page.BasicDetails, numQty);

            if (numQty.Value == Decimal.Zero)	
            {
                AddError(Page.BasicDetails,
                    ValidationMessage.MissingEnter("Quantity", 0),
                    numQty, lblQty);
            }
        }
        /// <summary>
        /// Connected to the KeyUp event of the editors and check boxes, so every key release on
        /// them goes to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each page panel shares the same position below the header and starts
        /// hidden, except BasicDetails, and the wizard switches between them. The Mix panel is
        /// narrower here, and the form is widened to 748 when that page opens.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Samples of dry ingredients kept for 4 weeks after last use", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Dry matter content", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add recipe", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel34 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCreateStock = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.chkUseStock = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblCreateStock = new Infragistics.Win.Misc.UltraLabel();
            this.lblUseStock = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.chkSample = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ddProducedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ddRecipe = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dtpMix = new ValraLin.Controls.Editors.DateEditor();
            this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.lblProducedBy = new Infragistics.Win.Misc.UltraLabel();
            this.lblRecipe = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlFeed = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numProtein = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.numEnergy = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.numNoc = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.numDryMatterContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.lblBatchNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtBatchNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpExpiry = new ValraLin.Controls.Editors.DateEditor();
            this.lblExpiry = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsOrganic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.btnAddRecipe = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlMix = new FeedMixPage();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel34.ClientArea.SuspendLayout();
            this.ultraPanel34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseStock)).BeginInit();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRecipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMix)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.pnlFeed.ClientArea.SuspendLayout();
            this.pnlFeed.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOrganic)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel34);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 679;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel34
            // 
            this.ultraPanel34.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel34.ClientArea.Controls.Add(this.chkCreateStock);
            this.ultraPanel34.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel34.ClientArea.Controls.Add(this.chkUseStock);
            this.ultraPanel34.ClientArea.Controls.Add(this.lblCreateStock);
            this.ultraPanel34.ClientArea.Controls.Add(this.lblUseStock);
            this.ultraPanel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel34.Location = new System.Drawing.Point(0, 184);
            this.ultraPanel34.Name = "ultraPanel34";
            this.ultraPanel34.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel34.TabIndex = 624;
            this.ultraPanel34.TabStop = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(144, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel1.StyleSetName = "GrayNoteLabel";
            this.ultraLabel1.TabIndex = 660;
            this.ultraLabel1.Text = "(Add the created feed to stock)";
            // 
            // chkCreateStock
            // 
            this.chkCreateStock.Location = new System.Drawing.Point(128, 32);
            this.chkCreateStock.Name = "chkCreateStock";
            this.chkCreateStock.Size = new System.Drawing.Size(16, 23);
            this.chkCreateStock.TabIndex = 659;
            this.chkCreateStock.CheckedChanged += new System.EventHandler(this.chkCreateStock_CheckedChanged);
            this.chkCreateStock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(144, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel5.StyleSetName = "GrayNoteLabel";
            this.ultraLabel5.TabIndex = 658;
            this.ultraLabel5.Text = "(Mix products are used from your stock)";
            // 
            // chkUseStock
            // 
            this.chkUseStock.Location = new System.Drawing.Point(128, 8);
            this.chkUseStock.Name = "chkUseStock";
            this.chkUseStock.Size = new System.Drawing.Size(16, 23);
            this.chkUseStock.TabIndex = 657;
            this.chkUseStock.CheckedChanged += new System.EventHandler(this.chkUseStock_CheckedChanged);
            this.chkUseStock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblCreateStock
            // 
            this.lblCreateStock.Location = new System.Drawing.Point(16, 32);
            this.lblCreateStock.Name = "lblCreateStock";
            this.lblCreateStock.Size = new System.Drawing.Size(104, 23);
            this.lblCreateStock.StyleSetName = "MandatoryLabel";
            this.lblCreateStock.TabIndex = 643;
            this.lblCreateStock.Text = "Create Feed:";
            // 
            // lblUseStock
            // 
            this.lblUseStock.Location = new System.Drawing.Point(0, 8);
            this.lblUseStock.Name = "lblUseStock";
            this.lblUseStock.Size = new System.Drawing.Size(120, 23);
            this.lblUseStock.StyleSetName = "MandatoryLabel";
            this.lblUseStock.TabIndex = 642;
            this.lblUseStock.Text = "Use Stock:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 160);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 623;
            this.dialogSectionHeader2.Title = "Stock control";
            // 
            // panel6
            // 
            this.panel6.ClientArea.Controls.Add(this.btnAddRecipe);
            this.panel6.ClientArea.Controls.Add(this.numQty);
            this.panel6.ClientArea.Controls.Add(this.chkSample);
            this.panel6.ClientArea.Controls.Add(this.ddProducedBy);
            this.panel6.ClientArea.Controls.Add(this.ddRecipe);
            this.panel6.ClientArea.Controls.Add(this.dtpMix);
            this.panel6.ClientArea.Controls.Add(this.lblPurchaseDate);
            this.panel6.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel6.ClientArea.Controls.Add(this.lblQty);
            this.panel6.ClientArea.Controls.Add(this.lblProducedBy);
            this.panel6.ClientArea.Controls.Add(this.lblRecipe);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(368, 136);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // numQty
            // 
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 80);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 4;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // chkSample
            // 
            this.chkSample.Location = new System.Drawing.Point(128, 104);
            this.chkSample.Name = "chkSample";
            this.chkSample.Size = new System.Drawing.Size(16, 23);
            this.chkSample.TabIndex = 5;
            this.chkSample.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddProducedBy
            // 
            this.ddProducedBy.Location = new System.Drawing.Point(128, 56);
            this.ddProducedBy.Name = "ddProducedBy";
            this.ddProducedBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Owner;
            this.ddProducedBy.Size = new System.Drawing.Size(232, 23);
            this.ddProducedBy.TabIndex = 3;
            this.ddProducedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddProducedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddProducedBy_Validating);
            // 
            // ddRecipe
            // 
            this.ddRecipe.AutoSize = false;
            this.ddRecipe.DefaultValue = 0;
            this.ddRecipe.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddRecipe.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddRecipe.Location = new System.Drawing.Point(128, 32);
            this.ddRecipe.Name = "ddRecipe";
            this.ddRecipe.Size = new System.Drawing.Size(200, 23);
            this.ddRecipe.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ddRecipe.TabIndex = 2;
            this.ddRecipe.Value = 0;
            this.ddRecipe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddRecipe.Validating += new System.ComponentModel.CancelEventHandler(this.ddRecipe_Validating);
            // 
            // dtpMix
            // 
            this.dtpMix.AllowNull = false;
            this.dtpMix.AutoSize = false;
            this.dtpMix.DateButtons.Add(dateButton1);
            this.dtpMix.Location = new System.Drawing.Point(128, 8);
            this.dtpMix.Name = "dtpMix";
            this.dtpMix.NonAutoSizeHeight = 21;
            this.dtpMix.Size = new System.Drawing.Size(200, 23);
            this.dtpMix.TabIndex = 1;
            this.dtpMix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(0, 8);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(120, 23);
            this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
            this.lblPurchaseDate.TabIndex = 642;
            this.lblPurchaseDate.Text = "Mix Date:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 640;
            this.ultraLabel3.Text = "Sample Kept:";
            ultraToolTipInfo1.ToolTipText = "Samples of dry ingredients kept for 4 weeks after last use";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel3, ultraToolTipInfo1);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 80);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 640;
            this.lblQty.Text = "Qty Produced:";
            // 
            // lblProducedBy
            // 
            this.lblProducedBy.Location = new System.Drawing.Point(8, 56);
            this.lblProducedBy.Name = "lblProducedBy";
            this.lblProducedBy.Size = new System.Drawing.Size(112, 23);
            this.lblProducedBy.StyleSetName = "MandatoryLabel";
            this.lblProducedBy.TabIndex = 640;
            this.lblProducedBy.Text = "Mixed By:";
            // 
            // lblRecipe
            // 
            this.lblRecipe.Location = new System.Drawing.Point(8, 32);
            this.lblRecipe.Name = "lblRecipe";
            this.lblRecipe.Size = new System.Drawing.Size(112, 23);
            this.lblRecipe.StyleSetName = "MandatoryLabel";
            this.lblRecipe.TabIndex = 640;
            this.lblRecipe.Text = "Recipe:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Feed mix";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 681;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 682;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 657;
            this.summaryBox.Unit = "ingredients";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 648;
            this.dialogSectionHeader1.Title = "Summary";
            // 
            // pnlFeed
            // 
            this.pnlFeed.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlFeed.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlFeed.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlFeed.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlFeed.Location = new System.Drawing.Point(0, 48);
            this.pnlFeed.Name = "pnlFeed";
            this.pnlFeed.Size = new System.Drawing.Size(368, 416);
            this.pnlFeed.StyleSetName = "DialogPanel";
            this.pnlFeed.TabIndex = 683;
            this.pnlFeed.TabStop = false;
            this.pnlFeed.Tag = "1";
            this.pnlFeed.Visible = false;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.numProtein);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.numEnergy);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.numNoc);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel2.ClientArea.Controls.Add(this.numDryMatterContent);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 112);
            this.ultraPanel2.TabIndex = 624;
            this.ultraPanel2.TabStop = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 658;
            this.ultraLabel2.Text = "Protein:";
            // 
            // numProtein
            // 
            this.numProtein.Location = new System.Drawing.Point(128, 80);
            this.numProtein.Name = "numProtein";
            this.numProtein.RightText = "g/Kg";
            this.numProtein.Size = new System.Drawing.Size(200, 23);
            this.numProtein.TabIndex = 4;
            this.numProtein.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 657;
            this.ultraLabel4.Text = "Energy:";
            // 
            // numEnergy
            // 
            this.numEnergy.Location = new System.Drawing.Point(128, 56);
            this.numEnergy.Name = "numEnergy";
            this.numEnergy.RightText = "M/kg";
            this.numEnergy.Size = new System.Drawing.Size(200, 23);
            this.numEnergy.TabIndex = 3;
            this.numEnergy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 656;
            this.ultraLabel6.Text = "NOC:";
            // 
            // numNoc
            // 
            this.numNoc.Location = new System.Drawing.Point(128, 32);
            this.numNoc.Name = "numNoc";
            this.numNoc.RightText = "%";
            this.numNoc.Size = new System.Drawing.Size(200, 23);
            this.numNoc.TabIndex = 2;
            this.numNoc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 655;
            this.ultraLabel7.Text = "DMC:";
            ultraToolTipInfo2.ToolTipText = "Dry matter content";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel7, ultraToolTipInfo2);
            // 
            // numDryMatterContent
            // 
            this.numDryMatterContent.Location = new System.Drawing.Point(128, 8);
            this.numDryMatterContent.Name = "numDryMatterContent";
            this.numDryMatterContent.RightText = "%";
            this.numDryMatterContent.Size = new System.Drawing.Size(200, 23);
            this.numDryMatterContent.TabIndex = 1;
            this.numDryMatterContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 623;
            this.dialogSectionHeader4.Title = "Feed content";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.lblBatchNumber);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtBatchNumber);
            this.ultraPanel3.ClientArea.Controls.Add(this.dtpExpiry);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblExpiry);
            this.ultraPanel3.ClientArea.Controls.Add(this.chkIsOrganic);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel3.TabIndex = 1;
            this.ultraPanel3.TabStop = false;
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.Location = new System.Drawing.Point(8, 8);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(112, 23);
            this.lblBatchNumber.StyleSetName = "OptionalLabel";
            this.lblBatchNumber.TabIndex = 649;
            this.lblBatchNumber.Text = "Batch Number:";
            // 
            // txtBatchNumber
            // 
            this.txtBatchNumber.AutoSize = false;
            this.txtBatchNumber.Location = new System.Drawing.Point(128, 8);
            this.txtBatchNumber.MaxLength = 30;
            this.txtBatchNumber.Name = "txtBatchNumber";
            this.txtBatchNumber.Size = new System.Drawing.Size(200, 23);
            this.txtBatchNumber.TabIndex = 1;
            this.txtBatchNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpExpiry
            // 
            this.dtpExpiry.AutoSize = false;
            this.dtpExpiry.DateButtons.Add(dateButton2);
            this.dtpExpiry.Location = new System.Drawing.Point(128, 32);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.NonAutoSizeHeight = 21;
            this.dtpExpiry.Size = new System.Drawing.Size(200, 23);
            this.dtpExpiry.TabIndex = 2;
            this.dtpExpiry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblExpiry
            // 
            this.lblExpiry.Location = new System.Drawing.Point(16, 32);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Size = new System.Drawing.Size(104, 23);
            this.lblExpiry.StyleSetName = "OptionalLabel";
            this.lblExpiry.TabIndex = 645;
            this.lblExpiry.Text = "Expiry Date:";
            // 
            // chkIsOrganic
            // 
            this.chkIsOrganic.Location = new System.Drawing.Point(128, 56);
            this.chkIsOrganic.Name = "chkIsOrganic";
            this.chkIsOrganic.Size = new System.Drawing.Size(16, 23);
            this.chkIsOrganic.TabIndex = 3;
            this.chkIsOrganic.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 640;
            this.ultraLabel9.Text = "Is Organic:";
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 622;
            this.dialogSectionHeader5.Title = "Feed mix";
            // 
            // btnAddRecipe
            // 
            this.btnAddRecipe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddRecipe.Appearance = appearance1;
            this.btnAddRecipe.ImageSize = new System.Drawing.Size(20, 20);
            this.btnAddRecipe.Location = new System.Drawing.Point(336, 32);
            this.btnAddRecipe.Name = "btnAddRecipe";
            this.btnAddRecipe.Size = new System.Drawing.Size(23, 23);
            this.btnAddRecipe.TabIndex = 685;
            ultraToolTipInfo3.ToolTipText = "Add recipe";
            this.ToolTipController.SetUltraToolTip(this.btnAddRecipe, ultraToolTipInfo3);
            this.btnAddRecipe.Click += new System.EventHandler(this.btnAddRecipe_Click);
            // 
            // pnlMix
            // 
            this.pnlMix.Location = new System.Drawing.Point(0, 48);
            this.pnlMix.Name = "pnlMix";
            this.pnlMix.Size = new System.Drawing.Size(312, 416);
            this.pnlMix.TabIndex = 680;
            this.pnlMix.Visible = false;
            // 
            // frmAddMix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlFeed);
            this.Controls.Add(this.pnlMix);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlSummary);
            this.Name = "frmAddMix";
            this.ShowSettings = true;
            this.Text = "Add Feed Mix";
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlMix, 0);
            this.Controls.SetChildIndex(this.pnlFeed, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel34.ClientArea.ResumeLayout(false);
            this.ultraPanel34.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseStock)).EndInit();
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRecipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMix)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.pnlFeed.ClientArea.ResumeLayout(false);
            this.pnlFeed.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOrganic)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
