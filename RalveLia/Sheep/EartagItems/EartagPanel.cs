/*
 * Runs a Windows Forms panel where the user records which animals an event covers. Animals can be
 * entered as individual ear tags, as flock-mark rows that each carry a quantity, as quantity lots
 * per sheep type, or as a total with free text. The host calls Preparation first, which builds
 * qtyList and binds the three grids. It then calls Populate, which loads stored events and a
 * TagBundle and picks the mode, or it calls ChangeMode directly. Grid edits write into the
 * individuals, slaughters and qtyList lists and refresh TagCounter. TagCounter compares the tag
 * total with the lot quantities, or with the flock before-count that LoadBeforeQty loads.
 * Validation gathers messages for the host, and Save or SaveCopy write the bundle together with
 * toDelete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Validation;
using RalveLia.Data;
using RalveLia.Sheep.Controls;
using RalveLia.Sheep.SheepTypeItems;
using RalveLia.Sheep.TagBatchItems;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;

namespace RalveLia.Sheep.EartagItems
{
    /// <summary>
    /// Control for entering lists of tags and various other identification for animals
    /// </summary>
    public class EartagPanel : UserControl
    {
        #region Fields

        /// <summary>
        /// Bound to gridIndividual. Rows with an empty VisualTag stay visible in the grid but are
        /// left out of every count, of TagBundle and of GetIndividualTags.
        /// </summary>
        private readonly BindingList<IndividualTag> individuals;
        /// <summary>
        /// Bound to gridSlaughter. Each row is a flock mark with a quantity, and its Qty adds to
        /// the tag count, so one row with Qty 10 counts as 10 animals.
        /// </summary>
        private readonly BindingList<SlaughterTag> slaughters;
        /// <summary>
        /// Holds the tags and flock-mark rows removed or cleared since loading, for Save to hand
        /// on. It is not readonly because Save passes it by ref, and the call may replace the list.
        /// </summary>
        private List<DataItem> toDelete;
        /// <summary>
        /// Holds one EventQty row per lot, each with its AnimalQty. Preparation creates it and it
        /// is null until then, so TotalAnimals, Validation and the Mixed counter need Preparation
        /// to have run first.
        /// </summary>
        private EventQtyList qtyList;

        /// <summary>
        /// Populate passes null here. In Specific mode LoadBeforeQty treats a null type as having
        /// no before-count.
        /// </summary>
        private SheepType sheepType; // the type of sheep that eartags are being entered for. Only used in a specific mode
        /// <summary>
        /// Set to Mixed in the constructor. After that, only ChangeMode changes it, which also
        /// switches the visible panels to match.
        /// </summary>
        private EartagPanelDataMode mode; // the storage mode of the eartags

        /// <summary>
        /// Raised by ValidateIndividual, ValidateSlaughter and the flock-mark exit handler while
        /// they rewrite a row. Each clears it again in a finally block.
        /// </summary>
        private bool validating; // stopping validiation being done more than once

        private DateTime eventDate; // date of the event, used for checking medicine withdrawal
        /// <summary>
        /// Set in Preparation. It decides the price column and price share in gridQty, whether the
        /// additional details inputs appear, and the verb used in the counter text.
        /// </summary>
        private int eventType; // the event type
        /// <summary>
        /// Its value picks the branch in TagCounterSpecific and the bar editor used for the
        /// Available column. It is also passed into every EventQty this class creates.
        /// </summary>
        private int modifier; // How to modify the quantity -1, 0, 1

        private int holdingId; // Holdng id when the flock is set
        private int flockId; // -1 if not set, otherwise the flock is that sheep for before counter
        /// <summary>
        /// Holds the number of animals of sheepType in the flock before the event, in Specific mode
        /// only. It is 0 whenever the holding, flock or type is unset.
        /// </summary>
        private int typeBeforeCount;  // used for the counter

        #endregion

        #region Constructors

        /// <summary>
        /// Defaults to Mixed mode, with holding and flock unset (-1) until the host sets them.
        /// </summary>
        public EartagPanel()
        {
            // The child controls are built first, because the code below and the EventDate setter
            // use the grids.
            InitializeComponent();

            mode = EartagPanelDataMode.Mixed;

            holdingId = -1;
            flockId = -1;
            typeBeforeCount = 0;

            individuals = new BindingList<IndividualTag>();
            slaughters = new BindingList<SlaughterTag>();
            toDelete = new List<DataItem>();
            // The medicine withdrawal check stays off until the host turns it on.
            ValidateMedicineWithdrawal = false;

            // At design time the constructor stops here, so the EventDate setter never triggers
            // grid validation in the designer.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            // If BLANK_DATE differs from the default DateTime, the setter runs RefreshValidation
            // over the grids, which are still empty at this point.
            EventDate = Constants.BLANK_DATE;
        }

        #endregion

        #region Properties

        // changes the seperator lines depending on whether there is content or not
        [DefaultValue(true)]
        public bool TopLine
        {
            // The getter reads only the individual header. Both setter branches set that header to
            // the requested value, so the value reads back as it was set.
            get { return hdrIndividual.TopLine; }
            set
            {
                if (value)
                {
                    hdrQty.TopLine = true;
                    hdrIndividual.TopLine = true;
                    // When lines are on, the slaughter header gets its top line unless Mixed mode
                    // shows a quantity grid with 1 to 6 rows. Example: Mixed with 3 rows gives no
                    // line, while Mixed with 0 or 7 rows gives a line.
                    hdrSlaughter.TopLine = mode != EartagPanelDataMode.Mixed || gridQty.Rows.Count == 0 || gridQty.Rows.Count > 6;
                    hdrComments.TopLine = true;
                }
                else
                {
                    hdrQty.TopLine = false;
                    hdrIndividual.TopLine = false;
                    // This is the inverse rule when lines are off. Only Mixed mode with an empty
                    // grid or more than 6 rows still draws the slaughter header line.
                    hdrSlaughter.TopLine = mode == EartagPanelDataMode.Mixed && (gridQty.Rows.Count == 0 || gridQty.Rows.Count > 6);
                    hdrComments.TopLine = false;
                }
            }
        }

        // holding the tags are being assigned to
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoldingId
        {
            // The holding and the flock both have to be set (not -1) before the before-count is
            // loaded. Changing either one reloads that count and refreshes the counter.
            get { return holdingId; } 
            set
            {
                // An equal value returns early, so setting the same holding again does not query
                // the flock counts again.
                if (holdingId == value) return;
                holdingId = value;
                LoadBeforeQty();
            }
        }

        // flock the tags are being assigned to
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int FlockId
        {
            get { return flockId; }
            set
            {
                // Same early return as HoldingId. A new flock id reloads the before-count. If the
                // holding is still -1, only the counter is refreshed.
                if (flockId == value) return;
                flockId = value;
                LoadBeforeQty();
            }
        }

        // whether the slaughter tags are validated against the animals under medicine withdrawal
        [DefaultValue(false)]
        public bool ValidateMedicineWithdrawal { get; set; }

        // the date of the event, which is validated against medicine withdrawal
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime EventDate
        {
            get { return eventDate; }
            set
            {
                // Setting an equal date does nothing. A new date re-runs row validation, because
                // the medicine withdrawal check depends on the event date.
                if (eventDate == value) return;
                // The date is stored before validation runs, because ValidateIndividual reads it
                // back through EventDate.
                eventDate = value;
                RefreshValidation();
            }
        }

        // the format the eartags are stored and returned
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TagStorageType => mode == EartagPanelDataMode.TotalOnly ? 1 : 0;

        /// <summary>
        /// Exposes the price and lot inputs that QtyList reads in Specific mode.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AdditionalDetailsPanel AdditionalDetails => pnlAdditionalDetails;

        /// <summary>
        /// Becomes true only at the end of Preparation, and nothing in this class sets it back to
        /// false.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsPrepared { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the storage format (and sheep type when storage mode is mixed) up the control is in and a time to load up the correct interface
        /// This is only done once, so only needs to be done once
        /// </summary>
        /// <param name="dataMode"></param>
        /// <param name="sType"></param>
        public void ChangeMode(EartagPanelDataMode dataMode, SheepType sType)
        {
            // no need to process again when nothing has changed
            if (dataMode == mode && sheepType == sType) return;
            // Mode and type are stored before the layout switch, because LoadBeforeQty and
            // TagCounter below read them. A repeat call with the same mode and type skips all of
            // this. That includes the counter refresh, for example when Populate asks for Mixed
            // with a null type on a panel already in Mixed.
            mode = dataMode;
            sheepType = sType;
            switch (mode)
            {
                // Mixed shows the tag grids and the quantity grid together. The label counter then
                // compares the tags with the lot quantities.
                case EartagPanelDataMode.Mixed:
                    pnlIndividual.Visible = true;
                    pnlSlaughter.Visible = true;
                    pnlFreeText.Visible = false;
                    pnlQty.Visible = true;
                    pnlAdditionalDetails.Visible = false;
                    pnlTypeCounter.Visible = false;
                    pnlMixedCounter.Visible = true;
                    pnlQty.Dock = DockStyle.Top;
                    break;
                // TotalOnly replaces both tag grids with the free-text box and lets the quantity
                // grid fill the right side. No counter panel is shown.
                case EartagPanelDataMode.TotalOnly:
                    pnlIndividual.Visible = false;
                    pnlSlaughter.Visible = false;
                    pnlFreeText.Visible = true;
                    pnlQty.Visible = true;
                    pnlAdditionalDetails.Visible = false;
                    pnlTypeCounter.Visible = false;
                    pnlMixedCounter.Visible = false;
                    pnlQty.Dock = DockStyle.Fill;
                    break;
                // The default branch covers Specific mode. It shows no quantity grid, and the
                // counter works from tags alone against the single sheepType.
                default:
                    pnlIndividual.Visible = true;
                    pnlSlaughter.Visible = true;
                    pnlFreeText.Visible = false;
                    pnlQty.Visible = false;
                    // Additional details (price, lot) are only shown when the panel has inputs for
                    // this event type.
                    pnlAdditionalDetails.Visible = pnlAdditionalDetails.HasInputs(eventType);
                    pnlTypeCounter.Visible = true;
                    pnlMixedCounter.Visible = false;
                    pnlQty.Dock = DockStyle.Top;
                    break;
            }
            // The before-count depends on the mode, so it is reloaded after the switch.
            // Re-assigning TopLine applies the header rule again for the new mode.
            LoadBeforeQty();
            TagCounter();
            TopLine = TopLine;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TotalAnimals
        {
            get
            {
                // In Specific mode the total comes from the tags. Each non-blank individual tag
                // counts as one animal, and each flock-mark row adds its Qty. Example: 12 tags
                // plus rows of 5 and 3 gives 20.
                if (mode == EartagPanelDataMode.Specific) return individuals.Count(item => item.VisualTag != string.Empty) + slaughters.Sum(item => item.Qty);
                // Mixed and TotalOnly sum the lots in qtyList. This needs Preparation to have
                // created the list.
                return qtyList.Sum(item => item.AnimalQty);
            }
        }

        public string[] GetIndividualTags()
        {
            // Returns the non-blank tags in the order of the individuals list, for example the
            // order left by btnSort.
            return individuals.Where(item => !item.VisualTag.Empty()).Select(item => item.VisualTag).ToArray();
        }

        public TagBundle TagBundle()
        {
            // Builds a new bundle on each call. Blank individual tags and flock-mark rows with Qty
            // 0 or less are left out. The lists are new, but they hold the same tag objects as the
            // grids. Storage is 1 only in TotalOnly, the same value that TagStorageType reports.
            return new TagBundle
            {
                IndividualTags = individuals.Where(item => item.VisualTag != string.Empty).ToList(),
                SlaughterTags = slaughters.Where(item => item.Qty > 0).ToList(),
                Comments = txtComments.Text,
                Storage = mode == EartagPanelDataMode.TotalOnly ? 1 : 0
            };
        }

        public EventQtyList QtyList()
        {
            if (mode == EartagPanelDataMode.Specific)
            {
                // Specific mode has no quantity grid, so a one-row list is built from the tag
                // count. Price and lot come from the additional details panel.
                return new EventQtyList(new[]
                {
                    new EventQty(sheepType, modifier)
                    {
                        // This count is the same one used by TotalAnimals and the counters: each
                        // non-blank tag is one animal, and each flock-mark row adds its Qty.
                        // Example: 7 tags and a row of 3 give AnimalQty 10.
                        AnimalQty = individuals.Count(item => item.VisualTag != string.Empty) + slaughters.Sum(item => item.Qty),
                        Price = pnlAdditionalDetails.Price, 
                        PriceShare = pnlAdditionalDetails.PricePer, 
                        LotNumber = pnlAdditionalDetails.LotNumber
                    }
                });
            }
            // In the other modes the live list bound to gridQty is returned, not a copy.
            return qtyList;
        }

        /// <summary>
        /// Returns an empty list when nothing is wrong. Some items are built with an extra argument
        /// of 1, and ValidationItem decides what that argument does.
        /// </summary>
        public List<ValidationItem> Validation()
        {
            List<ValidationItem> validation = new List<ValidationItem>();
            if (mode == EartagPanelDataMode.TotalOnly)
            {
                // TotalOnly needs both a non-zero total quantity and some identification text.
                // Tags are not checked in this mode.
                if (qtyList.Sum(item => item.AnimalQty) == 0) validation.Add(new ValidationItem("Please enter the quanitity"));
                // In TotalOnly the comments box is the only identification field, so blank
                // comments fail here.
                if (txtComments.Empty()) validation.Add(new ValidationItem("Please enter identification details"));
            }
            else
            {
                if (mode == EartagPanelDataMode.Mixed)
                {
                    int qty = qtyList.Sum(item => item.AnimalQty);
                    int tags = individuals.Count(item => item.VisualTag != string.Empty) + slaughters.Sum(item => item.Qty);

                    // In Mixed mode the tags must match the quantities exactly. Example: 48 tags
                    // against 50 sheep gives the "less than" message, and 52 tags gives the "more
                    // than" message.
                    if (tags == 0 && qty == 0)
                    {
                        validation.Add(new ValidationItem("Please enter the quanitity"));
                    }
                    else if (tags < qty)
                    {
                        validation.Add(new ValidationItem($"The {tags} tags entered are less than the {qty} sheep in the event"));
                    }
                    else if (tags > qty)
                    {
                        validation.Add(new ValidationItem($"The {tags} tags entered are more than the {qty} sheep in the event"));
                    }
                }

                if (mode == EartagPanelDataMode.Specific)
                {
                    // Specific mode has no quantity to match against, so the only error is a total
                    // of zero tags and zero flock-mark quantities.
                    if (individuals.Count(item => item.VisualTag != string.Empty) + slaughters.Sum(item => item.Qty) == 0) 
                        validation.Add(new ValidationItem("Please enter the identities of the sheep"));
                }

                // The grid error counts depend on per-row validation having run already, either
                // through RefreshValidation or the edit handlers. Otherwise they read stale
                // errors.
                int errorCount = gridIndividual.CountErrors(ERROR_INVALID_FORMAT, ERRORS);
                if (errorCount > 0) validation.Add(new ValidationItem($"There are {errorCount} tags not formatted correctly", 1));

                errorCount = gridIndividual.CountErrors(ERROR_MEDICINE_WITHDRAWAL, ERRORS);
                if (errorCount > 0) validation.Add(new ValidationItem($"There are {errorCount} animals under medicine withdrawal", 1));

                errorCount = gridIndividual.CountErrors(ERROR_MAX_TAG_LENGTH, ERRORS);
                // The 18-character limit is the same one used by the length check in
                // ValidateIndividual and the MaxLength of txtVisualTag.
                if (errorCount > 0) validation.Add(new ValidationItem($"There are {errorCount} animals with eartags over the maximum 18 characters"));

                // are there any duplicate tags
                IEnumerable<IGrouping<string, IndividualTag>> duplicates = individuals.Where(item => item.VisualTag != string.Empty).GroupBy(item => item.VisualTag.ToUpper()).Where(g => g.Count() > 1);
                // Grouping ignores case, so 'uk01' and 'UK01' count as the same tag, and the
                // message shows the upper-case key. Example: three copies give "appears in the tag
                // list 3 times", while two give "twice".
                validation.AddRange(duplicates.Select(d => new ValidationItem("Eartag '" + d.Key + "' appears in the tag list " + (d.Count() == 2 ? "twice" : $"{d.Count()} times"))));

                // any flock marks with no spine/elite
                foreach (SlaughterTag item in slaughters.Where(tag => tag.Qty != 0 || tag.FlockMark != string.Empty))
                {
                    // Rows with Qty 0 and an empty mark were filtered out above, so they pass
                    // silently. The remaining checks run in order, and each row gets at most one
                    // message.
                    if (item.Qty == 0)
                        validation.Add(new ValidationItem("Flock mark quantity missing (" + item.FlockMark + ")"));
                    else if (item.FlockMark.Empty()) validation.Add(new ValidationItem("Please enter flock mark"));
                    else if (!FlockParser.CheckFlockMark(item.FlockMark))
                        validation.Add(new ValidationItem("Flock mark not formatted correctly (" + item.FlockMark + ")"));
                }
            }
            return validation;
        }

        /// <summary>
        /// Saved the current tag list to groupId, and deletes previously saved tags
        /// Used when the original tag list being edited was saved, otherwise use SaveCopy()
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="progress"></param>
        public void Save(string groupId, Action<int> progress)
        {
            // toDelete is passed by ref so that Save can act on the items removed since loading,
            // and it may replace the list. Stored tags cleared in the grids are left out of
            // TagBundle(), so they are queued for deletion here.
            toDelete.AddRange(individuals.Where(item => item.VisualTag == string.Empty));
            toDelete.AddRange(slaughters.Where(item => item.Qty <= 0));
            // progress is handed straight to the bundle's Save; this control reports no progress
            // of its own.
            TagBundle().Save(groupId, ref toDelete, progress);
        }

        /// <summary>
        /// Save the tags into a new group id, and removes the reference to the original tags.
        /// Used when the original tag list has been edited, so the original tags are preserved.
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="progress"></param>
        public void SaveCopy(string groupId, Action<int> progress)
        {
            // Copy() detaches the bundle from the stored items, so saving under the new group
            // leaves the originally saved tags in place.
            TagBundle().Copy().Save(groupId, ref toDelete, progress);
        }

        /// <summary>
        /// Prepares the control for use, must be called before use
        /// </summary>
        /// <param name="evntType"></param>
        /// <param name="qtyModifier"></param>
        public void Preparation(int evntType, int qtyModifier)
        {
            // The quantity list has one row per known sheep type, and each row carries the
            // quantity modifier. Populate later looks these rows up by TypeId.
            eventType = evntType;
            // The event type and modifier are stored before the lots are built, because every new
            // EventQty and the gridQty layout read them.
            modifier = qtyModifier;

            // The default flock mark comes from the saved settings, which ddDefaultFlockMark_Leave
            // writes back.
            ddDefaultFlockMark.Text = RalveLia.Data.Settings.Sheep.EartagForm.FlockMark;
            // The tooltip shows the current default mark, or "empty" when there is none. The Leave
            // handler rebuilds the same markup after an edit.
            ToolTipController.GetUltraToolTip(btnFlockMark).ToolTipTextFormatted = "<span style=\"font-family:Arial; font-size:10pt;\">Default Flock Mark<br/>" +
                                                                                   "<span style=\"font-style:italic; text-decoration:none; font-size:8pt;\">(" +
                                                                                   (ddDefaultFlockMark.Empty() ? "empty" : ddDefaultFlockMark.Text) +
                                                                                   ")</span><br/></span>";

            // The grid binds to a BindingSource over qtyList, so btnExpand can give that same
            // source to the expanded window.
            gridQty.DataSource = new BindingSource
            {
                DataSource = qtyList = new EventQtyList(Globals.SheepTypes.Select(sType => new EventQty(sType, modifier)).ToList())
            };

            // update the event based on the event type
            if (eventType == 110)
            {
                int pType = Globals.BusinessDetails.Sheep.PurchasePriceType2; // purchase price 2 is per head
                // For these two event-type codes, every lot gets the same price share from the
                // business settings. Other event types keep whatever PriceShare EventQty starts
                // with.
                foreach (EventQty bdq in qtyList) bdq.PriceShare = pType;
            }
            else if (eventType == 130)
            {
                int sType = Globals.BusinessDetails.Sheep.SalePriceType2; // sale price 2 is per head
                foreach (EventQty bdq in qtyList) bdq.PriceShare = sType;
            }

            // Because the grids bind to these lists, list changes such as Add, Insert, Remove or
            // Clear show in the grids without any reload.
            gridIndividual.DataSource = individuals.CreateBindingSource();
            gridSlaughter.DataSource = slaughters.CreateBindingSource();

            // The three add buttons share one normal image and one hot-track image, set through
            // their appearance objects.
            AppearanceBase apr;
            apr = btnAddIndividual.Appearance;
            Bitmap bmp = ValraLin.Images.Size24x24.Normal.Add;
            apr.Image = bmp;
            apr = btnAddSlaughter.Appearance;
            apr.Image = bmp;
            apr = btnAddLot.Appearance;
            apr.Image = bmp;
            apr = btnAddIndividual.HotTrackAppearance;
            bmp = ValraLin.Images.Size24x24.Hot.Add;
            apr.Image = bmp;
            apr = btnAddSlaughter.HotTrackAppearance;
            apr.Image = bmp;
            apr = btnAddLot.HotTrackAppearance;
            apr.Image = bmp;

            // Only the normal appearance of the two clear buttons gets an image.
            apr = btnClearIndividual.Appearance;
            bmp = ValraLin.Images.Size24x24.Normal.Clear;
            apr.Image = bmp;
            apr = btnClearSlaughter.Appearance;
            apr.Image = bmp;

            // The remaining toolbar buttons load their normal and hot images in one call each.
            btnFlockMark.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EartagBlue, RalveLia.Common.Images.Size24x24.Hot.EartagBlue);
            btnImport.LoadImages(RalveLia.Common.Images.Size24x24.Normal.TagYellow, RalveLia.Common.Images.Size24x24.Hot.TagYellow);
            btnSort.LoadImages(RalveLia.Common.Images.Size24x24.Normal.SortDescending, RalveLia.Common.Images.Size24x24.Hot.SortDescending);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnSaveAs.LoadImages(ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);
            btnAutoSlaughter.LoadImages(RalveLia.Common.Images.Size24x24.Normal.MagicWand, RalveLia.Common.Images.Size24x24.Hot.MagicWand);
            btnExpand.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Expand, RalveLia.Common.Images.Size24x24.Hot.Expand);

            // The comments icon starts as the plain image. Populate and picComments_Click switch
            // it when comment text is present.
            picComments.Image = RalveLia.Common.Images.Size24x24.Normal.Comments;

            // The panel height depends on the row count of the new quantity list.
            ResizeQtyPanel();

            IsPrepared = true; // the control can now be used
        }

        /// <summary>
        /// Loads the data bundle into the control, converts to how the data is being saved by the control
        /// </summary>
        /// <param name="events"></param>
        /// <param name="bundle"></param>
        public void Populate(List<Event> events, TagBundle bundle)
        {
            // The first event of a sheep type fills the existing row for that type. Any further
            // events of the same type become extra rows. All rows of that type share the summed
            // original quantity. Example: events of 5 and 3 give Original.Change =
            // Available.Offset = 8 on both rows, with AnimalQty 5 and 3.
            foreach (SheepType sType in Globals.SheepTypes)
            {
                // Events are matched on SheepTypeId against Globals.SheepTypes, so an event whose
                // type is not in that list is not loaded.
                List<Event> evnts = events.Where(item => item.SheepTypeId == sType.TypeId).ToList();
                if (evnts.Count > 0)
                {
                    // First throws if the type has no row. The rows are created from
                    // Globals.SheepTypes in Preparation, so Preparation must come first.
                    EventQty qty = qtyList.First(item => item.TypeId == sType.TypeId);

                    Event evnt = evnts[0];
                    // The first event's id, quantity and details go onto the row that Preparation
                    // already made for this type.
                    qty.EventId = evnt.EventId;
                    qty.Original.Change = qty.Available.Offset = evnts.Sum(item => item.Qty);
                    qty.AnimalQty = evnt.Qty;
                    qty.PopulateSpecificsFromEvent(evnt);
                }
                if (evnts.Count > 1)
                {
                    foreach (Event item in evnts.Skip(1))
                    {
                        // Each further event gets its own row, built with the same modifier that
                        // Preparation used.
                        EventQty eventQty = new EventQty(sType, modifier)
                        {
                            EventId = item.EventId,
                            Original = {Change = evnts.Sum(evnt => evnt.Qty)},
                            Available = {Offset = evnts.Sum(evnt => evnt.Qty)},
                            AnimalQty = item.Qty
                        };
                        eventQty.PopulateSpecificsFromEvent(item);

                        qtyList.Add(eventQty);
                    }
                }
            }

            // Loaded tags are appended to any rows already present. They are not validated here;
            // RefreshValidation or a later edit does that.
            individuals.AddRange(bundle.IndividualTags);
            slaughters.AddRange(bundle.SlaughterTags);
            txtComments.Text = bundle.Comments;

            // Only the icon changes when comments were loaded. The same text box serves as the
            // identification field in TotalOnly.
            if (!txtComments.Empty())
                picComments.Image = RalveLia.Common.Images.Size24x24.Normal.CommentsWriting;
            // The mode is decided by the stored format. ChangeMode runs last so that the counters
            // and layout reflect the loaded data.
            if (bundle.Storage == 1) ChangeMode(EartagPanelDataMode.TotalOnly, null);
            else ChangeMode(EartagPanelDataMode.Mixed, null);
        }

        /// <summary>
        /// Scrolls the individual tag grid to have the tag with the eartag highlighted.
        /// </summary>
        /// <param name="eartag"></param>
        public void HighlightRow(string eartag)
        {
            // A null tag highlights nothing, and a tag with no matching row leaves the grid as it
            // was.
            if (eartag == null) return;
            // Earlier highlights are not reset here, so a row marked gold by a previous call stays
            // gold.
            foreach (UltraGridRow row in gridIndividual.Rows)
                if (((IndividualTag)row.ListObject).VisualTag.Equals(eartag, StringComparison.OrdinalIgnoreCase))
                {
                    // The grid is scrolled to the end first, so the row is scrolled into view from
                    // below. It is then moved five lines before being marked gold. Only the first
                    // matching row, compared case-insensitively, is highlighted.
                    gridIndividual.DisplayLayout.RowScrollRegions[0].Scroll(RowScrollAction.LastRow);
                    gridIndividual.ActiveRow = row;
                    gridIndividual.ActiveRowScrollRegion.ScrollRowIntoView(row);
                    for (int i = 0; i < 5; i++) gridIndividual.DisplayLayout.RowScrollRegions[0].Scroll(RowScrollAction.LineDown);
                    row.Appearance.BackColor = Color.Gold;
                    return;
                }
        }

        /// <summary>
        /// Hides the bar in the quantity grid
        /// </summary>
        public void HideGridQtyBars()
        {
            // Call this only after gridQty has its layout, since the Available and AnimalQty
            // columns come from the bound EventQty rows.
            UltraGridBand band = gridQty.DisplayLayout.Bands[0];
            band.Columns["Available"].Hidden = true;
            // Once the Available bar is hidden, the quantity column is widened to fill the space.
            band.Columns["AnimalQty"].StaticWidth(60);
        }

        /// <summary>
        /// Add a number of tags
        /// </summary>
        /// <param name="tags"></param>
        public void AddTags(IEnumerable<string> tags)
        {
            // The tags are added to the bound list before validation, because validation finds
            // each tag's grid row by its list object.
            List<IndividualTag> tagList = tags.Select(tag => new IndividualTag(tag)).ToList();
            // An empty string in tags becomes a blank row, which counts for nothing and is skipped
            // by validation's format check.
            individuals.AddRange(tagList);
            ValidateIndividual(tagList);
            TagCounter();
        }

        /// <summary>
        /// Add a flock mark and number to the control
        /// </summary>
        /// <param name="qty"></param>
        /// <param name="flockMark"></param>
        public void AddSlaughter(int qty, string flockMark)
        {
            // The new row is not validated here. ValidateSlaughter runs later from the slaughter
            // grid's edit handlers.
            slaughters.Add(new SlaughterTag {Qty = qty, FlockMark = flockMark});
            TagCounter();
            // The new flock-mark row is opened for editing on its Qty cell.
            gridSlaughter.ActiveCell = gridSlaughter.Rows.Last().Cells["Qty"];
            gridSlaughter.PerformAction(UltraGridAction.EnterEditMode);
        }

        /// <summary>
        /// Clears all the data held in the control
        /// </summary>
        public void ClearTags()
        {
            // Cleared items are queued in toDelete so that the next Save can delete any that were
            // stored before.
            toDelete.AddRange(individuals);
            toDelete.AddRange(slaughters);
            // Unlike ClearIndividual, this asks nothing and leaves every lot quantity in qtyList
            // unchanged.
            individuals.Clear();
            slaughters.Clear();
            TagCounter();
        }

        /// <summary>
        /// Clears the individual tags from the control, so new suit of tags can be read at any moment
        /// </summary>
        /// <param name="mngr"></param>
        /// <returns></returns>
        private DialogResult ClearIndividual(EventQty mngr)
        {
            // An empty list returns No, so the caller appends. A list of only blank rows is
            // cleared without asking. Otherwise the user chooses, and Cancel aborts the caller.
            // When a quantity row is given, its count is reset to 0 on Yes.
            if (!individuals.Any()) return DialogResult.No;
            // Blank rows are dropped without being queued in toDelete.
            if (individuals.All(item => item.VisualTag == string.Empty))
            {
                individuals.Clear();
                return DialogResult.Yes;
            }

            DialogResult rslt = PhsMessageDialog.Show("Clear Animals",
                "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // No and Cancel both return before anything is removed. The caller tells them apart:
            // No appends the new tags, Cancel stops.
            if (rslt != DialogResult.Yes) return rslt;
            toDelete.AddRange(individuals);
            individuals.Clear();

            // The lot's count is zeroed only on Yes with a lot given. LoadTags then adds the read
            // count to it, so the lot ends equal to the number of tags read.
            if (mngr != null) mngr.AnimalQty = 0;
            TagCounter();
            return rslt;
        }

        #region Validation

        /// <summary>
        /// Validates all rows individual and slaughter tags not formatted correctly
        /// </summary>
        public void RefreshValidation()
        {
            // validate individual
            ValidateIndividual(gridIndividual.Rows);

            // validate slaughter
            foreach (UltraGridRow row in gridSlaughter.Rows) ValidateSlaughter(row);
        }

        #endregion

        #region Counter

        /// <summary>
        /// determines how to descide the counter, based on whether sheep type is specified
        /// </summary>
        private void TagCounter()
        {
            // TotalOnly mode has no counter, so nothing is updated.
            if (mode == EartagPanelDataMode.Specific) TagCounterSpecific();
            else if (mode == EartagPanelDataMode.Mixed) TagCounterMixed();
        }

        /// <summary>
        /// Determines the message to be displayed on the per type tag counter
        /// </summary>
        private void TagCounterSpecific()
        {
            // This is the same tag count that TotalAnimals uses in Specific mode.
            int qty = individuals.Count(item => item.VisualTag != string.Empty) + slaughters.Sum(item => item.Qty);

            // For removals (modifier -1) the bar shows what is left of the flock before the event.
            if (modifier == -1)
            {
                // Nothing entered and nothing in the flock gives an empty white bar with a notice.
                if (qty == 0 && typeBeforeCount == 0)
                {
                    prgTypeCounter.Value = 0;
                    prgTypeCounter.Appearance.BackColor = Color.White;
                    prgTypeCounter.Appearance.ForeColor = Color.Black;
                    prgTypeCounter.Text = "No sheep available in flock";
                }
                else if (qty == 0)
                {
                    // With no tags yet the bar is full, showing that the whole before-count is
                    // still available.
                    prgTypeCounter.Value = 100;
                    prgTypeCounter.Appearance.BackColor = Color.White;
                    prgTypeCounter.Appearance.ForeColor = Color.Black;
                    prgTypeCounter.Text =
                        $"{qty} sheep {EventType.ToPastTense(eventType).ToLower()}, {typeBeforeCount} available";
                }
                else if (qty > typeBeforeCount)
                {
                    // More tags than the flock holds empties the bar and turns it red. Example: 15
                    // tags against a before-count of 10.
                    prgTypeCounter.Value = 0;
                    prgTypeCounter.Appearance.BackColor = Color.FromArgb(255, 80, 80);
                    prgTypeCounter.Appearance.ForeColor = Color.White;
                    prgTypeCounter.Text =
                        $"{qty} sheep {EventType.ToPastTense(eventType).ToLower()}, only {typeBeforeCount} in flock";
                }
                else
                {
                    // The bar shows the remaining share. Example: 30 tags from 120 gives 100 - 25
                    // = 75.
                    prgTypeCounter.Value = 100 - (int) ((decimal) qty/typeBeforeCount*100);
                    prgTypeCounter.Appearance.BackColor = Color.White;
                    prgTypeCounter.Appearance.ForeColor = Color.Black;
                    prgTypeCounter.Text =
                        $"{qty} sheep {EventType.ToPastTense(eventType).ToLower()}, {typeBeforeCount - qty} remaining";
                }
            }
            else if (modifier == 0)
            {
                // With modifier 0 there is no flock total to compare against, so the bar is only
                // ever empty (no tags yet) or full.
                if (qty == 0)
                {
                    prgTypeCounter.Value = 0;
                    prgTypeCounter.Appearance.BackColor = Color.White;
                    prgTypeCounter.Appearance.ForeColor = Color.Black;
                    prgTypeCounter.Text = "Please enter tags of sheep " + EventType.ToPastTense(eventType).ToLower();
                }
                else
                {
                    prgTypeCounter.Value = 100;
                    prgTypeCounter.Appearance.BackColor = Color.White;
                    prgTypeCounter.Appearance.ForeColor = Color.Black;
                    prgTypeCounter.Text = $"{qty} sheep {EventType.ToPastTense(eventType).ToLower()}";
                }
            }
            else
            {
                // This is the projected flock size. Example: a before-count of 40 with 10 tags and
                // modifier +1 gives 50. A negative total is shown in red.
                int newTotal = typeBeforeCount + qty*modifier;
                if (qty == 0)
                {
                    prgTypeCounter.Value = 0;
                    prgTypeCounter.Appearance.BackColor = Color.White;
                    prgTypeCounter.Appearance.ForeColor = Color.Black;
                    prgTypeCounter.Text = "Please enter tags of sheep " + EventType.ToPastTense(eventType).ToLower();
                }
                else if (newTotal == 0)
                {
                    // A projected total of exactly zero is not treated as an error, so the bar
                    // stays white.
                    prgTypeCounter.Value = 0;
                    prgTypeCounter.Appearance.BackColor = Color.White;
                    prgTypeCounter.Appearance.ForeColor = Color.Black;
                    prgTypeCounter.Text = $"{qty} sheep {EventType.ToPastTense(eventType).ToLower()}, new total {newTotal}";
                }
                else if (newTotal < 0)
                {
                    // A negative total happens only when more animals are taken than the
                    // before-count. Example: a before-count of 5, 8 tags and modifier -2 give -11.
                    prgTypeCounter.Value = 0;
                    prgTypeCounter.Appearance.BackColor = Color.FromArgb(255, 80, 80);
                    prgTypeCounter.Appearance.ForeColor = Color.White;
                    prgTypeCounter.Text = $"{qty} sheep {EventType.ToPastTense(eventType).ToLower()}, new total {newTotal}";
                }
                else
                {
                    // Any positive projected total shows a full white bar.
                    prgTypeCounter.Value = 100;
                    prgTypeCounter.Appearance.BackColor = Color.White;
                    prgTypeCounter.Appearance.ForeColor = Color.Black;
                    prgTypeCounter.Text = $"{qty} sheep {EventType.ToPastTense(eventType).ToLower()}, new total {newTotal}";
                }
            }
        }

        /// <summary>
        /// Determines the message to be displayed on the counter when there is no sheep type specified
        /// </summary>
        private void TagCounterMixed()
        {
            int tagCount = individuals.Count(item => item.VisualTag != string.Empty) + slaughters.Sum(item => item.Qty);
            // In Mixed mode the counter is green only when the tag count equals the summed
            // quantities. Example: "48 of 50 Sheep" is red.
            int qtyCount = qtyList.Sum(item => item.AnimalQty);
            // When nothing is entered at all, the label shows a red prompt instead of the "x of y"
            // text.
            if (tagCount == 0 && qtyCount == 0)
            {
                lblMixedCounter.Text = "Please enter the quantities and tags";
                lblMixedCounter.Appearance.BackColor = Color.FromArgb(255, 80, 80);
                lblMixedCounter.Appearance.ForeColor = Color.White;
                lblMixedCounter.Appearance.FontData.Bold = DefaultableBoolean.True;
                return;
            }
            lblMixedCounter.Text = $"{tagCount} of {qtyCount} Sheep";
            // Equal non-zero counts turn the label green, for example "50 of 50 Sheep".
            if (tagCount == qtyCount)
            {
                lblMixedCounter.Appearance.BackColor = Color.FromArgb(100, 251, 100);
                lblMixedCounter.Appearance.ForeColor = Color.White;
                lblMixedCounter.Appearance.FontData.Bold = DefaultableBoolean.False;
            }
            else
            {
                lblMixedCounter.Appearance.BackColor = Color.FromArgb(255, 80, 80);
                lblMixedCounter.Appearance.ForeColor = Color.White;
                lblMixedCounter.Appearance.FontData.Bold = DefaultableBoolean.True;
            }
        }

        /// <summary>
        /// If holding and flock is set loads the quantity before for either the sheep type speicified or all quantities
        /// Then updates the counter
        /// </summary>
        private void LoadBeforeQty()
        {
            if (mode == EartagPanelDataMode.Specific)
            {
                // Specific mode needs a single before-count for its sheep type, which is 0 until
                // the holding, flock and type are all set. In the other modes the
                // before-quantities are written into the rows of qtyList.
                if (holdingId == -1 || flockId == -1 || sheepType == null) typeBeforeCount = 0;
                else typeBeforeCount = FlockFactory.CountBefore(holdingId, flockId, sheepType.TypeId);
            }
            else if (holdingId != -1 && flockId != -1)
                FlockFactory.PopulateBefore(qtyList, holdingId, flockId, false);
            // The counter is refreshed even when no counts were loaded, so it also follows mode
            // changes and lot edits.
            TagCounter();
        }

        /// <summary>
        /// Resizes the quantity panel based on the number of lots in the quantity grid
        /// </summary>
        private void ResizeQtyPanel()
        {
            // The panel grows 22 pixels per lot and is clamped between 101 and 220. Example: 3
            // rows give 56 + 66 + 23 = 145, and 7 rows give 233, capped at 220.
            pnlQty.Height = Math.Max(101, Math.Min(220, 56 + gridQty.Rows.Count*22 + 23));
            // TopLine is applied again because its slaughter header rule depends on the new row
            // count.
            TopLine = TopLine;
        }

        #endregion

        #region Eartag validation

        /// <summary>
        /// Matching is by reference, so the exact IndividualTag object must already be in
        /// individuals.
        /// </summary>
        private void ValidateIndividual(IndividualTag row)
        {
            // First throws when the tag has no grid row, so call this only for tags already in the
            // bound list.
            ValidateIndividual(gridIndividual.Rows.First(item => item.ListObject == row));
        }

        /// <summary>
        /// Performs individual eartag validation on a grid row
        /// </summary>
        /// <param name="row"></param>
        private void ValidateIndividual(UltraGridRow row)
        {
            try
            {
                // The flag is raised while the row is rewritten. Assigning the formatted tag fires
                // grid edit events, and the handlers skip validation while the flag is set.
                validating = true;

                IndividualTag tag = (IndividualTag) row.ListObject;

                // Errors are cleared first, so each run replaces the row's messages rather than
                // adding to them.
                gridIndividual.ClearRowErrors(row, ERRORS);
                // Blank tags skip parsing, but the withdrawal and length checks below still run on
                // them.
                if (tag.VisualTag != string.Empty)
                {
                    TagData data = TagParser.ParseTag(tag.VisualTag);
                    // Recognised tags are replaced with their formatted form. Unrecognised ones
                    // keep their text and get an error.
                    if (data.IsFormatted) tag.VisualTag = data.Wysiwyg;
                    else gridIndividual.AddError(row, 1, "• Invalid format should be UKNNNNNNNNNNNN", ERROR_INVALID_FORMAT, ERRORS);
                }
                // The withdrawal check uses the tag text after any formatting above, together with
                // the date the host set through EventDate.
                if (ValidateMedicineWithdrawal)
                    if (AnimalFactory.IsUnderMeatWithdrawal(tag.VisualTag, EventDate))
                        gridIndividual.AddError(row, 1, "• Under medicine withdrawal", ERROR_MEDICINE_WITHDRAWAL, ERRORS);
                // This length check runs even when the format check passed.
                if (tag.VisualTag.Length > 18)
                    gridIndividual.AddError(row, 1, "• Eartag must be no more than 18 characters", ERROR_MAX_TAG_LENGTH, ERRORS);
            }
            finally
            {
                validating = false;
            }
        }

        // validates a number of rows
        private void ValidateIndividual(List<IndividualTag> tags)
        {
            // The rows are validated inside one call on the farm database connection, because the
            // medicine withdrawal check reads animal data.
            Execute.DbExecute(() =>
            {
                foreach (IndividualTag tag in tags) ValidateIndividual(tag);
            }, RalveLia.Data.Db.Farm.Connection.DbConnection);
        }

        // validates a number of rows
        private void ValidateIndividual(IEnumerable<UltraGridRow> rows)
        {
            // Same as the list form but works on grid rows, which is what RefreshValidation
            // passes.
            Execute.DbExecute(() =>
            {
                foreach (UltraGridRow row in rows) ValidateIndividual(row);
            }, RalveLia.Data.Db.Farm.Connection.DbConnection);
        }

        /// <summary>
        /// performs slaughter tag validation on a grid row
        /// </summary>
        /// <param name="row"></param>
        private void ValidateSlaughter(UltraGridRow row)
        {
            // Validation does not count slaughter grid errors; it checks the flock-mark rows
            // itself. These messages only guide the user in the grid.
            try
            {
                validating = true;

                SlaughterTag tag = (SlaughterTag) row.ListObject;
                gridSlaughter.ClearRowErrors(row, ERRORS);
                // A row without a quantity is only flagged. The flock mark is formatted and
                // checked only once a quantity is set.
                if (tag.Qty == 0)
                {
                    gridSlaughter.AddError(row, 0, "• Quantity of sheep not entered", ERRORS);
                }
                else
                {
                    // If FormatFlockMark succeeds, the formatted mark replaces what was typed. If
                    // it fails, the text stays and the row is flagged.
                    string formatted;
                    if (FlockParser.FormatFlockMark(tag.FlockMark, out formatted))
                        tag.FlockMark = formatted;
                    else
                        gridSlaughter.AddError(row, 0, "• Invalid format should be UK NNNNNN", ERRORS);
                }
            }
            finally
            {
                validating = false;
            }
        }


        #endregion
        
        #endregion

        #region Event Handling

        #region Individual eartag grid management

        // add individaul tag and send the cursor to the eartag cell in edit mode
        private void btnAddIndividual_Click(object sender, EventArgs e)
        {
            // A new row is pre-filled with the default flock mark, and the caret is placed after
            // it so that only the rest of the tag needs typing.
            individuals.Add(new IndividualTag(ddDefaultFlockMark.Text));
            // The new row is last in the list, so the last grid row is the one opened for editing.
            gridIndividual.ActiveCell = gridIndividual.Rows.Last().Cells["VisualTag"];
            gridIndividual.PerformAction(UltraGridAction.EnterEditMode);
            txtVisualTag.SelectionStart = ddDefaultFlockMark.Text.Length;
            TagCounter();
        }

        // flock mark default button shows flock amrk panel
        private void btnFlockMark_Click(object sender, EventArgs e)
        {
            // BringToFront keeps the popup above the tag grid it overlaps. The popup closes on
            // Return or when it loses focus.
            pnlDefaultFlockMark.BringToFront();
            pnlDefaultFlockMark.Visible = true;
            ddDefaultFlockMark.Focus();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // SelectedItems is read only after an OK result, and the form is disposed either way.
            using (frmTagBatch frm = new frmTagBatch(1, true))
            {
                // Importing first offers to clear the current tags. If the user keeps them, the
                // imported tags are appended.
                if (frm.ShowDialog() == DialogResult.OK) LoadTags(frm.SelectedItems, null);
            }
        }

        // Sorts the tags by eartag, control + clike sort reverses the sort order
        private void btnSort_Click(object sender, EventArgs e)
        {
            // Holding Ctrl while clicking reverses the order. The ordinal comparison is
            // case-sensitive.
            bool rev = ModifierKeys == Keys.Control;

            // Pending cell edits are committed first so that the sort uses the current text.
            gridIndividual.UpdateData();

            // List-change events are suspended so the grid is not refreshed per item.
            // ResetBindings then refreshes it once, even if the sort fails.
            individuals.RaiseListChangedEvents = false;
            try
            {
                List<IndividualTag> list = individuals.ToList();
                // Blank tags sort first in ascending order, because an empty string compares below
                // any text under ordinal comparison.
                list.Sort((t1, t2) => !rev ? string.CompareOrdinal(t1.VisualTag, t2.VisualTag) : -string.CompareOrdinal(t1.VisualTag, t2.VisualTag));

                individuals.Clear();
                foreach (var tag in list)
                    individuals.Add(tag);
            }
            finally
            {
                individuals.RaiseListChangedEvents = true;
                individuals.ResetBindings();
            }
        }

        // prints the eartags
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Pending cell edits are committed so that the printed bundle includes the tag being
            // typed.
            gridIndividual.UpdateData();
            Reports.Create.Tags(TagBundle());
        }

        // saves tags as ...
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Pending cell edits are committed first, as in btnPrint_Click, so the saved batch
            // matches the grid.
            gridIndividual.UpdateData();

            // The batch name dialog starts with an empty name.
            using (frmBatchName frm = new frmBatchName(string.Empty))
            {
                // Only non-blank tags are saved, one per line.
                if (frm.ShowDialog() == DialogResult.OK)
                    TagBatch.CreateAndSave(frm.BatchName,
                        string.Join(Environment.NewLine,
                            individuals.Where(item => item.VisualTag != string.Empty).Select(item => item.VisualTag)));
            }
        }

        private void btnClearIndividual_Click(object sender, EventArgs e)
        {
            // This asks Yes or No only. Unlike ClearIndividual, it offers no Cancel and leaves the
            // lot quantities unchanged.
            if (PhsMessageDialog.Show("Clear Individual Tags", "Are you sure you want to clear all the individual tags?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Every row, blank ones included, is queued in toDelete before the list is emptied.
            toDelete.AddRange(individuals);
            individuals.Clear();
            TagCounter();
        }

        #endregion

        #region Slaughter grid management

        private void btnAddSlaughter_Click(object sender, EventArgs e)
        {
            // A new row starts empty with Qty 0, so it does not change the count until a quantity
            // is typed.
            slaughters.Add(new SlaughterTag());
            gridSlaughter.ActiveCell = gridSlaughter.Rows.Last().Cells["Qty"];
            gridSlaughter.PerformAction(UltraGridAction.EnterEditMode);
            TagCounter();
        }

        // adds a slaughter tag with a quantity left based on the number of individual tags and slaugher tags in ratio to the
        // number if sheep in the event
        private void btnAutoSlaughter_Click(object sender, EventArgs e)
        {
            // In Specific mode the auto row starts with quantity 0. Otherwise it takes the animals
            // not yet covered by tags. Example: 50 sheep with 42 tags gives 8, never below 0. The
            // flock mark comes from the current holding's flock number, or is empty if none is
            // found.
            if (mode == EartagPanelDataMode.Specific)
                AddSlaughter(0,
                    Globals.Holdings.FirstOrDefault(item => item.HoldingId == holdingId)?.SheepFlockNumber ?? string.Empty);
            else
                AddSlaughter(
                    Math.Max(qtyList.Sum(item => item.AnimalQty) - (individuals.Count(item => item.VisualTag != string.Empty) + slaughters.Sum(item => item.Qty)), 0),
                    Globals.Holdings.FirstOrDefault(item => item.HoldingId == holdingId)?.SheepFlockNumber ?? string.Empty);
        }

        private void btnClearSlaughter_Click(object sender, EventArgs e)
        {
            // Same confirm-then-queue pattern as clearing the individual tags.
            if (PhsMessageDialog.Show("Clear Slaughter Tags", "Are you sure you want to clear all the slaughter tags?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            toDelete.AddRange(slaughters);
            slaughters.Clear();
            TagCounter();
        }

        #endregion

        #region Quantity grid management

        // Adds a lot to the grid
        private void btnAddLot_Click(object sender, EventArgs e)
        {
            // The new lot uses the type picked in frmFindSheepType and this panel's modifier. The
            // list does not check whether that type is already there.
            using (frmFindSheepType frm = new frmFindSheepType())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    qtyList.Add(new EventQty(frm.Selected, modifier));
                    // Before-counts are reloaded so the new row gets its flock count when the
                    // holding and flock are set.
                    LoadBeforeQty();
                    ResizeQtyPanel();
                }
            }
        }

        #endregion

        /// <summary>
        /// Expands the quanitity grid into a larger window for adding more lots
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            // The row being edited is committed before the binding source is shared with the
            // expanded window. The window edits the same list, so the counter and grid are
            // refreshed from its events.
            gridQty.PerformAction(UltraGridAction.CommitRow);

            var frm = new frmExpand((BindingSource)gridQty.DataSource, eventType, modifier);
            frm.QtyChanged += (o, args) => TagCounter();
            // When the window closes, the grid repaints to show the rows that window changed.
            frm.Closed += (o, args) => gridQty.Refresh();
            // The window opens modeless, with this panel as its owner.
            frm.Show(this);
        }

        #region "Load Tags"

        // Generate a EventQty item from tags read from the eid reader. Each tag read is saved as an individual tag. The tags are validated.
        private void LoadTags(List<ReadItem> readItems, EventQty mngr)
        {
            // Cancel aborts the whole import. No keeps the existing tags and appends the new ones.
            if (ClearIndividual(mngr) == DialogResult.Cancel) return;

            // When loaded against a quantity row, that row's count grows by the number of tags
            // read.
            if (mngr != null) mngr.AnimalQty += readItems.Count;
            // Each read item becomes one individual tag built from its EarTag text.
            List<IndividualTag> tags = readItems.Select(tag => new IndividualTag(tag.EarTag)).ToList();
            foreach (IndividualTag item in tags)
            {
                individuals.Add(item);
            }
            // The new tags are added one at a time, then validated together in a single database
            // call.
            ValidateIndividual(tags);
            TagCounter();
        }

        // Handles generation of a EventQty item from tags read from the eid reader.
        private void Button_ReadComplete(object sender, ReadCompleteEventArgs e)
        {
            // Tags read through btnRange are not tied to any lot, so no quantity changes.
            LoadTags(e.ReadItems, null);
        }

        #endregion

        #region Individual tags grid event handlers

        // error column
        private void gridIndividual_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The band extensions add the Errors and Remove columns, and the next line orders the
            // columns with errors first.
            UltraGridBand band = e.Layout.Bands[0];
            band.AddColumnErrors();
            band.AddColumnRemove();

            band.ColumnsShowInOrder(ERRORS, COLUMN_VISUAL_TAG, COLUMN_REMOVE);

            band.Columns[COLUMN_VISUAL_TAG].Header.Caption = COLUMN_INDIVIDUAL_EARTAGS;
            // Empty cells are stored as an empty string, not null. The code elsewhere compares
            // VisualTag against string.Empty.
            band.Columns[COLUMN_VISUAL_TAG].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            // VisualTag cells are edited through cntVisualTag, whose editing control is
            // txtVisualTag. That is why txtVisualTag_KeyUp handles typing in this grid.
            band.Columns[COLUMN_VISUAL_TAG].EditorComponent = cntVisualTag;
            // Header clicks select rather than sort, replacing the designer's SortMulti setting,
            // and columns cannot be moved or swapped.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
            e.Layout.Override.SelectTypeCol = SelectType.None;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        // remove button
        private void gridIndividual_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the Remove column acts on click; clicks on other cells fall through to normal
            // editing.
            if (e.Cell.Column.Key != COLUMN_REMOVE) return;
            IndividualTag tag = (IndividualTag)e.Cell.Row.ListObject;
            // Removed rows are queued in toDelete so that a stored tag is deleted on Save.
            toDelete.Add(tag);
            individuals.Remove(tag);
            TagCounter();
        }

        // ensures errors are correct on exit edit mode for eartag cell
        private void gridIndividual_AfterExitEditMode(object sender, EventArgs e)
        {
            // Nothing runs when there is no active cell.
            UltraGridCell cell = gridIndividual.ActiveCell;
            if (cell == null) return;
            // Validation is skipped when this exit was caused by validation rewriting the cell.
            if (cell.Column.Key == COLUMN_VISUAL_TAG && !validating) ValidateIndividual(cell.Row);
            // The counter updates after any cell leaves edit mode, not only tag cells.
            TagCounter();
        }

        // return inserts and goes to the next tag in edit mode
        private void txtVisualTag_KeyUp(object sender, KeyEventArgs e)
        {
            // The editor text is pushed to the bound tag on every key so that the counter stays
            // live.
            gridIndividual.UpdateData();
            if (e.KeyCode == Keys.Return)
            {
                // Return with no active cell does nothing, and the counter is skipped as well.
                if (gridIndividual.ActiveCell == null) return;
                int index = gridIndividual.ActiveRow.Index + 1;
                // Return inserts a new pre-filled row directly below the current one and starts
                // editing it.
                individuals.Insert(index, new IndividualTag(ddDefaultFlockMark.Text));

                // The inserted row sits at the index just computed, so the editor opens on the new
                // row rather than the old one.
                gridIndividual.ActiveCell = gridIndividual.Rows[index].Cells["VisualTag"];
                gridIndividual.PerformAction(UltraGridAction.EnterEditMode);
                txtVisualTag.SelectionStart = ddDefaultFlockMark.Text.Length;
            }
            TagCounter();
        }

        #endregion

        #region slaughter tags grid event handlers

        // Adds entry for multiple slaughter events to the grid
        private void gridSlaughter_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Every bound column is hidden first; only Qty and FlockMark are shown again below.
            UltraGridBand band = e.Layout.Bands[0];
            band.ColumnsHidden(true);
            band.AddColumnErrors();
            band.AddColumnRemove();

            // format the quantity column
            UltraControlContainerEditor editor = band.CreateIntegerEditor(false, false);
            // The quantity is committed on each keystroke so that the counter follows typing.
            editor.EditingControl.KeyUp += (o, args) =>
            {
                gridSlaughter.UpdateData();
                TagCounter();
            };
            // Qty cells use the integer editor built above, so only whole numbers are entered.
            band.Columns["Qty"].EditorComponent = editor;
            band.Columns["Qty"].Hidden = false;
            band.Columns["FlockMark"].Hidden = false;
            band.Columns["Qty"].StaticWidth(55);
            band.Columns["FlockMark"].Width = 150;

            // set column order
            band.Columns["Errors"].Header.VisiblePosition = 1;
            band.Columns["Qty"].Header.VisiblePosition = 2;
            band.Columns["FlockMark"].Header.VisiblePosition = 3;
            band.Columns["Remove"].Header.VisiblePosition = 5;

            // set captions
            band.Columns["Qty"].Header.Caption = "Qty";
            band.Columns["FlockMark"].Header.Caption = "Flock Mark Only";
            // The flock mark is limited to 9 characters in the grid.
            band.Columns["FlockMark"].MaxLength = 9;
            band.Columns["FlockMark"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        // return inserts and goes to the next tag in edit mode
        private void gridSlaughter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            if (gridSlaughter.ActiveCell == null) return;
            // In the Qty and FlockMark cells, Return leaves the edit and moves to the cell above.
            // In any other column it inserts a new row below and starts on its Qty.
            if (gridSlaughter.ActiveCell.Column.Key == "Qty")
            {
                gridSlaughter.PerformAction(UltraGridAction.ExitEditMode, false, false);
                gridSlaughter.PerformAction(UltraGridAction.AboveCell, false, false);
                gridSlaughter.PerformAction(UltraGridAction.EnterEditMode, false, false);
            }
            else if (gridSlaughter.ActiveCell.Column.Key == "FlockMark")
            {
                gridSlaughter.PerformAction(UltraGridAction.ExitEditMode, false, false);
                gridSlaughter.PerformAction(UltraGridAction.AboveCell, false, false);
                gridSlaughter.PerformAction(UltraGridAction.EnterEditMode, false, false);
            }
            else
            {
                int index = gridSlaughter.ActiveRow.Index + 1;
                slaughters.Insert(index, new SlaughterTag());
                gridSlaughter.ActiveCell = gridSlaughter.Rows[index].Cells["Qty"];
                gridSlaughter.PerformAction(UltraGridAction.EnterEditMode);
            }
            // The counter updates after every Return handled here.
            TagCounter();
        }

        // remove button
        private void gridSlaughter_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != COLUMN_REMOVE) return;

            SlaughterTag tag = (SlaughterTag)e.Cell.Row.ListObject;
            // Removed rows are queued in toDelete, the same way as individual tags.
            toDelete.Add(tag);
            slaughters.Remove(tag);
            TagCounter();
        }

        // formats entered flock marks
        private void gridSlaughter_AfterExitEditMode(object sender, EventArgs e)
        {
            UltraGridCell cell = gridSlaughter.ActiveCell;
            if (cell == null) return;
            if (cell.Column.Key == "FlockMark")
            {
                try
                {
                    // The flag stops AfterRowUpdate from validating again while the formatted mark
                    // is written back.
                    validating = true;

                    SlaughterTag tag = (SlaughterTag)cell.Row.ListObject;
                    string formatted;
                    // Formatting is tried here even when Qty is 0, whereas ValidateSlaughter
                    // formats the mark only once a quantity is set.
                    if (FlockParser.FormatFlockMark(tag.FlockMark, out formatted))
                        tag.FlockMark = formatted;

                    // ValidateSlaughter sets and clears the flag itself, so the flag is already
                    // false when it returns; the finally below sets it false again.
                    ValidateSlaughter(cell.Row);
                }
                finally
                {
                    validating = false;
                }
            }
            else if (cell.Column.Key == "Qty")
            {
                // A Qty exit only refreshes the counter. Its row is validated through
                // AfterRowUpdate.
                TagCounter();
            }
        }

        // validation
        private void gridSlaughter_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // Row updates caused by validation itself are ignored here.
            if (!validating) ValidateSlaughter(e.Row);
        }

        #endregion

        #region Quantity grid event handlers

        private void gridQty_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // This is the upper bound given to the price editor.
            const int MAXVALUENUDS = 99999;
            UltraGridBand band = e.Layout.Bands[0];

            // The ImportTags column is unbound, so it is only added once. InitializeLayout can run
            // again when the data source is reset.
            if (!band.Columns.Exists("ImportTags"))
            {
                // The column holds no data and shows a tag image. Clicking it opens the import
                // form through gridQty_ClickCell.
                UltraGridColumn col = band.Columns.Add("ImportTags", "");
                col.DataType = typeof (EmptyType);
                col.StaticWidth(24);
                col.CellActivation = Activation.Disabled;
                col.TabStop = false;
                col.CellAppearance.Image = RalveLia.Common.Images.Size16x16.Normal.TagYellow;
                col.CellAppearance.ImageHAlign = HAlign.Center;
                col.CellAppearance.Cursor = Cursors.Hand;
            }

            // format the remove column
            band.AddColumnRemove();

            // format the quantity column
            UltraControlContainerEditor editor = band.CreateIntegerEditor(false, true);
            // Typing refreshes the counter on each key. Unlike the slaughter grid's editor, this
            // handler does not call UpdateData first.
            editor.EditingControl.KeyUp += (o, args) => TagCounter();
            band.Columns["AnimalQty"].EditorComponent = editor;

            // format available column
            if (modifier < 1)
                band.Columns["Available"].EditorComponent = QtyReductionBar.CreateEditor(true);
            else band.Columns["Available"].EditorComponent = QtyIncreaseBar.CreateEditor();

            // set column order
            if (eventType == 110 || eventType == 130)
                band.ColumnsShowInOrder("TypeName", "AnimalQty", "Available", "Price", "ImportTags", "Remove");
            else band.ColumnsShowInOrder("TypeName", "AnimalQty", "Available", "ImportTags", "Remove");

            // set column widths
            band.Columns["AnimalQty"].StaticWidth(45);
            band.Columns["Available"].StaticWidth(110);
            band.Columns["Price"].StaticWidth(62);
            // The price editor is built with two decimal places and the MAXVALUENUDS limit
            // declared above.
            band.Columns["Price"].EditorComponent = band.CreateDecimalEditor(false, 2, false, default(decimal), MAXVALUENUDS, false);

            // set captions
            band.Columns["TypeName"].Header.Caption = "Sheep Type";
            band.Columns["AnimalQty"].Header.Caption = "Qty";
            band.Columns["Available"].Header.Caption = "Available";

            // set appearance
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Right, "AnimalQty", "Price");

            // set active/edit
            band.ViewOnly("TypeName", "Available");

            // Columns cannot be moved or swapped, so the order set above stays fixed.
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        // remove button
        private void gridQty_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Imports attach to the clicked lot. The lot's count grows by the number of tags read,
            // after first being reset to 0 if the user agrees to clear the current list.
            if (e.Cell.Column.Key == "ImportTags")
            {
                EventQty mngr = (EventQty)e.Cell.Row.ListObject;
                using (frmTagBatch frm = new frmTagBatch(1, true))
                {
                    // Tags imported against a lot add their count to that lot's quantity.
                    if (frm.ShowDialog() == DialogResult.OK) LoadTags(frm.SelectedItems, mngr);
                }
            }
            else if (e.Cell.Column.Key == "Edit")
            {
                // Edit opens frmEditEventQty on the lot's EventQty and repaints the row after an
                // OK result.
                using (frmEditEventQty frm = new frmEditEventQty((EventQty)e.Cell.Row.ListObject, eventType))
                {
                    if (frm.ShowDialog() == DialogResult.OK) e.Cell.Row.Refresh();
                }
            }
            else if (e.Cell.Column.Key == COLUMN_REMOVE)
            {
                // Removing a lot asks first; No leaves qtyList unchanged.
                if (PhsMessageDialog.Show("Remove Lot", "Are you sure you want to remove this lot?",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                // Removing a lot changes the before-quantities and the panel height, so both are
                // recalculated.
                qtyList.Remove((EventQty) e.Cell.Row.ListObject);
                LoadBeforeQty();
                ResizeQtyPanel();
            }
        }

        #endregion

        // enter, removed the default flock mark panel
        private void ddDefaultFlockMark_KeyUp(object sender, KeyEventArgs e)
        {
            // Return only hides the popup. Saving the mark happens in the Leave handler.
            if (e.KeyCode == Keys.Return)
            {
                pnlDefaultFlockMark.Visible = false;
            }
        }

        // default flockmark panel loses focus
        private void ddDefaultFlockMark_Leave(object sender, EventArgs e)
        {
            pnlDefaultFlockMark.Visible = false;

            // The tooltip is rebuilt with the same markup as in Preparation, so it shows the new
            // mark or "empty".
            ToolTipController.GetUltraToolTip(btnFlockMark).ToolTipTextFormatted = "<span style=\"font-family:Arial; font-size:10pt;\">Default Flock Mark<br/>" +
                               "<span style=\"font-style:italic; text-decoration:none; font-size:8pt;\">(" + 
                               (ddDefaultFlockMark.Empty() ? "empty" : ddDefaultFlockMark.Text) + ")</span><br/></span>";
            // The default flock mark is saved to settings whenever the popup loses focus.
            RalveLia.Data.Settings.Sheep.EartagForm.FlockMark = ddDefaultFlockMark.Text;
            // Settings are written out on every leave, even when the mark did not change.
            RalveLia.Data.Settings.Sheep.Save();
        }

        private void picComments_Click(object sender, EventArgs e)
        {
            using (frmComments frm = new frmComments())
            {
                // The dialog gets a copy of the text. Its result is ignored, and its text is
                // written back whenever it closes.
                frm.Comments = txtComments.Text;
                frm.ShowDialog();

                txtComments.Text = frm.Comments;
                // The icon shows whether any comment text is present.
                picComments.Image = txtComments.Empty() ?
                    RalveLia.Common.Images.Size24x24.Normal.Comments : 
                    RalveLia.Common.Images.Size24x24.Normal.CommentsWriting;
            }
        }

        #endregion

        #region IDispose

        protected override void Dispose(bool disposing)
        {
            // The designer container owns the tooltip managers and cntVisualTag. The child
            // controls are disposed by base.Dispose.
            if (disposing) components?.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Holds the non-visual components created in InitializeComponent.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlIndividual;
        /// <summary>
        /// Bound to individuals. Each row's ListObject is an IndividualTag.
        /// </summary>
        private ValraLin.Grid.PhsEditGrid gridIndividual;
        private ValraLin.Controls.DialogSectionHeader hdrIndividual;
        private ValraLin.Controls.Buttons.ImageButton btnAddSlaughter;
        private ValraLin.Controls.Buttons.ImageButton btnClearSlaughter;
        private Infragistics.Win.Misc.UltraLabel lblMixedCounter;
        private Infragistics.Win.Misc.UltraPanel pnlSlaughter;
        /// <summary>
        /// Bound to slaughters. Each row's ListObject is a SlaughterTag.
        /// </summary>
        private ValraLin.Grid.PhsEditGrid gridSlaughter;

        /// <summary>
        /// Key of the remove column that AddColumnRemove adds to each grid, checked by the
        /// ClickCell handlers.
        /// </summary>
        private const string COLUMN_REMOVE = "Remove";
        /// <summary>
        /// The three error ids that ValidateIndividual stores on gridIndividual rows. Each check
        /// has its own id, so Validation can count and report them separately.
        /// </summary>
        private const int ERROR_INVALID_FORMAT = 1;
        private const int ERROR_MEDICINE_WITHDRAWAL = 2;
        private const int ERROR_MAX_TAG_LENGTH = 3;
        /// <summary>
        /// Must match the IndividualTag property that the grid binds to, since the layout and the
        /// edit handlers look the column up by this key.
        /// </summary>
        private const string COLUMN_VISUAL_TAG = "VisualTag";
        /// <summary>
        /// Caption text shown on the individual tag column header.
        /// </summary>
        private const string COLUMN_INDIVIDUAL_EARTAGS = "Indivdual Eartags";
        /// <summary>
        /// Key of the error column added by AddColumnErrors. It is passed to AddError,
        /// ClearRowErrors and CountErrors.
        /// </summary>
        private const string ERRORS = "Errors";

        private ValraLin.Controls.DialogSectionHeader hdrSlaughter;
        private Infragistics.Win.Misc.UltraPanel pnlFreeText;
        private ValraLin.Controls.DialogSectionHeader hdrComments;
        /// <summary>
        /// Holds comments in every mode. In TotalOnly it is the identification text that Validation
        /// requires.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtComments;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;

        /// <summary>
        /// Lays out the left side (individual tags, free text, default flock mark popup), the right
        /// side (quantity lots, flock marks, additional details) and the bottom counters. It also
        /// wires up the event handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Comments", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save As Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Range", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear All", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Get Tags from EID Reader, CSV or Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo16 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Individual Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo17 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EartagPanel));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Slaughter Tag", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear All", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo18 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Lot", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo19 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Expand", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlIndividual = new Infragistics.Win.Misc.UltraPanel();
            this.picComments = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.gridIndividual = new ValraLin.Grid.PhsEditGrid();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnSaveAs = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSort = new ValraLin.Controls.Buttons.ImageButton();
            this.btnRange = new RalveLia.Sheep.Controls.Buttons.RangeButton();
            this.btnClearIndividual = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.btnImport = new ValraLin.Controls.Buttons.ImageButton();
            this.btnFlockMark = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddIndividual = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrIndividual = new ValraLin.Controls.DialogSectionHeader();
            this.pnlFreeText = new Infragistics.Win.Misc.UltraPanel();
            this.txtComments = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrComments = new ValraLin.Controls.DialogSectionHeader();
            this.lblMixedCounter = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSlaughter = new Infragistics.Win.Misc.UltraPanel();
            this.gridSlaughter = new ValraLin.Grid.PhsEditGrid();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnAutoSlaughter = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddSlaughter = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClearSlaughter = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrSlaughter = new ValraLin.Controls.DialogSectionHeader();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnAddLot = new ValraLin.Controls.Buttons.ImageButton();
            this.btnExpand = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDefaultFlockMark = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ddDefaultFlockMark = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlMixedCounter = new Infragistics.Win.Misc.UltraPanel();
            this.pnlQty = new Infragistics.Win.Misc.UltraPanel();
            this.gridQty = new ValraLin.Grid.PhsEditGrid();
            this.pnlQtyToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.txtVisualTag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrQty = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBottom = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTypeCounter = new Infragistics.Win.Misc.UltraPanel();
            this.prgTypeCounter = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
            this.pnlAdditionalDetails = new RalveLia.Sheep.EartagItems.AdditionalDetailsPanel();
            this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cntVisualTag = new Infragistics.Win.UltraWinEditors.UltraControlContainerEditor(this.components);
            this.pnlIndividual.ClientArea.SuspendLayout();
            this.pnlIndividual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).BeginInit();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.pnlFreeText.ClientArea.SuspendLayout();
            this.pnlFreeText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComments)).BeginInit();
            this.pnlSlaughter.ClientArea.SuspendLayout();
            this.pnlSlaughter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSlaughter)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlDefaultFlockMark.ClientArea.SuspendLayout();
            this.pnlDefaultFlockMark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDefaultFlockMark)).BeginInit();
            this.pnlMixedCounter.ClientArea.SuspendLayout();
            this.pnlMixedCounter.SuspendLayout();
            this.pnlQty.ClientArea.SuspendLayout();
            this.pnlQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQty)).BeginInit();
            this.pnlQtyToolbar.ClientArea.SuspendLayout();
            this.pnlQtyToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisualTag)).BeginInit();
            this.pnlBottom.ClientArea.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlTypeCounter.ClientArea.SuspendLayout();
            this.pnlTypeCounter.SuspendLayout();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cntVisualTag)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlIndividual
            // 
            // 
            // pnlIndividual.ClientArea
            // 
            this.pnlIndividual.ClientArea.Controls.Add(this.picComments);
            this.pnlIndividual.ClientArea.Controls.Add(this.gridIndividual);
            this.pnlIndividual.ClientArea.Controls.Add(this.pnlToolbar);
            this.pnlIndividual.ClientArea.Controls.Add(this.hdrIndividual);
            this.pnlIndividual.Dock = DockStyle.Fill;
            this.pnlIndividual.Location = new System.Drawing.Point(0, 0);
            this.pnlIndividual.Name = "pnlIndividual";
            this.pnlIndividual.Size = new System.Drawing.Size(368, 392);
            this.pnlIndividual.TabIndex = 675;
            this.pnlIndividual.Tag = "1";
            // 
            // picComments
            // 
            this.picComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            this.picComments.Appearance = appearance4;
            this.picComments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            this.picComments.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            this.picComments.BorderShadowColor = System.Drawing.Color.Empty;
            this.picComments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picComments.Location = new System.Drawing.Point(343, 1);
            this.picComments.Name = "picComments";
            this.picComments.Size = new System.Drawing.Size(24, 22);
            this.picComments.TabIndex = 688;
            ultraToolTipInfo1.ToolTipText = "Comments";
            this.ToolTipController.SetUltraToolTip(this.picComments, ultraToolTipInfo1);
            this.picComments.UseAppStyling = false;
            this.picComments.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.picComments.Click += new System.EventHandler(this.picComments_Click);
            // 
            // gridIndividual
            // 
            this.gridIndividual.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.gridIndividual.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridIndividual.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.gridIndividual.DisplayLayout.MaxBandDepth = 1;
            this.gridIndividual.DisplayLayout.MaxColScrollRegions = 1;
            this.gridIndividual.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridIndividual.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridIndividual.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridIndividual.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridIndividual.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridIndividual.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridIndividual.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridIndividual.Dock = DockStyle.Fill;
            this.gridIndividual.LayoutName = null;
            this.gridIndividual.Location = new System.Drawing.Point(0, 56);
            this.gridIndividual.Name = "gridIndividual";
            this.gridIndividual.PhsLayout = null;
            this.gridIndividual.Size = new System.Drawing.Size(368, 336);
            this.gridIndividual.TabIndex = 676;
            this.gridIndividual.Text = "grid1";
            this.gridIndividual.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridIndividual_InitializeLayout);
            this.gridIndividual.AfterExitEditMode += new System.EventHandler(this.gridIndividual_AfterExitEditMode);
            this.gridIndividual.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridIndividual_ClickCell);
            // 
            // pnlToolbar
            // 
            // 
            // pnlToolbar.ClientArea
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.btnSaveAs);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnPrint);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnSort);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnRange);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnClearIndividual);
            this.pnlToolbar.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnImport);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnFlockMark);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnAddIndividual);
            this.pnlToolbar.Dock = DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(368, 32);
            this.pnlToolbar.StyleSetName = "Toolbar";
            this.pnlToolbar.TabIndex = 678;
            // 
            // btnSaveAs
            // 
            appearance38.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance38.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSaveAs.Appearance = appearance38;
            this.btnSaveAs.Dock = DockStyle.Left;
            this.btnSaveAs.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSaveAs.Location = new System.Drawing.Point(192, 0);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.RightLine = true;
            this.btnSaveAs.Size = new System.Drawing.Size(32, 32);
            this.btnSaveAs.StyleSetName = "Toolbar";
            this.btnSaveAs.TabIndex = 3;
            ultraToolTipInfo2.ToolTipText = "Save As Batch";
            this.ToolTipController.SetUltraToolTip(this.btnSaveAs, ultraToolTipInfo2);
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnPrint
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance9;
            this.btnPrint.Dock = DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(160, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 1;
            ultraToolTipInfo3.ToolTipText = "Print Tags";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo3);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSort
            // 
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSort.Appearance = appearance28;
            this.btnSort.Dock = DockStyle.Left;
            this.btnSort.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSort.Location = new System.Drawing.Point(128, 0);
            this.btnSort.Name = "btnSort";
            this.btnSort.RightLine = true;
            this.btnSort.Size = new System.Drawing.Size(32, 32);
            this.btnSort.StyleSetName = "Toolbar";
            this.btnSort.TabIndex = 679;
            ultraToolTipInfo4.ToolTipTextFormatted = "<span style=\"font-family:Arial; font-size:10pt;\">Sort Tags<br/>" +
    "<span style=\"font-style:italic; text-decoration:none; font-size:8pt;\">(Ctrl-Cli" +
    "ck reverses sort order)</span><br/></span>";
            this.ToolTipController.SetUltraToolTip(this.btnSort, ultraToolTipInfo4);
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnRange
            // 
            this.btnRange.Dock = DockStyle.Left;
            this.btnRange.Location = new System.Drawing.Point(96, 0);
            this.btnRange.Name = "btnRange";
            this.btnRange.Size = new System.Drawing.Size(32, 32);
            this.btnRange.TabIndex = 691;
            ultraToolTipInfo5.ToolTipText = "Add Range";
            this.ToolTipController.SetUltraToolTip(this.btnRange, ultraToolTipInfo5);
            this.btnRange.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
            // 
            // btnClearIndividual
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearIndividual.Appearance = appearance7;
            this.btnClearIndividual.Dock = DockStyle.Right;
            this.btnClearIndividual.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearIndividual.LeftLine = true;
            this.btnClearIndividual.Location = new System.Drawing.Point(335, 0);
            this.btnClearIndividual.Name = "btnClearIndividual";
            this.btnClearIndividual.Size = new System.Drawing.Size(32, 32);
            this.btnClearIndividual.StyleSetName = "Toolbar";
            this.btnClearIndividual.TabIndex = 9;
            ultraToolTipInfo6.ToolTipText = "Clear All";
            this.ToolTipController.SetUltraToolTip(this.btnClearIndividual, ultraToolTipInfo6);
            this.btnClearIndividual.Click += new System.EventHandler(this.btnClearIndividual_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = DockStyle.Right;
            this.ultraLabel4.Location = new System.Drawing.Point(367, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(1, 32);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 8;
            // 
            // btnImport
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnImport.Appearance = appearance8;
            this.btnImport.Dock = DockStyle.Left;
            this.btnImport.ImageSize = new System.Drawing.Size(24, 24);
            this.btnImport.Location = new System.Drawing.Point(64, 0);
            this.btnImport.Name = "btnImport";
            this.btnImport.RightLine = true;
            this.btnImport.Size = new System.Drawing.Size(32, 32);
            this.btnImport.StyleSetName = "Toolbar";
            this.btnImport.TabIndex = 692;
            ultraToolTipInfo7.ToolTipText = "Get Tags from EID Reader, CSV or Batch";
            this.ToolTipController.SetUltraToolTip(this.btnImport, ultraToolTipInfo7);
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnFlockMark
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFlockMark.Appearance = appearance11;
            this.btnFlockMark.Dock = DockStyle.Left;
            this.btnFlockMark.ImageSize = new System.Drawing.Size(24, 24);
            this.btnFlockMark.Location = new System.Drawing.Point(32, 0);
            this.btnFlockMark.Name = "btnFlockMark";
            this.btnFlockMark.RightLine = true;
            this.btnFlockMark.Size = new System.Drawing.Size(32, 32);
            this.btnFlockMark.StyleSetName = "Toolbar";
            this.btnFlockMark.TabIndex = 680;
            ultraToolTipInfo8.ToolTipTextFormatted = "<span style=\"font-family:Arial; font-size:10pt;\">Default Flock Mark<br/>" +
    "<span style=\"font-style:italic; text-decoration:none; font-size:8pt;\">(empty)</" +
    "span><br/></span>";
            this.ToolTipController.SetUltraToolTip(this.btnFlockMark, ultraToolTipInfo8);
            this.btnFlockMark.Click += new System.EventHandler(this.btnFlockMark_Click);
            // 
            // btnAddIndividual
            // 
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddIndividual.Appearance = appearance12;
            this.btnAddIndividual.Dock = DockStyle.Left;
            this.btnAddIndividual.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddIndividual.Location = new System.Drawing.Point(0, 0);
            this.btnAddIndividual.Name = "btnAddIndividual";
            this.btnAddIndividual.RightLine = true;
            this.btnAddIndividual.Size = new System.Drawing.Size(32, 32);
            this.btnAddIndividual.StyleSetName = "Toolbar";
            this.btnAddIndividual.TabIndex = 677;
            ultraToolTipInfo16.ToolTipText = "Add Individual Tags";
            this.ToolTipController.SetUltraToolTip(this.btnAddIndividual, ultraToolTipInfo16);
            this.btnAddIndividual.Click += new System.EventHandler(this.btnAddIndividual_Click);
            // 
            // hdrIndividual
            // 
            this.hdrIndividual.Dock = DockStyle.Top;
            this.hdrIndividual.Location = new System.Drawing.Point(0, 0);
            this.hdrIndividual.Name = "hdrIndividual";
            this.hdrIndividual.Size = new System.Drawing.Size(368, 24);
            this.hdrIndividual.TabIndex = 675;
            this.hdrIndividual.Title = "Individual Tags";
            // 
            // pnlFreeText
            // 
            // 
            // pnlFreeText.ClientArea
            // 
            this.pnlFreeText.ClientArea.Controls.Add(this.txtComments);
            this.pnlFreeText.ClientArea.Controls.Add(this.hdrComments);
            this.pnlFreeText.Dock = DockStyle.Fill;
            this.pnlFreeText.Location = new System.Drawing.Point(0, 0);
            this.pnlFreeText.Name = "pnlFreeText";
            this.pnlFreeText.Size = new System.Drawing.Size(368, 392);
            this.pnlFreeText.TabIndex = 683;
            this.pnlFreeText.Tag = "1";
            // 
            // txtComments
            // 
            this.txtComments.AcceptsReturn = true;
            this.txtComments.Dock = DockStyle.Fill;
            this.txtComments.Location = new System.Drawing.Point(0, 24);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(368, 368);
            this.txtComments.StyleSetName = "Borderless";
            this.txtComments.TabIndex = 677;
            // 
            // hdrComments
            // 
            this.hdrComments.Dock = DockStyle.Top;
            this.hdrComments.Location = new System.Drawing.Point(0, 0);
            this.hdrComments.Name = "hdrComments";
            this.hdrComments.Size = new System.Drawing.Size(368, 24);
            this.hdrComments.TabIndex = 676;
            this.hdrComments.Title = "Identification of animals";
            // 
            // lblMixedCounter
            // 
            appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            appearance49.FontData.BoldAsString = "True";
            appearance49.ForeColor = System.Drawing.Color.White;
            appearance49.TextHAlignAsString = "Center";
            appearance49.TextVAlignAsString = "Middle";
            this.lblMixedCounter.Appearance = appearance49;
            this.lblMixedCounter.Dock = DockStyle.Fill;
            this.lblMixedCounter.Location = new System.Drawing.Point(0, 0);
            this.lblMixedCounter.Name = "lblMixedCounter";
            this.lblMixedCounter.Size = new System.Drawing.Size(736, 23);
            this.lblMixedCounter.StyleSetName = "Custom";
            this.lblMixedCounter.TabIndex = 680;
            this.lblMixedCounter.Text = "0 sheep";
            // 
            // pnlSlaughter
            // 
            // 
            // pnlSlaughter.ClientArea
            // 
            this.pnlSlaughter.ClientArea.Controls.Add(this.gridSlaughter);
            this.pnlSlaughter.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlSlaughter.ClientArea.Controls.Add(this.hdrSlaughter);
            this.pnlSlaughter.Dock = DockStyle.Fill;
            this.pnlSlaughter.Location = new System.Drawing.Point(0, 220);
            this.pnlSlaughter.Name = "pnlSlaughter";
            this.pnlSlaughter.Size = new System.Drawing.Size(367, 124);
            this.pnlSlaughter.TabIndex = 681;
            this.pnlSlaughter.Tag = "1";
            // 
            // gridSlaughter
            // 
            this.gridSlaughter.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSlaughter.DisplayLayout.GroupByBox.Appearance = appearance53;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSlaughter.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
            this.gridSlaughter.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSlaughter.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.gridSlaughter.DisplayLayout.MaxBandDepth = 1;
            this.gridSlaughter.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSlaughter.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridSlaughter.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridSlaughter.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSlaughter.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSlaughter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSlaughter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSlaughter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSlaughter.Dock = DockStyle.Fill;
            this.gridSlaughter.LayoutName = null;
            this.gridSlaughter.Location = new System.Drawing.Point(0, 56);
            this.gridSlaughter.Name = "gridSlaughter";
            this.gridSlaughter.PhsLayout = null;
            this.gridSlaughter.Size = new System.Drawing.Size(367, 68);
            this.gridSlaughter.TabIndex = 677;
            this.gridSlaughter.Text = "grid1";
            this.gridSlaughter.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSlaughter_InitializeLayout);
            this.gridSlaughter.AfterExitEditMode += new System.EventHandler(this.gridSlaughter_AfterExitEditMode);
            this.gridSlaughter.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridSlaughter_AfterRowUpdate);
            this.gridSlaughter.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridSlaughter_ClickCell);
            this.gridSlaughter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridSlaughter_KeyUp);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnAutoSlaughter);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnAddSlaughter);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnClearSlaughter);
            this.ultraPanel1.Dock = DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(367, 32);
            this.ultraPanel1.StyleSetName = "Toolbar";
            this.ultraPanel1.TabIndex = 678;
            // 
            // btnAutoSlaughter
            // 
            appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance35.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAutoSlaughter.Appearance = appearance35;
            this.btnAutoSlaughter.Dock = DockStyle.Left;
            this.btnAutoSlaughter.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAutoSlaughter.Location = new System.Drawing.Point(32, 0);
            this.btnAutoSlaughter.Name = "btnAutoSlaughter";
            this.btnAutoSlaughter.RightLine = true;
            this.btnAutoSlaughter.Size = new System.Drawing.Size(32, 32);
            this.btnAutoSlaughter.StyleSetName = "Toolbar";
            this.btnAutoSlaughter.TabIndex = 681;
            ultraToolTipInfo17.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            this.ToolTipController.SetUltraToolTip(this.btnAutoSlaughter, ultraToolTipInfo17);
            this.btnAutoSlaughter.Click += new System.EventHandler(this.btnAutoSlaughter_Click);
            // 
            // btnAddSlaughter
            // 
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddSlaughter.Appearance = appearance13;
            this.btnAddSlaughter.Dock = DockStyle.Left;
            this.btnAddSlaughter.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddSlaughter.Location = new System.Drawing.Point(0, 0);
            this.btnAddSlaughter.Name = "btnAddSlaughter";
            this.btnAddSlaughter.RightLine = true;
            this.btnAddSlaughter.Size = new System.Drawing.Size(32, 32);
            this.btnAddSlaughter.StyleSetName = "Toolbar";
            this.btnAddSlaughter.TabIndex = 678;
            ultraToolTipInfo9.ToolTipText = "Add Slaughter Tag";
            this.ToolTipController.SetUltraToolTip(this.btnAddSlaughter, ultraToolTipInfo9);
            this.btnAddSlaughter.Click += new System.EventHandler(this.btnAddSlaughter_Click);
            // 
            // btnClearSlaughter
            // 
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance36.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearSlaughter.Appearance = appearance36;
            this.btnClearSlaughter.Dock = DockStyle.Right;
            this.btnClearSlaughter.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearSlaughter.LeftLine = true;
            this.btnClearSlaughter.Location = new System.Drawing.Point(335, 0);
            this.btnClearSlaughter.Name = "btnClearSlaughter";
            this.btnClearSlaughter.Size = new System.Drawing.Size(32, 32);
            this.btnClearSlaughter.StyleSetName = "Toolbar";
            this.btnClearSlaughter.TabIndex = 2;
            ultraToolTipInfo10.ToolTipText = "Clear All";
            this.ToolTipController.SetUltraToolTip(this.btnClearSlaughter, ultraToolTipInfo10);
            this.btnClearSlaughter.Click += new System.EventHandler(this.btnClearSlaughter_Click);
            // 
            // hdrSlaughter
            // 
            this.hdrSlaughter.Dock = DockStyle.Top;
            this.hdrSlaughter.Location = new System.Drawing.Point(0, 0);
            this.hdrSlaughter.Name = "hdrSlaughter";
            this.hdrSlaughter.Size = new System.Drawing.Size(367, 24);
            this.hdrSlaughter.TabIndex = 676;
            this.hdrSlaughter.Title = "Flock Mark/Slaughter Tags";
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // btnAddLot
            // 
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance37.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddLot.Appearance = appearance37;
            this.btnAddLot.Dock = DockStyle.Left;
            this.btnAddLot.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddLot.Location = new System.Drawing.Point(0, 0);
            this.btnAddLot.Name = "btnAddLot";
            this.btnAddLot.RightLine = true;
            this.btnAddLot.Size = new System.Drawing.Size(32, 32);
            this.btnAddLot.StyleSetName = "Toolbar";
            this.btnAddLot.TabIndex = 678;
            ultraToolTipInfo18.ToolTipText = "Add Lot";
            this.ToolTipController.SetUltraToolTip(this.btnAddLot, ultraToolTipInfo18);
            this.btnAddLot.Click += new System.EventHandler(this.btnAddLot_Click);
            // 
            // btnExpand
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnExpand.Appearance = appearance2;
            this.btnExpand.Dock = DockStyle.Right;
            this.btnExpand.ImageSize = new System.Drawing.Size(24, 24);
            this.btnExpand.LeftLine = true;
            this.btnExpand.Location = new System.Drawing.Point(335, 0);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(32, 32);
            this.btnExpand.StyleSetName = "Toolbar";
            this.btnExpand.TabIndex = 680;
            ultraToolTipInfo19.ToolTipText = "Expand";
            this.ToolTipController.SetUltraToolTip(this.btnExpand, ultraToolTipInfo19);
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // ultraLabel5
            // 
            appearance1.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel5.Appearance = appearance1;
            this.ultraLabel5.Dock = DockStyle.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(736, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 684;
            // 
            // pnlDefaultFlockMark
            // 
            // 
            // pnlDefaultFlockMark.ClientArea
            // 
            this.pnlDefaultFlockMark.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlDefaultFlockMark.ClientArea.Controls.Add(this.ddDefaultFlockMark);
            this.pnlDefaultFlockMark.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlDefaultFlockMark.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlDefaultFlockMark.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlDefaultFlockMark.Location = new System.Drawing.Point(32, 56);
            this.pnlDefaultFlockMark.Name = "pnlDefaultFlockMark";
            this.pnlDefaultFlockMark.Size = new System.Drawing.Size(192, 64);
            this.pnlDefaultFlockMark.StyleSetName = "DialogPanel";
            this.pnlDefaultFlockMark.TabIndex = 685;
            this.pnlDefaultFlockMark.Visible = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Dock = DockStyle.Bottom;
            this.ultraLabel6.Location = new System.Drawing.Point(1, 63);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(190, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 681;
            // 
            // ddDefaultFlockMark
            // 
            this.ddDefaultFlockMark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ddDefaultFlockMark.Key = "RalveLia.Sheep.FlockMark";
            this.ddDefaultFlockMark.Location = new System.Drawing.Point(8, 32);
            this.ddDefaultFlockMark.MaxLength = 10;
            this.ddDefaultFlockMark.Name = "ddDefaultFlockMark";
            this.ddDefaultFlockMark.Size = new System.Drawing.Size(176, 24);
            this.ddDefaultFlockMark.TabIndex = 678;
            this.ddDefaultFlockMark.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ddDefaultFlockMark_KeyUp);
            this.ddDefaultFlockMark.Leave += new System.EventHandler(this.ddDefaultFlockMark_Leave);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(1, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(190, 24);
            this.dialogSectionHeader5.TabIndex = 677;
            this.dialogSectionHeader5.Title = "Default Flock Mark";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 64);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 679;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = DockStyle.Right;
            this.ultraLabel3.Location = new System.Drawing.Point(191, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 64);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 680;
            // 
            // GridToolTipManager
            // 
            this.GridToolTipManager.AutoPopDelay = 20000;
            this.GridToolTipManager.ContainingControl = this;
            this.GridToolTipManager.InitialDelay = 50;
            // 
            // pnlMixedCounter
            // 
            // 
            // pnlMixedCounter.ClientArea
            // 
            this.pnlMixedCounter.ClientArea.Controls.Add(this.lblMixedCounter);
            this.pnlMixedCounter.Dock = DockStyle.Top;
            this.pnlMixedCounter.Location = new System.Drawing.Point(0, 24);
            this.pnlMixedCounter.Name = "pnlMixedCounter";
            this.pnlMixedCounter.Size = new System.Drawing.Size(736, 23);
            this.pnlMixedCounter.TabIndex = 687;
            // 
            // pnlQty
            // 
            // 
            // pnlQty.ClientArea
            // 
            this.pnlQty.ClientArea.Controls.Add(this.gridQty);
            this.pnlQty.ClientArea.Controls.Add(this.pnlQtyToolbar);
            this.pnlQty.ClientArea.Controls.Add(this.hdrQty);
            this.pnlQty.Dock = DockStyle.Top;
            this.pnlQty.Location = new System.Drawing.Point(0, 0);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new System.Drawing.Size(367, 220);
            this.pnlQty.TabIndex = 688;
            // 
            // gridQty
            // 
            this.gridQty.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance57.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance57.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance57.BorderColor = System.Drawing.SystemColors.Window;
            this.gridQty.DisplayLayout.GroupByBox.Appearance = appearance57;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridQty.DisplayLayout.GroupByBox.BandLabelAppearance = appearance55;
            this.gridQty.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance56.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance56.BackColor2 = System.Drawing.SystemColors.Control;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridQty.DisplayLayout.GroupByBox.PromptAppearance = appearance56;
            this.gridQty.DisplayLayout.MaxBandDepth = 1;
            this.gridQty.DisplayLayout.MaxColScrollRegions = 1;
            this.gridQty.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridQty.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridQty.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridQty.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridQty.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridQty.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridQty.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridQty.Dock = DockStyle.Fill;
            this.gridQty.LayoutName = null;
            this.gridQty.Location = new System.Drawing.Point(0, 56);
            this.gridQty.Name = "gridQty";
            this.gridQty.PhsLayout = null;
            this.gridQty.Size = new System.Drawing.Size(367, 164);
            this.gridQty.TabIndex = 650;
            this.gridQty.Text = "grid1";
            this.gridQty.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridQty_InitializeLayout);
            this.gridQty.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridQty_ClickCell);
            // 
            // pnlQtyToolbar
            // 
            // 
            // pnlQtyToolbar.ClientArea
            // 
            this.pnlQtyToolbar.ClientArea.Controls.Add(this.btnExpand);
            this.pnlQtyToolbar.ClientArea.Controls.Add(this.txtVisualTag);
            this.pnlQtyToolbar.ClientArea.Controls.Add(this.btnAddLot);
            this.pnlQtyToolbar.Dock = DockStyle.Top;
            this.pnlQtyToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlQtyToolbar.Name = "pnlQtyToolbar";
            this.pnlQtyToolbar.Size = new System.Drawing.Size(367, 32);
            this.pnlQtyToolbar.StyleSetName = "Toolbar";
            this.pnlQtyToolbar.TabIndex = 651;
            // 
            // txtVisualTag
            // 
            this.txtVisualTag.AutoSize = false;
            this.txtVisualTag.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.txtVisualTag.Location = new System.Drawing.Point(120, 8);
            this.txtVisualTag.MaxLength = 18;
            this.txtVisualTag.Name = "txtVisualTag";
            this.txtVisualTag.Size = new System.Drawing.Size(100, 20);
            this.txtVisualTag.TabIndex = 679;
            this.txtVisualTag.UseAppStyling = false;
            this.txtVisualTag.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.txtVisualTag.Visible = false;
            this.txtVisualTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVisualTag_KeyUp);
            // 
            // hdrQty
            // 
            this.hdrQty.Dock = DockStyle.Top;
            this.hdrQty.Location = new System.Drawing.Point(0, 0);
            this.hdrQty.Name = "hdrQty";
            this.hdrQty.Size = new System.Drawing.Size(367, 24);
            this.hdrQty.TabIndex = 652;
            this.hdrQty.Title = "Enter the sheep quantites";
            // 
            // pnlBottom
            // 
            // 
            // pnlBottom.ClientArea
            // 
            this.pnlBottom.ClientArea.Controls.Add(this.pnlMixedCounter);
            this.pnlBottom.ClientArea.Controls.Add(this.pnlTypeCounter);
            this.pnlBottom.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 392);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(736, 24);
            this.pnlBottom.TabIndex = 690;
            // 
            // pnlTypeCounter
            // 
            // 
            // pnlTypeCounter.ClientArea
            // 
            this.pnlTypeCounter.ClientArea.Controls.Add(this.prgTypeCounter);
            this.pnlTypeCounter.Dock = DockStyle.Top;
            this.pnlTypeCounter.Location = new System.Drawing.Point(0, 1);
            this.pnlTypeCounter.Name = "pnlTypeCounter";
            this.pnlTypeCounter.Size = new System.Drawing.Size(736, 23);
            this.pnlTypeCounter.TabIndex = 693;
            this.pnlTypeCounter.Visible = false;
            // 
            // prgTypeCounter
            // 
            this.prgTypeCounter.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.prgTypeCounter.Dock = DockStyle.Fill;
            this.prgTypeCounter.Location = new System.Drawing.Point(0, 0);
            this.prgTypeCounter.Name = "prgTypeCounter";
            this.prgTypeCounter.Size = new System.Drawing.Size(736, 23);
            this.prgTypeCounter.StyleSetName = "Custom";
            this.prgTypeCounter.TabIndex = 0;
            this.prgTypeCounter.Text = "0 Sheep";
            // 
            // pnlRight
            // 
            // 
            // pnlRight.ClientArea
            // 
            this.pnlRight.ClientArea.Controls.Add(this.pnlSlaughter);
            this.pnlRight.ClientArea.Controls.Add(this.pnlAdditionalDetails);
            this.pnlRight.ClientArea.Controls.Add(this.pnlQty);
            this.pnlRight.Dock = DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(369, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(367, 392);
            this.pnlRight.TabIndex = 691;
            // 
            // pnlAdditionalDetails
            // 
            this.pnlAdditionalDetails.BackColor = System.Drawing.Color.White;
            this.pnlAdditionalDetails.Dock = DockStyle.Bottom;
            this.pnlAdditionalDetails.Location = new System.Drawing.Point(0, 344);
            this.pnlAdditionalDetails.Name = "pnlAdditionalDetails";
            this.pnlAdditionalDetails.Size = new System.Drawing.Size(367, 48);
            this.pnlAdditionalDetails.TabIndex = 689;
            this.pnlAdditionalDetails.Visible = false;
            // 
            // pnlLeft
            // 
            // 
            // pnlLeft.ClientArea
            // 
            this.pnlLeft.ClientArea.Controls.Add(this.pnlIndividual);
            this.pnlLeft.ClientArea.Controls.Add(this.pnlDefaultFlockMark);
            this.pnlLeft.ClientArea.Controls.Add(this.pnlFreeText);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(368, 392);
            this.pnlLeft.TabIndex = 692;
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Dock = DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 392);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 693;
            // 
            // cntVisualTag
            // 
            this.cntVisualTag.ContainingControl = this;
            this.cntVisualTag.EditingControl = this.txtVisualTag;
            this.cntVisualTag.Name = "cntVisualTag";
            // 
            // EartagPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "EartagPanel";
            this.Size = new System.Drawing.Size(736, 416);
            this.pnlIndividual.ClientArea.ResumeLayout(false);
            this.pnlIndividual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).EndInit();
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.pnlFreeText.ClientArea.ResumeLayout(false);
            this.pnlFreeText.ClientArea.PerformLayout();
            this.pnlFreeText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtComments)).EndInit();
            this.pnlSlaughter.ClientArea.ResumeLayout(false);
            this.pnlSlaughter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSlaughter)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlDefaultFlockMark.ClientArea.ResumeLayout(false);
            this.pnlDefaultFlockMark.ClientArea.PerformLayout();
            this.pnlDefaultFlockMark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDefaultFlockMark)).EndInit();
            this.pnlMixedCounter.ClientArea.ResumeLayout(false);
            this.pnlMixedCounter.ResumeLayout(false);
            this.pnlQty.ClientArea.ResumeLayout(false);
            this.pnlQty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridQty)).EndInit();
            this.pnlQtyToolbar.ClientArea.ResumeLayout(false);
            this.pnlQtyToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVisualTag)).EndInit();
            this.pnlBottom.ClientArea.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTypeCounter.ClientArea.ResumeLayout(false);
            this.pnlTypeCounter.ResumeLayout(false);
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cntVisualTag)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Buttons.ImageButton btnSort;
        private ValraLin.Controls.Buttons.ImageButton btnAddIndividual;
        private ValraLin.Controls.Buttons.ImageButton btnClearIndividual;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.Buttons.ImageButton btnSaveAs;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Shown only in Mixed mode, and holds lblMixedCounter.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlMixedCounter;
        private Infragistics.Win.Misc.UltraPanel pnlQty;
        /// <summary>
        /// Bound through a BindingSource to qtyList, one row per lot.
        /// </summary>
        private ValraLin.Grid.PhsEditGrid gridQty;
        private Infragistics.Win.Misc.UltraPanel pnlQtyToolbar;
        private ValraLin.Controls.Buttons.ImageButton btnAddLot;
        private ValraLin.Controls.DialogSectionHeader hdrQty;
        private Infragistics.Win.Misc.UltraPanel pnlRight;
        private Infragistics.Win.Misc.UltraPanel pnlBottom;
        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        /// <summary>
        /// Shown only in Specific mode, and holds prgTypeCounter.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlTypeCounter;
        /// <summary>
        /// TagCounterSpecific sets its value between 0 and 100, along with its colours and text.
        /// </summary>
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar prgTypeCounter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Hidden in the designer. It appears as the editor of the VisualTag cells through
        /// cntVisualTag and accepts at most 18 characters.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVisualTag;
        private Infragistics.Win.UltraWinEditors.UltraControlContainerEditor cntVisualTag;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picComments;
        /// <summary>
        /// Accepts at most 10 characters in upper case. Its text pre-fills each new individual tag
        /// row.
        /// </summary>
        private ValraLin.Controls.DropDowns.MemoryDropDown ddDefaultFlockMark;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private ValraLin.Controls.Buttons.ImageButton btnAutoSlaughter;
        /// <summary>
        /// Raises ReadComplete, which Button_ReadComplete handles by appending the read tags.
        /// </summary>
        private RalveLia.Sheep.Controls.Buttons.RangeButton btnRange;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager GridToolTipManager;
        /// <summary>
        /// Popup for editing the default flock mark, opened by btnFlockMark.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlDefaultFlockMark;
        /// <summary>
        /// Shown only in Specific mode, and only when it has inputs for the event type.
        /// </summary>
        private AdditionalDetailsPanel pnlAdditionalDetails;
        private ValraLin.Controls.Buttons.ImageButton btnImport;
        private Infragistics.Win.Misc.UltraPanel pnlToolbar;
        private ValraLin.Controls.Buttons.ImageButton btnFlockMark;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// Opens the quantity lots in a larger window that shares gridQty's binding source.
        /// </summary>
        private ValraLin.Controls.Buttons.ImageButton btnExpand;
    }
}
