/*
 * Lets a user build a list of lambing records, one row per ewe with up to four lamb tags, then
 * check them and write them to the data layer. Rows come from typing, the EID reader dialog, a
 * Tru-Test Data Link CSV file, or the Agrident, Gallagher and Tru-Test data passed to the AddTags
 * overloads. The rows live in the births BindingList, which Preparation binds to gridIndividual.
 * Every import path looks its new rows up in the grid for per-row validation, so Preparation must
 * run before any AddTags call or import. Validation reports duplicate and badly formatted tags
 * across the whole list. Save walks each row to store lambs, their births, tags, weights, scores
 * and deaths, then one lambing per ewe, then summary weight and score events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.InputLayouts;
using RalveLia.Data;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Sheep;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Sheep.CsvItems;
using RalveLia.Sheep.EidItems;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Validation;
using ValraLin.Controls;
using Animal = RalveLia.Data.Sheep.Animal;
using Infragistics.Win.Misc;

namespace RalveLia.Sheep.BirthItems
{
    /// <summary>
    /// Hosts a header, a toolbar, the births grid and a counter label. Its public members are
    /// called from outside in this order: Preparation, then the AddTags overloads or user edits,
    /// then Validation and finally Save.
    /// </summary>
    public class BirthRowPanel : UserControl
    {
        /// <summary>
        /// The rows shown in the grid. The constructor seeds a single blank row. Each AddTags
        /// overload treats a list holding only one row with an empty ewe as empty and replaces it
        /// rather than appending after it.
        /// </summary>
        private readonly BindingList<BirthRow> births;
        /// <summary>
        /// Grid column keys whose values are tag-format checked and rewritten by
        /// ValidateIndividual, and which trigger that check when an edit ends.
        /// </summary>
        private readonly string[] tagColumns;
        /// <summary>
        /// Set while ValidateIndividual writes formatted tags back into cells. While it is set,
        /// gridIndividual_AfterExitEditMode skips validation, so those writes don't start another
        /// validation pass on the same row.
        /// </summary>
        private bool validating;
        private IContainer components;
        private UltraPanel pnlIndividual;
        private ValraLin.Grid.PhsEditGrid gridIndividual;
        private ValraLin.Controls.DialogSectionHeader hdrIndividual;
        private UltraLabel ultraLabel1;
        private UltraLabel lblCount;
        protected UltraToolTipManager ToolTipController;
        private UltraLabel ultraLabel5;
        protected UltraToolTipManager GridToolTipManager;
        private UltraPanel pnlToolbar;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnEid;
        private UltraPanel pnlCounter;
        private ValraLin.Controls.Buttons.ImageButton btnAdd;
        private ValraLin.Controls.Buttons.ImageButton btnDataLink;

        /// <summary>
        /// InitializeComponent runs first so the grid and buttons exist. Binding the list to the
        /// grid is left to Preparation.
        /// </summary>
        public BirthRowPanel()
        {
            InitializeComponent();

            births = new BindingList<BirthRow> { new BirthRow() };
            tagColumns = new[] { "Ewe", "Tup", "Lamb1Tag", "Lamb2Tag", "Lamb3Tag", "Lamb4Tag" };
        }

        /// <summary>
        /// Passes straight through to the section header's TopLine. The attribute only tells the
        /// designer which value counts as default.
        /// </summary>
        [DefaultValue(true)]
        public bool TopLine
        {
            get { return hdrIndividual.TopLine; }
            set { hdrIndividual.TopLine = value;}
        }
        /// <summary>
        /// Counts every row, including rows whose ewe tag is still blank.
        /// </summary>
        public int EweCount
        {
            get { return births.Count; }
        }
        /// <summary>
        /// Sums TotalLive, which counts lamb slots that hold a tag whether or not the lamb is
        /// marked dead. For example, rows with 2 and 1 tagged lambs give 3.
        /// </summary>
        public int LiveCount
        {
            get { return births.Sum(item => item.TotalLive); }
        }
        /// <summary>
        /// Counts lambs that are marked dead and also carry a tag. Untagged dead lambs are only
        /// held as the DiedNoTag number on each row.
        /// </summary>
        public int TaggedDeadCount
        {
            get { return births.Sum(item => item.Lambs.Count(lm => lm.Died && !lm.Eartag.Empty())); }
        }

        /// <summary>
        /// Builds the list of messages shown before saving. The second ValidationItem argument is 1
        /// for the tag-format message and 0 for the others. Duplicate checks compare tags
        /// case-insensitively, and they only look at rows whose ewe tag is filled in.
        /// </summary>
        public List<ValidationItem> Validation()
        {
            var result = new List<ValidationItem>();

            // Blank ewe rows are counted once here and then left out of every later check through
            // the rows list.
            var emptyCount = births.Count(item => item.Ewe.Empty());
            if (emptyCount > 0)
            {
                result.Add(new ValidationItem(string.Format("Missing eartags for {0} records", emptyCount), 0));
            }

            // Reads error markers already on the grid from earlier per-row validation. The
            // clearing and re-validation at the end of this method happen after this count.
            var errorCount = gridIndividual.CountErrors(1, "Errors");
            if (errorCount > 0)
            {
                result.Add(new ValidationItem(string.Format("There are {0} rows with tags not formatted correctly", errorCount), 1));
            }

            var rows = births.Where(item => !item.Ewe.Empty()).ToList();

            // Upper-casing before grouping makes "uk01" and "UK01" one group. That group then
            // yields "Ewe UK01 appears in the list 2 times".
            var ewes = rows.GroupBy(item => item.Ewe.ToUpper()).Where(g => g.Count() > 1);
            result.AddRange(ewes.Select(d => new ValidationItem(string.Format("Ewe {0} appears in the list {1} times", d.Key, d.Count()), 0)));

            // Gathers every filled lamb slot from all kept rows into one sequence and upper-cases
            // it. A tag used in two slots of the same row, or in two different rows, is counted
            // twice.
            var lambs = rows.Where(item => !item.Lamb1Tag.Empty()).
                Select(item => item.Lamb1Tag).
                Concat(rows.Where(item => !item.Lamb2Tag.Empty()).Select(item => item.Lamb2Tag)).
                Concat(rows.Where(item => !item.Lamb3Tag.Empty()).Select(item => item.Lamb3Tag)).
                Concat(rows.Where(item => !item.Lamb4Tag.Empty()).Select(item => item.Lamb4Tag)).
                Select(item => item.ToUpper()).
                GroupBy(item => item).
                Where(g => g.Count() > 1);
            result.AddRange(lambs.Select(d => new ValidationItem(string.Format("Lamb {0} appears in the list {1} times", d.Key, d.Count()), 0)));

            // validate lamb tags
            var ewesUppercase = rows.Select(item => item.Ewe).ToList();
            foreach (var row in rows)
            {
                // Each lamb tag is checked against the ewe of every kept row in the list, not only
                // its own row. One message is added per matching lamb slot.
                foreach (var lambTag in new[] {row.Lamb1Tag, row.Lamb2Tag, row.Lamb3Tag, row.Lamb4Tag})
                {
                    if (!lambTag.Empty() && ewesUppercase.Any(item => item.Equals(lambTag, StringComparison.OrdinalIgnoreCase)))
                    {
                        result.Add(new ValidationItem("Tag " + lambTag + " cannot appear as both a lamb and ewe in the same birth", 0));
                    }
                }
            }

            //
            //  validate tags
            //
            this.gridIndividual.ClearErrors("Errors");
            foreach (UltraGridRow item in this.gridIndividual.Rows)
            {
                this.ValidateIndividual(item);
            }

            return result;
        }

        /// <summary>
        /// Maps a list item to its grid row by reference. First throws InvalidOperationException
        /// when no grid row is bound to the item, for example if Preparation has not bound the list
        /// yet.
        /// </summary>
        private void ValidateIndividual(BirthRow row)
        {
            this.ValidateIndividual(this.gridIndividual.Rows.First(item => item.ListObject == row));
        }
        /// <summary>
        /// Clears this row's "Errors" tip, then checks each of the six tag columns. Any column that
        /// parses is replaced by its formatted value; the others get an error added by ValidateTag.
        /// </summary>
        private void ValidateIndividual(UltraGridRow row)
        {
            try
            {
                // The flag is reset in finally, so an exception while writing a cell still lets
                // later edits trigger validation.
                this.validating = true;

                this.gridIndividual.RemoveTip(row, "Errors");

                foreach (var key in this.tagColumns)
                {
                    var translated = this.ValidateTag(row, (string)row.Cells[key].Value, key);
                    if (translated != null)
                    {
                        row.Cells[key].Value = translated;
                    }
                }
            }
            finally
            {
                this.validating = false;
            }
        }
        /// <summary>
        /// Returns the formatted tag when TagParser accepts the input and null otherwise. An empty
        /// tag returns null with no error, so blank lamb slots are never flagged. A failed parse
        /// adds a bullet line naming the column to the row's "Errors" cell and leaves the cell
        /// value as typed.
        /// </summary>
        private string ValidateTag(UltraGridRow row, string tag, string key)
        {
            if (tag == string.Empty)
            {
                return null;
            }

            var tagData = TagParser.ParseTag(tag);
            if (tagData.IsFormatted)
            {
                return tagData.Wysiwyg;
            }

            this.gridIndividual.AddError(row, 1, "• " + key + " invalid format should be UKNNNNNNNNNNNN", 1, "Errors");

            return null;
        }

        /// <summary>
        /// Writes every row to the data layer. The progress callback gets 0 at the start, then the
        /// percentage of rows done, then -1 at the end. With 4 rows it receives 0, 25, 50, 75, 100
        /// and -1. deathGroup and taggingGroup may be null, and their records are then skipped.
        /// Rows are saved one by one in list order.
        /// </summary>
        public void Save(Birth birthGroup, Death deathGroup, Tagging taggingGroup, Action<int> progress)
        {
            int index = 0;
            int totalRows = births.Count;
            
            // One id per kind of record ties every weight, every condition score and every ewe
            // lambing written in this call to its group. The "N" format gives 32 hex digits
            // without hyphens.
            var weighingGroupId = Guid.NewGuid().ToString("N");
            var scoringGroupId = Guid.NewGuid().ToString("N");
            var lambingGroupId = Guid.NewGuid().ToString("N");
            var allWeights = new List<Weight>();
            var allBcs = new List<Bcs>();

            progress(0);

            foreach (var birth in births)
            {
                // Only lamb slots with a tag are stored. ToList snapshots them before the loop
                // writes to the data layer.
                foreach (var item in birth.Lambs.Where(item => !item.Eartag.Empty()).ToList())
                {
                    // Reuses an animal already on record for this tag, or creates a new one.
                    // Either way the fields below overwrite or fill it.
                    var lamb = AnimalFactory.Load(item.Eartag) ?? new Animal(item.Eartag);

                    // A row without its own date takes the event date of the birth group. The same
                    // fallback is used for the lambing record below.
                    lamb.DateOfBirth = birth.LambingDate ?? birthGroup.EventDate;
                    // For an embryo transfer lamb, the genetic dam comes from the lamb's own
                    // details and the ewe on the row is recorded as the surrogate. Otherwise the
                    // ewe is the dam and the surrogate is blank.
                    lamb.GeneticDam = item.IsEt ? item.Animal.GeneticDam : birth.Ewe;
                    lamb.EtSurrogateDam = item.IsEt ? birth.Ewe : "";
                    lamb.Sire = birth.Tup;
                    lamb.SprayNumber = item.SprayNumber;                        
                    // Litter size is the tagged lambs plus the untagged dead. For example, 2
                    // tagged lambs and 1 in DiedNoTag give 3.
                    lamb.LitterSize = birth.TotalLive + birth.TotalDied;

                    // Each detail from the lamb form is copied only when it differs from its unset
                    // marker (empty, -1, 0 or false). A value already held by a loaded animal
                    // survives when the form left that field unset.
                    if (item.Animal.ManagementTag.Empty() == false) lamb.ManagementTag = item.Animal.ManagementTag;
                    if (item.Animal.ManagementGroup != -1) lamb.ManagementGroup = item.Animal.ManagementGroup;
                    if (item.Animal.AnimalSex != 0) lamb.AnimalSex = item.Animal.AnimalSex;
                    if (item.Animal.SheepType != -1) lamb.SheepType = item.Animal.SheepType;
                    if (item.Animal.AnimalBreed.Empty() == false) lamb.AnimalBreed = item.Animal.AnimalBreed;
                    if (item.Animal.AssuranceScheme != -1) lamb.AssuranceScheme = item.Animal.AssuranceScheme;
                    if (item.Animal.SetOnDam.Empty() == false) lamb.SetOnDam = item.Animal.SetOnDam;
                    if (item.Animal.PedigreePrefix.Empty() == false) lamb.PedigreePrefix = item.Animal.PedigreePrefix;
                    if (item.Animal.PedigreeName.Empty() == false) lamb.PedigreeName = item.Animal.PedigreeName;
                    if (item.Animal.PedigreeNumber.Empty() == false) lamb.PedigreeNumber = item.Animal.PedigreeNumber;
                    if (item.Animal.PedigreeRegister.Empty() == false) lamb.PedigreeRegister = item.Animal.PedigreeRegister;
                    if (item.Animal.PedigreeGrade.Empty() == false) lamb.PedigreeGrade = item.Animal.PedigreeGrade;
                    if (item.Animal.PedigreePercentage != 0m) lamb.PedigreePercentage = item.Animal.PedigreePercentage;
                    if (item.Animal.Colour.Empty() == false) lamb.Colour = item.Animal.Colour;
                    if (item.Animal.Polled != 0) lamb.Polled = item.Animal.Polled;
                    if (item.Animal.ProductionType != 0) lamb.ProductionType = item.Animal.ProductionType;
                    if (item.Animal.Et == true) lamb.EtRef = item.Animal.EtRef;
                    if (item.Animal.Ai == true) lamb.Ai = item.Animal.Ai;
                    if (item.Animal.Ai == true) lamb.AiDate = item.Animal.AiDate;
                    if (item.Animal.Ai == true) lamb.AiRef = item.Animal.AiRef;

                    lamb.AppendNotes(item.Animal.AnimalNotes, false);
                    
                    // The animal is stored before the score, birth, tag, weight and death records
                    // that point at it are created.
                    lamb.Update();

                    // A zero condition means no score was taken, so no record is made. Scores that
                    // are saved are kept for the summary event after the loop.
                    if (item.Condition != 0m)
                    {
                        var bcs = new Bcs(lamb.Eartag)
                            {
                                Animal = lamb,
                                Score = item.Condition,
                                BcsDate = lamb.DateOfBirth,
                                GroupId = scoringGroupId
                            };
                        bcs.Update();

                        allBcs.Add(bcs);
                    }

                    // Every saved lamb gets a birth record in the supplied birth group, whatever
                    // else is filled in.
                    new LambBirth(lamb) { VisualTag = item.Eartag, GroupId = birthGroup.GroupId }.Update();

                    if (taggingGroup != null)
                    {
                        new IndividualTag(lamb.Eartag) { Animal = lamb, VisualTag = item.Eartag, GroupId = taggingGroup.GroupId }.Update();
                    }

                    if (item.Weight > 0m)
                    {
                        var weight = new Weight(lamb.Eartag)
                        {
                            Animal = lamb,
                            WeightDate = lamb.DateOfBirth,
                            WeightValue = item.Weight,
                            GroupId = weighingGroupId
                        };
                        weight.Update();

                        allWeights.Add(weight);
                    }

                    // A lamb marked dead is recorded against the death group with an IndividualTag
                    // record, the same record type used for tagging.
                    if (deathGroup != null && item.Died)
                    {
                        new IndividualTag(lamb.Eartag) { Animal = lamb, VisualTag = item.Eartag, GroupId = deathGroup.GroupId }.Update();
                    }

                    lamb.ReSync();
                }

                // One lambing record per row, for the ewe, written after all its lambs. The male
                // and female totals count all four slots, tagged or not, by Sex 1 and 2.
                var lambing = new Lambing(birth.Ewe)
                    {
                        GroupId = lambingGroupId,
                        LambingDate = birth.LambingDate ?? birthGroup.EventDate,
                        Birth = birthGroup,
                        QtyLive = birth.TotalLive,
                        QtyDied = birth.TotalDied,
                        QtyMale = birth.Lambs.Count(item => item.Sex == 1),
                        QtyFemale = birth.Lambs.Count(item => item.Sex == 2),
                        LambingGrade = birth.Grade,
                        Ram = birth.Tup,
                        AvgWeight = birth.Lambs.Where(item => item.Weight > 0m).DefaultIfEmpty(new LambRow()).Average(item => item.Weight),
                        Animal = AnimalFactory.Load(birth.Ewe) ?? new Animal(birth.Ewe)
                    };
                lambing.Animal.AppendNotes(birth.Notes, false);
                lambing.Animal.Update();
                lambing.Animal.ReSync();
                lambing.Update();

                // Integer percentage after each row. An empty list never enters the loop, so there
                // is no division by zero.
                progress((++index * 100) / totalRows);
            }

            // Min and Max throw on an empty sequence, so the summary event is only written when at
            // least one weight was saved.
            if (allWeights.Any())
            {
                new WeightEvent
                {
                    EventDate = birthGroup.EventDate,
                    GroupId = weighingGroupId,
                    Qty = allWeights.Count,
                    TagStorage = 0,
                    WeightMinimum = allWeights.Min(item => item.WeightValue),
                    WeightMaximum = allWeights.Max(item => item.WeightValue),
                    WeightTotal = allWeights.Sum(item => item.WeightValue)
                }.
                Update();
            }

            // Same guard for condition scores. Totals are sums of the scores saved in this call
            // only.
            if (allBcs.Any())
            {
                new BcsEvent
                {
                    EventDate = birthGroup.EventDate,
                    GroupId = scoringGroupId,
                    Qty = allBcs.Count,
                    TagStorage = 0,
                    ScoreMinimum = allBcs.Min(item => item.Score),
                    ScoreMaximum = allBcs.Max(item => item.Score),
                    ScoreTotal = allBcs.Sum(item => item.Score)
                }.
                Update();
            }

            progress(-1);
        }

        /// <summary>
        /// Must run before rows are added or validated, because ValidateIndividual looks rows up in
        /// the bound grid. The Clear button gets its normal image for both states.
        /// </summary>
        public void Preparation()
        {
            this.gridIndividual.DataSource = new BindingSource { DataSource = this.births };

            this.btnAdd.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            this.btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
            this.btnDataLink.LoadImages(RalveLia.Common.Images.Size24x24.Normal.TruTestDataLink, RalveLia.Common.Images.Size24x24.Hot.TruTestDataLink);
            this.btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Normal.Clear);
        }
        /// <summary>
        /// Reapplies colours and visibility when the lamb-linking settings change. It relies on the
        /// EditLamb columns added in gridIndividual_InitializeLayout, and unlike that method it can
        /// also show columns again.
        /// </summary>
        public void LambLinkingSettingsChanged()
        {
            var band = this.gridIndividual.DisplayLayout.Bands[0];

            var lambColour = new[] { Settings.Sheep.LambLinking.PrimaryColumnColour, Settings.Sheep.LambLinking.AltColumnColour };

            for (var index = 1; index <= 4; index++)
            {
                // index % 2 gives Lamb 1 and 3 the alternate colour and Lamb 2 and 4 the primary
                // colour, so neighbouring lamb column pairs differ.
                band.Columns["Lamb" + index + "Tag"].CellAppearance.BackColor = lambColour[index%2];
                band.Columns["EditLamb" + index].CellAppearance.BackColor = lambColour[index % 2];
            }

            band.Columns["Lamb3Tag"].Hidden = Settings.Sheep.LambLinking.LambColumns < 3;
            band.Columns["EditLamb3"].Hidden = Settings.Sheep.LambLinking.LambColumns < 3;

            band.Columns["Lamb4Tag"].Hidden = Settings.Sheep.LambLinking.LambColumns < 4;
            band.Columns["EditLamb4"].Hidden = Settings.Sheep.LambLinking.LambColumns < 4;
        }

        /// <summary>
        /// Adds one row per tag, with the tag as the ewe and no lambs. Each new row is
        /// format-checked at once, so a valid tag may be rewritten to its formatted text.
        /// </summary>
        public void AddTags(IEnumerable<string> tags)
        {
            if (births.Count == 1 && births.First().Ewe.Empty())
            {
                this.births.Clear();
            }

            foreach (var tag in tags)
            {
                var birth = new BirthRow(tag);
                this.births.Add(birth);

                this.ValidateIndividual(birth);
            }

            this.TagCounter();
        }
        /// <summary>
        /// Builds rows from Agrident lamb-linking records. All four lamb slots are replaced with
        /// lambs taken from the record, untagged dead come from DeadLambs, and the link date
        /// becomes the lambing date.
        /// </summary>
        public void AddTags(IEnumerable<Awr300LambLinking> awrBirths)
        {
            if (this.births.Count == 1 && this.births.First().Ewe.Empty())
            {
                this.births.Clear();
            }

            foreach (var awrBirth in awrBirths)
            {
                var birth = new BirthRow(awrBirth.DamEartag) { DiedNoTag = awrBirth.DeadLambs };

                birth.Lambs[0] = new LambRow(awrBirth, awrBirth.GetLamb(0));
                birth.Lambs[1] = new LambRow(awrBirth, awrBirth.GetLamb(1));
                birth.Lambs[2] = new LambRow(awrBirth, awrBirth.GetLamb(2));
                birth.Lambs[3] = new LambRow(awrBirth, awrBirth.GetLamb(3));

                birth.LambingDate = awrBirth.LinkDate;

                this.births.Add(birth);

                this.ValidateIndividual(birth);
            }

            this.TagCounter();
        }
        /// <summary>
        /// Builds rows from Gallagher mothering records. Missing children leave blank lamb slots.
        /// The lambing date and sire come from the first child only, so a null first child gives no
        /// date and an empty sire.
        /// </summary>
        public void AddTags(List<Hr5MotheringSheep> motherings)
        {
            if (this.births.Count == 1 && this.births.First().Ewe.Empty())
            {
                this.births.Clear();
            }

            foreach (var mothering in motherings)
            {
                var birth = new BirthRow(mothering.DamEartag);

                birth.Lambs[0] = mothering.Child1 == null ? new LambRow() : new LambRow(mothering.Child1);
                birth.Lambs[1] = mothering.Child2 == null ? new LambRow() : new LambRow(mothering.Child2);
                birth.Lambs[2] = mothering.Child3 == null ? new LambRow() : new LambRow(mothering.Child3);
                birth.Lambs[3] = mothering.Child4 == null ? new LambRow() : new LambRow(mothering.Child4);

                // A first child holding the blank-date marker is treated as having no date, so
                // Save later falls back to the group's event date.
                birth.LambingDate = mothering.Child1 != null && mothering.Child1.HrDateOfBirth != Constants.BLANK_DATE
                        ? mothering.Child1.HrDateOfBirth
                        : (DateTime?) null;

                birth.Tup = mothering.Child1?.HrSire ?? string.Empty;                

                this.births.Add(birth);

                this.ValidateIndividual(birth);
            }

            this.TagCounter();
        }
        /// <summary>
        /// Builds rows from Tru-Test offspring records. Lamb slots work as in the Gallagher
        /// overload, while untagged dead and notes come from the dam's record.
        /// </summary>
        public void AddTags(List<Xrs2OffspringSheep> motherings)
        {
            if (this.births.Count == 1 && this.births.First().Ewe.Empty())
            {
                this.births.Clear();
            }

            foreach (var mothering in motherings)
            {
                var birth = new BirthRow(mothering.DamEartag);

                birth.Lambs[0] = mothering.Child1 == null ? new LambRow() : new LambRow(mothering.Child1);
                birth.Lambs[1] = mothering.Child2 == null ? new LambRow() : new LambRow(mothering.Child2);
                birth.Lambs[2] = mothering.Child3 == null ? new LambRow() : new LambRow(mothering.Child3);
                birth.Lambs[3] = mothering.Child4 == null ? new LambRow() : new LambRow(mothering.Child4);

                birth.LambingDate = mothering.Child1 != null && mothering.Child1.BirthDate != Constants.BLANK_DATE ? mothering.Child1.BirthDate : (DateTime?)null;
                // The setting chooses whether the sire comes from the dam's record or from the
                // first lamb (Xrs2OffspringSheep.Tup).
                birth.Tup = mothering.Tup;
                // Untagged dead lambs and the notes are taken from the dam record, not from any
                // child.
                birth.DiedNoTag = mothering.Dam.DeadLambs;
                birth.Notes = mothering.Dam.Notes;

                this.births.Add(birth);

                this.ValidateIndividual(birth);
            }

            this.TagCounter();
        }

        /// <summary>
        /// Shows ewes, lambs and lambs per ewe as a percentage. For 3 ewes and 5 lambs it shows
        /// 167%, since 166.67 is rounded by the "#,##0" format. It shows "-" when the list is
        /// empty.
        /// </summary>
        public void TagCounter()
        {
            var ewes = this.EweCount;
            var total = this.LiveCount;
            this.lblCount.Text = $"{ewes} ewes && {total} lambs ({(ewes == 0 ? "-" : ((decimal)total / ewes * 100).ToString("#,##0"))}%)";
        }

        /// <summary>
        /// Appends a row with the flock mark from the lamb-linking settings already in the ewe
        /// cell. It then puts the last grid row's Ewe cell in edit mode with the caret moved past
        /// the prefilled text.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            births.Add(new BirthRow(Settings.Sheep.LambLinking.FlockMark));
            this.gridIndividual.ActiveCell = this.gridIndividual.Rows.Last().Cells["Ewe"];
            this.gridIndividual.PerformAction(UltraGridAction.EnterEditMode);
            var current = this.gridIndividual.ActiveCell;
            if (current != null)
            {
                current.SelStart = 1000;
            }
            this.TagCounter();
        }
        /// <summary>
        /// Offers to clear a list that has any ewe tags, and clears a list with only blank rows
        /// without asking. Then it opens the reader form. The counter is refreshed at the end even
        /// when the form is cancelled, because the list may already have been cleared.
        /// </summary>
        private void btnEid_Click(object sender, EventArgs e)
        {
            if (this.births.Any(item => item.Ewe != string.Empty))
            {
                if (PhsMessageDialog.Show("EID Reader", "Would you like to clear the current list of eartags?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    births.Clear();
                }
            }
            else if (births.All(item => item.Ewe == string.Empty))
            {
                births.Clear();
            }

            using (var form = new frmRead())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    foreach (var item in form.Tags)
                    {
                        // The lambing date takes the reader's offspring date first, then the first
                        // offspring's own date. It stays null when neither is set or there are no
                        // offspring.
                        var birth = new BirthRow(TagParser.ParseTag(item.EarTag).Wysiwyg)
                            {
                                Tup = item.Sire,
                                Grade = (int)item.Score,
                                DiedNoTag = item.UntaggedDead,
                                LambingDate = item.OffspringDob != Constants.BLANK_DATE ? item.OffspringDob : item.Offspring.Count == 0 ? (DateTime?)null : (item.Offspring[0].DateOfBirth == Constants.BLANK_DATE ? (DateTime?)null : item.Offspring[0].DateOfBirth),
                                Notes = item.Notes
                            };

                        // Offspring fill the lamb slots by position, so a reader entry with more
                        // than four offspring runs past the four slots BirthRow creates. A lamb
                        // without its own breed takes the breed of the reader entry.
                        for (var offspringIndex = 0; offspringIndex < item.Offspring.Count; offspringIndex++)
                        {
                            var offspring = item.Offspring[offspringIndex];
                            birth[offspringIndex].Eartag = TagParser.ParseTag(offspring.EarTag).Wysiwyg;
                            birth[offspringIndex].SprayNumber = offspring.SprayNumber;
                            birth[offspringIndex].Weight = offspring.Weight;
                            birth[offspringIndex].Condition = (decimal)offspring.Condition;
                            birth[offspringIndex].Sex = offspring.Gender;
                            birth[offspringIndex].Breed = offspring.Breed.Empty() ? item.Breed : offspring.Breed;
                            birth[offspringIndex].Animal.AnimalNotes = offspring.Notes;
                        }

                        births.Add(birth);

                        this.ValidateIndividual(birth);
                    }
                }
            }

            this.TagCounter();
        }
        /// <summary>
        /// Clears the list the same way as the EID button, then lets the user pick a CSV file. The
        /// import form reads the file, and the rows it returns go through the Tru-Test AddTags
        /// overload, which validates them and updates the counter.
        /// </summary>
        private void btnDataLink_Click(object sender, EventArgs e)
        {
            if (this.births.Any(item => item.Ewe != string.Empty))
            {
                if (PhsMessageDialog.Show("EID Reader", "Would you like to clear the current list of eartags?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.births.Clear();
                }
            }
            else if (this.births.All(item => item.Ewe == string.Empty))
            {
                this.births.Clear();
            }

            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = "Import Tru-Test Data Link File";
                dialog.Filter = "Tru-Test Data Link File (*.csv)|*.csv|All Files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    using (var form = new frmImportTruTestDataLink(dialog.FileName, true))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            this.AddTags(Xrs2OffspringSheep.Load(form.Rows));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// After confirmation this leaves no rows at all, unlike the single blank row the
        /// constructor creates.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (PhsMessageDialog.Show("Clear", "Are you sure you want to clear all rows?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            births.Clear();
            TagCounter();
        }
        /// <summary>
        /// Runs when the grid is bound. It adds the Errors and Remove columns, one image-only
        /// EditLamb column after each lamb tag column, widths, captions, column order and
        /// visibility of lamb columns 3 and 4.
        /// </summary>
        private void gridIndividual_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.AddColumnErrors();
            band.AddColumnRemove();
            band.Columns["Errors"].StaticWidth(24);

            band.Columns["Ewe"].StaticWidth(125);
            band.Columns["LambingDate"].StaticWidth(95);
            band.Columns["Tup"].StaticWidth(125);
            band.Columns["Grade"].StaticWidth(70);
            band.Columns["DiedNoTag"].StaticWidth(100);

            band.Columns["Ewe"].Header.Caption = @"Dam Eartag";
            band.Columns["LambingDate"].Header.Caption = @"DOB";
            band.Columns["Tup"].Header.Caption = @"Sire";
            band.Columns["Grade"].Header.Caption = @"Grade";
            band.Columns["DiedNoTag"].Header.Caption = @"Dead No Tag";

            var lambColour = new[] { Settings.Sheep.LambLinking.PrimaryColumnColour, Settings.Sheep.LambLinking.AltColumnColour };

            for (var index = 1; index <= 4; index++)
            {
                band.Columns["Lamb" + index + "Tag"].StaticWidth(125);
                band.Columns["Lamb" + index + "Tag"].Header.Caption = String.Format("Lamb {0}", index);
                band.Columns["Lamb" + index + "Tag"].CellAppearance.BackColor = lambColour[index % 2];

                // The edit columns are not bound to any property. They are disabled and skipped by
                // Tab, so they only act through gridIndividual_ClickCell.
                var col = band.Columns.Add(string.Format("EditLamb{0}", index), "");
                col.CellAppearance.Image = ValraLin.Images.Size16x16.Normal.Edit;
                col.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                col.CellAppearance.Cursor = Cursors.Hand;
                col.CellAppearance.BackColor = lambColour[index % 2];
                col.Width = 24;
                col.CellActivation = Activation.Disabled;
                col.TabStop = false;
            }

            band.ColumnsShowInOrder(
                "Errors", 
                "Ewe", "LambingDate", "Grade", 
                "Lamb1Tag", "EditLamb1", 
                "Lamb2Tag", "EditLamb2", 
                "Lamb3Tag", "EditLamb3", 
                "Lamb4Tag", "EditLamb4", 
                "Tup", "DiedNoTag",
                "Remove");

            if (Settings.Sheep.LambLinking.LambColumns < 3)
            {
                band.Columns["Lamb3Tag"].Hidden = true;
                band.Columns["EditLamb3"].Hidden = true;
            }
            if (Settings.Sheep.LambLinking.LambColumns < 4)
            {
                band.Columns["Lamb4Tag"].Hidden = true;
                band.Columns["EditLamb4"].Hidden = true;
            }

            // Limits typed dates to the years 1900 to 3000. An emptied date cell is stored as
            // null, matching the DateTime? property that Save fills from the group's event date.
            band.Columns["LambingDate"].MinValue = new DateTime(1900, 1, 1);
            band.Columns["LambingDate"].MaxValue = new DateTime(3000, 1, 1);
            band.Columns["LambingDate"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            band.Columns["LambingDate"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;

            band.Columns["Grade"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["DiedNoTag"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            //
            // layout
            //
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // Header clicks are set to Select instead of the designer's multi-column sort, and
            // column selection is turned off. Columns can't be moved or swapped either.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
            e.Layout.Override.SelectTypeCol = SelectType.None;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
        }
        /// <summary>
        /// Handles the unbound edit columns and the Remove column. Clicks on other cells fall
        /// through to the grid's normal editing.
        /// </summary>
        private void gridIndividual_ClickCell(object sender, ClickCellEventArgs e)
        {
            string key = e.Cell.Column.Key;

            if (key.StartsWith("EditLamb"))
            {
                // get out of edit mode, e.g. date drop down
                this.gridIndividual.PerformAction(UltraGridAction.ExitEditMode, false, false);

                // clicking edit lamb loads form
                // get allocated row
                var row = (BirthRow)e.Cell.Row.ListObject;
                // The number at the end of the column key picks the slot. "EditLamb3" gives 3, so
                // it opens Lambs[2].
                var lamb = row.Lambs[Convert.ToInt32(e.Cell.Column.Key.LastCharacters(1)) - 1];

                using (var form = new frmEditLamb(lamb))
                {
                    // The grid and the counter are refreshed after the form closes, whatever
                    // result it returns.
                    form.ShowDialog();

                    gridIndividual.Refresh();
                    TagCounter();
                }
            }
            else if (key == "Remove")
            {
                // Removal happens only after confirmation. Taking the row out of the bound list
                // removes it from the grid.
                var row = e.Cell.Row.ListObject as BirthRow;

                if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove this row?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                births.Remove(row);
                gridIndividual.Refresh();
                TagCounter();
            }
        }
        /// <summary>
        /// Keeps the counter current after edits. The "Lamb" prefix matches the four lamb tag
        /// columns and also LambingDate.
        /// </summary>
        private void gridIndividual_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var key = e.Cell.Column.Key;

            if (key == "DiedNoTag" || key.StartsWith("Lamb"))
            {
                this.TagCounter();
            }
        }
        /// <summary>
        /// Checks the row's tags when editing of a tag column ends. It skips the check while
        /// ValidateIndividual is itself writing cells.
        /// </summary>
        private void gridIndividual_AfterExitEditMode(object sender, EventArgs e)
        {
            if (this.gridIndividual.ActiveCell == null)
            {
                return;
            }

            if (this.tagColumns.Contains(this.gridIndividual.ActiveCell.Column.Key) && !this.validating)
            {
                this.ValidateIndividual(this.gridIndividual.ActiveCell.Row);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: a header and a toolbar docked at the top, the grid filling the
        /// rest, divider labels, and the counter panel at the bottom. It also wires the grid and
        /// button events handled above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Tru-Test DataLink Import", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add record", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear All", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.pnlIndividual = new Infragistics.Win.Misc.UltraPanel();
            this.gridIndividual = new ValraLin.Grid.PhsEditGrid();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnDataLink = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAdd = new ValraLin.Controls.Buttons.ImageButton();
            this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrIndividual = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCount = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlCounter = new Infragistics.Win.Misc.UltraPanel();
            this.pnlIndividual.ClientArea.SuspendLayout();
            this.pnlIndividual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).BeginInit();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.pnlCounter.ClientArea.SuspendLayout();
            this.pnlCounter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlIndividual
            // 
            // 
            // pnlIndividual.ClientArea
            // 
            this.pnlIndividual.ClientArea.Controls.Add(this.gridIndividual);
            this.pnlIndividual.ClientArea.Controls.Add(this.pnlToolbar);
            this.pnlIndividual.ClientArea.Controls.Add(this.hdrIndividual);
            this.pnlIndividual.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIndividual.Location = new System.Drawing.Point(0, 0);
            this.pnlIndividual.Name = "pnlIndividual";
            this.pnlIndividual.Size = new System.Drawing.Size(430, 391);
            this.pnlIndividual.TabIndex = 675;
            this.pnlIndividual.Tag = "1";
            // 
            // gridIndividual
            // 
            this.gridIndividual.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance.BorderColor = System.Drawing.SystemColors.Window;
            this.gridIndividual.DisplayLayout.GroupByBox.Appearance = appearance;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridIndividual.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridIndividual.DisplayLayout.MaxColScrollRegions = 1;
            this.gridIndividual.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridIndividual.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.gridIndividual.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridIndividual.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridIndividual.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridIndividual.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIndividual.LayoutName = null;
            this.gridIndividual.Location = new System.Drawing.Point(0, 56);
            this.gridIndividual.Name = "gridIndividual";
            this.gridIndividual.PhsLayout = null;
            this.gridIndividual.Size = new System.Drawing.Size(429, 335);
            this.gridIndividual.TabIndex = 676;
            this.gridIndividual.Text = "grid1";
            this.gridIndividual.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridIndividual_AfterCellUpdate);
            this.gridIndividual.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridIndividual_InitializeLayout);
            this.gridIndividual.AfterExitEditMode += new System.EventHandler(this.gridIndividual_AfterExitEditMode);
            this.gridIndividual.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridIndividual_ClickCell);
            // 
            // pnlToolbar
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.pnlToolbar.Appearance = appearance4;
            // 
            // pnlToolbar.ClientArea
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.btnDataLink);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnAdd);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnEid);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnClear);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(429, 32);
            this.pnlToolbar.StyleSetName = "DialogPanel";
            this.pnlToolbar.TabIndex = 678;
            // 
            // btnDataLink
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDataLink.Appearance = appearance5;
            this.btnDataLink.ImageSize = new System.Drawing.Size(20, 20);
            this.btnDataLink.Location = new System.Drawing.Point(64, 0);
            this.btnDataLink.Name = "btnDataLink";
            this.btnDataLink.RightLine = true;
            this.btnDataLink.Size = new System.Drawing.Size(32, 32);
            this.btnDataLink.StyleSetName = "DialogPanel";
            this.btnDataLink.TabIndex = 11;
            ultraToolTipInfo3.ToolTipText = "Tru-Test DataLink Import";
            this.ToolTipController.SetUltraToolTip(this.btnDataLink, ultraToolTipInfo3);
            this.btnDataLink.Click += new System.EventHandler(this.btnDataLink_Click);
            // 
            // btnAdd
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdd.Appearance = appearance6;
            this.btnAdd.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAdd.Location = new System.Drawing.Point(0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightLine = true;
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.StyleSetName = "DialogPanel";
            this.btnAdd.TabIndex = 10;
            ultraToolTipInfo4.ToolTipText = "Add record";
            this.ToolTipController.SetUltraToolTip(this.btnAdd, ultraToolTipInfo4);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEid
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEid.Appearance = appearance7;
            this.btnEid.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEid.Location = new System.Drawing.Point(32, 0);
            this.btnEid.Name = "btnEid";
            this.btnEid.RightLine = true;
            this.btnEid.Size = new System.Drawing.Size(32, 32);
            this.btnEid.StyleSetName = "DialogPanel";
            this.btnEid.TabIndex = 0;
            ultraToolTipInfo5.ToolTipText = "EID Reader";
            this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo5);
            this.btnEid.Click += new System.EventHandler(this.btnEid_Click);
            // 
            // btnClear
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance8;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(397, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "DialogPanel";
            this.btnClear.TabIndex = 9;
            ultraToolTipInfo6.ToolTipText = "Clear All";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo6);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // hdrIndividual
            // 
            this.hdrIndividual.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrIndividual.Location = new System.Drawing.Point(0, 0);
            this.hdrIndividual.Name = "hdrIndividual";
            this.hdrIndividual.Size = new System.Drawing.Size(429, 24);
            this.hdrIndividual.TabIndex = 675;
            this.hdrIndividual.Title = "Lambing";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel1.Location = new System.Drawing.Point(429, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 391);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 674;
            // 
            // lblCount
            // 
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.lblCount.Appearance = appearance9;
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCount.Location = new System.Drawing.Point(0, 0);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(430, 24);
            this.lblCount.StyleSetName = "Custom";
            this.lblCount.TabIndex = 680;
            this.lblCount.Text = "0 ewes && 0 lambs (0%)";
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 391);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(430, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 684;
            // 
            // GridToolTipManager
            // 
            this.GridToolTipManager.AutoPopDelay = 20000;
            this.GridToolTipManager.ContainingControl = this;
            this.GridToolTipManager.InitialDelay = 50;
            // 
            // pnlCounter
            // 
            // 
            // pnlCounter.ClientArea
            // 
            this.pnlCounter.ClientArea.Controls.Add(this.lblCount);
            this.pnlCounter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCounter.Location = new System.Drawing.Point(0, 392);
            this.pnlCounter.Name = "pnlCounter";
            this.pnlCounter.Size = new System.Drawing.Size(430, 24);
            this.pnlCounter.TabIndex = 687;
            // 
            // BirthRowPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlIndividual);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.pnlCounter);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "BirthRowPanel";
            this.Size = new System.Drawing.Size(430, 416);
            this.pnlIndividual.ClientArea.ResumeLayout(false);
            this.pnlIndividual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).EndInit();
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.pnlCounter.ClientArea.ResumeLayout(false);
            this.pnlCounter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// One ewe's lambing row as bound to the grid. Every constructor creates exactly four lamb
        /// slots, and the Lamb1Tag to Lamb4Tag columns and the indexer read and write into those
        /// slots.
        /// </summary>
        class BirthRow
        {
            public BirthRow()
                : this(string.Empty)
            { }

            public BirthRow(string ewe)
            {
                Ewe = ewe;
                Tup = string.Empty;
                DiedNoTag = 0;
                Grade = 0;
                LambingDate = null;
                Notes = string.Empty;

                Lambs = new List<LambRow> { new LambRow(), new LambRow(), new LambRow(), new LambRow() };
            }

            /// <summary>
            /// Read-only access by position. An index outside 0 to 3 throws from the list.
            /// </summary>
            public LambRow this[int index]
            {
                get { return Lambs[index]; }              
            }

            public List<LambRow> Lambs { get; set; }
            public string Ewe { get; set; }
            public string Tup { get; set; }
            public int DiedNoTag { get; set; }
            public int Grade { get; set; }
            public DateTime? LambingDate { get; set; }
            public string Notes { get; set; }

            /// <summary>
            /// Grid-facing view of the first slot's tag. Setting the cell writes straight into that
            /// LambRow.
            /// </summary>
            public string Lamb1Tag
            {
                get { return Lambs[0].Eartag; }
                set { Lambs[0].Eartag = value; }
            }
            public string Lamb2Tag
            {
                get { return Lambs[1].Eartag; }
                set { Lambs[1].Eartag = value; }
            }
            public string Lamb3Tag
            {
                get { return Lambs[2].Eartag; }
                set { Lambs[2].Eartag = value; }
            }
            public string Lamb4Tag
            {
                get { return Lambs[3].Eartag; }
                set { Lambs[3].Eartag = value; }
            }

            /// <summary>
            /// Counts slots that have a tag, including lambs marked dead. For example, two tagged
            /// lambs, one of them dead, give 2.
            /// </summary>
            public int TotalLive
            {
                get { return Lambs.Count(item => !item.Eartag.Empty()); }
            }
            /// <summary>
            /// Only the untagged dead count. Tagged dead lambs are already counted in TotalLive.
            /// </summary>
            public int TotalDied
            {
                get { return DiedNoTag; }
            }
        }
    }
}
