/*
 * Keeps an editable list of ewe lambing rows, each with a dam tag, sire, grade, untagged dead
 * count and four lamb slots, and shows it in a grid. Rows come from the Add button, an EID reader
 * dialog, a Tru-Test DataLink file import or the AddTags overloads for hardware records. The
 * births list is the shared state: Preparation binds it to the grid and must run before rows are
 * added, because validation finds each new row through the grid. Validation and the edit handlers
 * reformat eartags in the grid and mark bad ones. Save walks the list, writes animal, lamb, tag,
 * weight, condition and death records per tagged lamb and a lambing record per ewe, then writes
 * weight and condition summary events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Validation;
using System.Windows.Forms;
using RalveLia.Sheep.CsvItems;
using ValraLin.Data.Eartag;
using ValraLin.Data;
using ValraLin.Data.Hardware;
using System.Drawing;
using ValraLin.Controls;
using System.ComponentModel;
using RalveLia.Data.Sheep;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Hardware.TruTest.Xrs2;

namespace RalveLia.Sheep.BirthItems
{
    public partial class BirthRowPanel : UserControl
    {
        /// <summary>
        /// Keys of the grid columns that hold eartags. ValidateIndividual reformats each of them,
        /// and gridIndividual_AfterExitEditMode only revalidates a row after an edit in one of
        /// these columns.
        /// </summary>
        private readonly string[] tagColumns;

        #region Properties
        /// <summary>
        /// Forwards to the section header's TopLine; the DefaultValue attribute tells the designer
        /// that true needs no serialising.
        /// </summary>
        [DefaultValue(true)]
        public bool TopLine
        {
            get
            {
                return hdrIndividual.TopLine;
            }
            set
            {
                hdrIndividual.TopLine = value;
            }
        }
        /// <summary>
        /// Counts every row, including ones with an empty dam tag, so the constructor's blank entry
        /// row counts as one ewe.
        /// </summary>
        public int EweCount { get { return births.Count; } }
        /// <summary>
        /// Sums BirthRow.TotalLive, which counts lamb slots that have an eartag whether or not the
        /// lamb is marked Died. Example: rows with 2 and 1 tagged lambs give 3.
        /// </summary>
        public int LiveCount { get { return births.Sum(item => item.TotalLive); } }

        /// <summary>
        /// Counts lambs that are marked Died and also carry an eartag; untagged dead lambs, held in
        /// DiedNoTag, are not included.
        /// </summary>
        public int TaggedDeadCount { get { return births.Sum(item => item.Lambs.Count(lm => lm.Died && !lm.Eartag.Empty())); } }
        #endregion

        #region Private Members
        /// <summary>
        /// Single store for the panel's rows. As a BindingList it raises change notifications, so
        /// Add, Remove and Clear show up in the grid once Preparation has bound it.
        /// </summary>
        private readonly BindingList<BirthRow> births;
        #endregion

        #region Constructors
        /// <summary>
        /// The list starts with one blank row so the grid has a row to type into; each AddTags
        /// overload drops that row when it is the only one and its dam tag is still empty.
        /// </summary>
        public BirthRowPanel()
        {
            InitializeComponent();
            births = new BindingList<BirthRow>
            {
                new BirthRow()
            };
            tagColumns = new[] {"Ewe", "Tup", "Lamb1Tag", "Lamb2Tag", "Lamb3Tag", "Lamb4Tag"};
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns list-level findings and refreshes the per-row cell errors as a side effect.
        /// Example: dam tags "A", "A", "B", "" give one "Missing eartags for 1 records" item with 0
        /// and one "Eartag A appears in the tag list 2 times" item with 1. Rows with empty dam tags
        /// are grouped too, so two blank rows also give a duplicate item with an empty key.
        /// </summary>
        public List<ValidationItem> Validation()
        {
            var findings = new List<ValidationItem>();
            var missing = births.Count(item => item.Ewe.Empty());
            if (missing > 0)
            {
                findings.Add(new ValidationItem("Missing eartags for " + missing + " records", 0));
            }

            var dups = births.GroupBy(item => item.Ewe).Where(g => g.Count() > 1);
            findings.AddRange(dups.Select(d => new ValidationItem("Eartag " + d.Key + " appears in the tag list " + d.Count() + " times", 1)));

            // All "Errors" markers are cleared first, so only errors found by the row pass below
            // remain.
            gridIndividual.ClearErrors("Errors");

            foreach (UltraGridRow row in gridIndividual.Rows)
            {
                ValidateIndividual(row);
            }

            return findings;
        }

        /// <summary>
        /// Maps a list item to its grid row by reference. First throws when no grid row holds the
        /// item, as happens when the grid has not yet been bound in Preparation.
        /// </summary>
        private void ValidateIndividual(BirthRow row)
        {
            ValidateIndividual(gridIndividual.Rows.First(item => item.ListObject == row));
        }

        /// <summary>
        /// Removes this row's earlier error tips, then checks each tag column and writes the
        /// formatted tag back into the cell when ValidateTag returns one.
        /// </summary>
        private void ValidateIndividual(UltraGridRow row)
        {
            try
            {
                // gridIndividual_AfterExitEditMode checks this flag and skips validation while it
                // is set. The finally block clears it even when a cell write throws.
                validating = true;
                gridIndividual.RemoveTip(row, "Errors");
                foreach (var key in tagColumns)
                {
                    var oldTag = (string)row.Cells[key].Value;
                    var newTag = ValidateTag(row, oldTag, key);
                    if (newTag != null)
                    {
                        row.Cells[key].Value = newTag;
                    }
                }
            }
            finally
            {
                validating = false;
            }
        }

        /// <summary>
        /// Returns the tag to write back, or null to leave the cell as it is. An empty tag returns
        /// null with no error. A tag TagParser recognises returns its Wysiwyg form. Any other tag
        /// adds an error naming the column, for example "• Tup invalid format…", and keeps the
        /// typed text.
        /// </summary>
        private string ValidateTag(UltraGridRow row, string tag, string key)
        {
            if (tag == string.Empty)
            {
                return null;
            }
            var result = TagParser.ParseTag(tag);
            if (result.IsFormatted)
            {
                return result.Wysiwyg;
            }

            gridIndividual.AddError(row, 1, "• " + key + " invalid format should be UKNNNNNNNNNNNN", "Errors");
            return null;
        }

        /// <summary>
        /// Reports progress as 0, then a whole percentage after each ewe, then -1 after the summary
        /// events. Example: 4 rows report 25, 50, 75 and 100. With no rows the loop never runs, so
        /// the division by total is never reached.
        /// </summary>
        public void Save(Birth birthGroup, Death deathGroup, Tagging taggingGroup, Action<int> progress)
        {
            var idx = 0;
            var total = births.Count;

            // Each save gets fresh group ids, as 32 hex digits without hyphens. They link every
            // weight and condition record written below to the summary event written after the
            // loop.
            var weightGroup = Guid.NewGuid().ToString("N");
            var scoreGroup = Guid.NewGuid().ToString("N");
            var weights = new List<Weight>();
            var scores = new List<Bcs>();

            progress(0);
            foreach (var b in births)
            {
                // Only lambs with an eartag become animal records. Untagged slots still count in
                // the Lambing sex totals below.
                foreach (var l in b.Lambs.Where(item => !item.Eartag.Empty()).ToList())
                {
                    // An existing animal is loaded by tag, otherwise a new one is made. Parentage,
                    // spray number and litter size are always overwritten. Most other fields are
                    // copied only when the lamb row holds a non-default value, so existing data is
                    // not blanked.
                    var animal = AnimalFactory.Load(l.Eartag) ?? new Animal(l.Eartag);
                    // Date of birth falls back from the lamb's own date to the ewe's lambing date,
                    // then to the birth event date. Example: a blank lamb date with a set lambing
                    // date takes the lambing date.
                    animal.DateOfBirth = l.Animal.DateOfBirth != Constants.BLANK_DATE ? l.Animal.DateOfBirth : (b.LambingDate != Constants.BLANK_DATE ? b.LambingDate : birthGroup.EventDate);
                    // For an ET lamb, the genetic dam comes from the lamb's own data and this ewe
                    // is stored as surrogate. Otherwise the ewe is the genetic dam and the
                    // surrogate is blank.
                    animal.GeneticDam = l.IsEt ? l.Animal.GeneticDam : b.Ewe;
                    animal.EtSurrogateDam = l.IsEt ? b.Ewe : string.Empty;
                    animal.Sire = b.Tup;
                    animal.SprayNumber = l.SprayNumber;
                    // Tagged lambs plus untagged dead. Example: 2 tagged lambs and DiedNoTag 1
                    // give a litter of 3.
                    animal.LitterSize = (b.TotalLive + b.TotalDied);
                    if (!l.Animal.ManagementTag.Empty())
                    {
                        animal.ManagementTag = l.Animal.ManagementTag;
                    }
                    if (l.Animal.ManagementGroup != -1)
                    {
                        animal.ManagementGroup = l.Animal.ManagementGroup;
                    }

                    if (l.Animal.AnimalSex != Animal.Sex.Unknown)
                    {
                        animal.AnimalSex = l.Animal.AnimalSex;
                    }

                    if (l.Animal.SheepType != -1)
                    {
                        animal.SheepType = l.Animal.SheepType;
                    }

                    if (!l.Animal.AnimalBreed.Empty())
                    {
                        animal.AnimalBreed = l.Animal.AnimalBreed;
                    }

                    if (l.Animal.AssuranceScheme != -1)
                    {
                        animal.AssuranceScheme = l.Animal.AssuranceScheme;
                    }

                    if (!l.Animal.SetOnDam.Empty())
                    {
                        animal.SetOnDam = l.Animal.SetOnDam;
                    }

                    if (!l.Animal.PedigreePrefix.Empty())
                    {
                        animal.PedigreePrefix = l.Animal.PedigreePrefix;
                    }

                    if (!l.Animal.PedigreeName.Empty())
                    {
                        animal.PedigreeName = l.Animal.PedigreeName;
                    }

                    if (!l.Animal.PedigreeNumber.Empty())
                    {
                        animal.PedigreeNumber = l.Animal.PedigreeNumber;
                    }

                    if (!l.Animal.PedigreeRegister.Empty())
                    {
                        animal.PedigreeRegister = l.Animal.PedigreeRegister;
                    }

                    if (!l.Animal.PedigreeGrade.Empty())
                    {
                        animal.PedigreeGrade = l.Animal.PedigreeGrade;
                    }

                    if (l.Animal.PedigreePercentage != 0)
                    {
                        animal.PedigreePercentage = l.Animal.PedigreePercentage;
                    }

                    if (!l.Animal.Colour.Empty())
                    {
                        animal.Colour = l.Animal.Colour;
                    }

                    if (l.Animal.Polled != Animal.Poll.Unknown)
                    {
                        animal.Polled = l.Animal.Polled;
                    }

                    if (l.Animal.ProductionType != Animal.Production.Unknown)
                    {
                        animal.ProductionType = l.Animal.ProductionType;
                    }

                    // ET and AI details are copied only when their flag is set, so a lamb row
                    // without them leaves an existing animal's values alone.
                    if (l.Animal.Et)
                    {
                        animal.EtRef = l.Animal.EtRef;
                    }

                    if (l.Animal.Ai)
                    {
                        animal.Ai = l.Animal.Ai;
                    }

                    if (l.Animal.Ai)
                    {
                        animal.AiDate = l.Animal.AiDate;
                    }

                    if (l.Animal.Ai)
                    {
                        animal.AiRef = l.Animal.AiRef;
                    }

                    // Notes are appended, so notes already on an existing animal are kept.
                    animal.AppendNotes(l.Animal.AnimalNotes);

                    // The animal is saved before the records below, which are built from it.
                    animal.Update();

                    // A condition score of zero means none was entered; any other value becomes a
                    // score dated at the lamb's birth and is kept for the summary event.
                    if (l.Condition != 0)
                    {
                        var b1 = new Bcs(animal.Eartag)
                                     {
                                         Animal = animal,
                                         Score = l.Condition,
                                         BcsDate = animal.DateOfBirth,
                                         GroupId = scoreGroup
                                     };
                        b1.Update();
                        scores.Add(b1);
                    }

                    var birthRecord = new LambBirth(animal)
                    {
                        VisualTag = l.Eartag,
                        GroupId = birthGroup.GroupId
                    };
                    birthRecord.Update();

                    // A tagging record is written only when the caller passes a tagging group.
                    if (taggingGroup != null)
                    {
                        var tagRecord = new IndividualTag(animal.Eartag)
                        {
                            Animal = animal,
                            VisualTag = l.Eartag,
                            GroupId = taggingGroup.GroupId
                        };
                        tagRecord.Update();
                    }

                    // Only positive weights are recorded and counted in the weight summary.
                    if (l.Weight > 0)
                    {
                        var w = new Weight(animal.Eartag)
                        {
                            Animal = animal,
                            WeightDate = animal.DateOfBirth,
                            WeightValue = l.Weight,
                            GroupId = weightGroup
                        };
                        w.Update();
                        weights.Add(w);
                    }

                    // A lamb marked Died gets an IndividualTag record under the death group's id,
                    // but only when a death group is passed.
                    if (deathGroup != null && l.Died)
                    {
                        var deathRecord = new IndividualTag(animal.Eartag)
                        {
                            Animal = animal,
                            VisualTag = l.Eartag,
                            GroupId = deathGroup.GroupId
                        };
                        deathRecord.Update();
                    }

                    // ReSync runs after all of this lamb's records are written.
                    animal.ReSync();
                }
                // One lambing record per row, written even when no lamb was tagged. Male and
                // female totals count every lamb slot with the matching Sex value, tagged or not.
                var lambing = new Lambing(b.Ewe)
                                  {
                                      LambingDate = b.LambingDate,
                                      Birth = birthGroup,
                                      QtyLive = b.TotalLive,
                                      QtyDied = b.TotalDied,
                                      QtyMale = b.Lambs.Count(item => item.Sex == 1),
                                      QtyFemale = b.Lambs.Count(item => item.Sex == 2),
                                      LambingGrade = b.Grade,
                                      Ram = b.Tup,
                                      AvgWeight = b.Lambs.Where(item => item.Weight > 0).DefaultIfEmpty(new LambRow()).Average(item => item.Weight),
                                      Animal = (AnimalFactory.Load(b.Ewe) ?? new Animal(b.Ewe))
                                  };
                
                // The ewe's notes are appended and the ewe saved and resynced before its lambing
                // record is saved.
                lambing.Animal.AppendNotes(b.Notes);
                lambing.Animal.Update();
                lambing.Animal.ReSync();
                lambing.Update();

                progress(++idx * 100 / total);
            }

            // A summary event is written only when weights exist, since Min and Max throw on an
            // empty list. It shares weightGroup with the individual records.
            if (weights.Any())
            {
                var i = new WeightEvent
                            {
                                EventDate = birthGroup.EventDate,
                                GroupId = weightGroup,
                                Qty = weights.Count,
                                TagStorage = 0,
                                WeightMinimum = weights.Min(item => item.WeightValue),
                                WeightMaximum = weights.Max(item => item.WeightValue),
                                WeightTotal = weights.Sum(item => item.WeightValue),
                            };
                i.Update();
            }
            // Same pattern for condition scores, linked by scoreGroup.
            if (scores.Any())
            {
                var i = new BcsEvent
                {
                    EventDate = birthGroup.EventDate,
                    GroupId = scoreGroup,
                    Qty = scores.Count,
                    TagStorage = 0,
                    ScoreMinimum = scores.Min(item => item.Score),
                    ScoreMaximum = scores.Max(item => item.Score),
                    ScoreTotal = scores.Sum(item => item.Score),
                };
                i.Update();
            }

            progress(-1);
        }

        /// <summary>
        /// Must run before rows are added. Binding through a BindingSource lets the grid follow
        /// list changes. The Clear button gets the normal image for both of its states.
        /// </summary>
        public void Preparation()
        {
            gridIndividual.DataSource = new BindingSource
            {
                DataSource = births
            };

            btnAdd.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            btnEid.LoadImages(Common.Images.Size24x24.Normal.EidReader, Common.Images.Size24x24.Hot.EidReader);
            btnDataLink.LoadImages(Common.Images.Size24x24.Normal.TruTestDataLink, Common.Images.Size24x24.Hot.TruTestDataLink);
            btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Normal.Clear);
        }

        /// <summary>
        /// Appends one row per tag with only the dam tag set. Tags are not parsed here;
        /// ValidateIndividual reformats valid ones in the grid and marks the rest.
        /// </summary>
        public void AddTags(IEnumerable<string> tags)
        {
            if (births.Count == 1 && births.First().Ewe.Empty())
            {
                births.Clear();
            }
            foreach (string tag in tags)
            {
                var birth = new BirthRow(tag);
                births.Add(birth);
                ValidateIndividual(birth);
            }

            TagCounter();
        }

        /// <summary>
        /// Copies the dead-lamb count into DiedNoTag and replaces all four lamb slots with lambs 0
        /// to 3 from each record.
        /// </summary>
        public void AddTags(IEnumerable<Awr300LambLinking> awrBirths)
        {
            if (births.Count == 1 && births.First().Ewe.Empty())
            {
                births.Clear();
            }
            foreach (var sheepLambs in awrBirths)
            {
                var birth = new BirthRow(sheepLambs.DamEartag);
                birth.DiedNoTag = sheepLambs.DeadLambs;
                birth.Lambs[0] = new LambRow(sheepLambs, sheepLambs.GetLamb(0));
                birth.Lambs[1] = new LambRow(sheepLambs, sheepLambs.GetLamb(1));
                birth.Lambs[2] = new LambRow(sheepLambs, sheepLambs.GetLamb(2));
                birth.Lambs[3] = new LambRow(sheepLambs, sheepLambs.GetLamb(3));
                births.Add(birth);
                ValidateIndividual(birth);
            }

            TagCounter();
        }

        /// <summary>
        /// Empty child entries become blank lamb slots, so each row always keeps four slots.
        /// </summary>
        public void AddTags(List<Hr5MotheringSheep> motherings)
        {
            if (births.Count == 1 && births.First().Ewe.Empty())
            {
                births.Clear();
            }
            foreach (var mothering in motherings)
            {
                var birth = new BirthRow(mothering.DamEartag);
                birth.Lambs[0] = mothering.Child1 == null ? new LambRow() : new LambRow(mothering.Child1);
                birth.Lambs[1] = mothering.Child2 == null ? new LambRow() : new LambRow(mothering.Child2);
                birth.Lambs[2] = mothering.Child3 == null ? new LambRow() : new LambRow(mothering.Child3);
                birth.Lambs[3] = mothering.Child4 == null ? new LambRow() : new LambRow(mothering.Child4);
                births.Add(birth);
                ValidateIndividual(birth);
            }

            TagCounter();
        }

        /// <summary>
        /// Fills slots like the HR5 overload and also copies the sire and dead-lamb count from the
        /// dam data.
        /// </summary>
        public void AddTags(List<Xrs2OffspringSheep> motherings)
        {
            if (births.Count == 1 && births.First().Ewe.Empty())
            {
                births.Clear();
            }
            foreach (var mothering in motherings)
            {
                var birth = new BirthRow(mothering.DamEartag);
                birth.Lambs[0] = mothering.Child1 == null ? new LambRow() : new LambRow(mothering.Child1);
                birth.Lambs[1] = mothering.Child2 == null ? new LambRow() : new LambRow(mothering.Child2);
                birth.Lambs[2] = mothering.Child3 == null ? new LambRow() : new LambRow(mothering.Child3);
                birth.Lambs[3] = mothering.Child4 == null ? new LambRow() : new LambRow(mothering.Child4);
                birth.Tup = mothering.Dam.Sire;
                birth.DiedNoTag = mothering.Dam.DeadLambs;
                births.Add(birth);
                ValidateIndividual(birth);
            }

            TagCounter();
        }

        /// <summary>
        /// Shows live lambs as a percentage of ewes, rounded to a whole number. Example: 3 ewes and
        /// 5 lambs give "(167%)". With no ewes a dash replaces the percentage, which avoids
        /// dividing by zero.
        /// </summary>
        public void TagCounter()
        {
            var ewes = EweCount;
            var live = LiveCount;
            lblCount.Text = $"{ewes} ewes && {live} lambs ({(ewes == 0 ? "-" : ((decimal)live / ewes * 100).ToString("#,##0"))}%)";
        }
        #endregion

        #region Toolbar Events
        /// <summary>
        /// Appends a blank row, moves to its dam tag cell and opens it for typing.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            births.Add(new BirthRow(string.Empty));
            gridIndividual.ActiveCell = gridIndividual.Rows.Last().Cells["Ewe"];
            gridIndividual.PerformAction(UltraGridAction.EnterEditMode);

            TagCounter();
        }

        /// <summary>
        /// When any row has a dam tag, the user chooses whether to clear the list. When none has
        /// one, the list is cleared without asking. The clear happens before the reader dialog
        /// opens, whatever the dialog's result.
        /// </summary>
        private void btnEid_Click(object sender, EventArgs e)
        {
            var clear = false;
            if (births.Any(item => item.Ewe != string.Empty))
            {
                if (PhsMessageDialog.Show("EID Reader", "Would you like to clear the current list of eartags?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    clear = true;
                }
            }
            else if (births.All(item => item.Ewe == string.Empty))
            {
                clear = true;
            }

            if (clear)
            {
                births.Clear();
            }

            using (var form = new EidItems.frmRead())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    foreach (var item in form.Tags)
                    {
                        // Each read eartag is parsed to its Wysiwyg form before the row is built;
                        // ewe-level fields come straight from the read item.
                        var ewe = new BirthRow(TagParser.ParseTag(item.EarTag).Wysiwyg)
                                      {
                                          Tup = item.Sire,
                                          Grade = (int)item.Score,
                                          DiedNoTag = item.UntaggedDead,
                                          LambingDate = item.OffspringDob,
                                          Notes = item.Notes
                                      };

                        // Offspring fill the lamb slots in order. Blank lamb dates and breeds fall
                        // back to the ewe-level offspring date and breed.
                        for (int idx = 0; idx < item.Offspring.Count; idx++)
                        {
                            var lamb = item.Offspring[idx];
                            ewe[idx].Eartag = TagParser.ParseTag(lamb.EarTag).Wysiwyg;
                            ewe[idx].SprayNumber = lamb.SprayNumber;
                            ewe[idx].Weight = lamb.Weight;
                            ewe[idx].Condition = (decimal)lamb.Condition;
                            ewe[idx].Sex = lamb.Gender;
                            ewe[idx].DateOfBirth = lamb.DateOfBirth == Constants.BLANK_DATE ? item.OffspringDob : lamb.DateOfBirth;
                            ewe[idx].Breed = lamb.Breed.Empty() ? item.Breed : lamb.Breed;
                            ewe[idx].Animal.AnimalNotes = lamb.Notes;
                        }

                        births.Add(ewe);
                        ValidateIndividual(ewe);
                    }
                }
            }

            TagCounter();
        }

        /// <summary>
        /// Uses the same clear prompt as the EID button, then a file dialog and the import form.
        /// The imported rows go to the XRS2 AddTags overload, which also updates the counter.
        /// </summary>
        private void btnDataLink_Click(object sender, EventArgs e)
        {
            var clear = false;
            if (births.Any(item => item.Ewe != string.Empty))
            {
                if (PhsMessageDialog.Show("EID Reader", "Would you like to clear the current list of eartags?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    clear = true;
                }
            }
            else if (births.All(item => item.Ewe == string.Empty))
            {
                clear = true;
            }

            if (clear)
            {
                births.Clear();
            }

            using (var dialog = new OpenFileDialog
            {
                Title = "Import Tru-Test Data Link File",
                Filter = "Tru-Test Data Link File (*.csv)|*.csv|All Files (*.*)|*.*"
            })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    using (var frm = new frmImportTruTestDataLink(dialog.FileName, true))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            AddTags(Xrs2OffspringSheep.Load(frm.Rows));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After the user confirms, every row is removed, including any blank entry row.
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
        #endregion

        #region Grid Events

        /// <summary>
        /// Hides every bound column, adds the Errors and Remove columns, then shows and arranges
        /// the ones in use. Final order: Errors, Ewe and Grade, then each lamb tag with its edit
        /// column at positions 6 to 13, then Tup, DiedNoTag and Remove at 14 to 16.
        /// </summary>
        private void gridIndividual_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsHidden(true);
            band.AddColumnErrors();
            band.AddColumnRemove();

            band.Columns["Ewe"].Hidden = false;
            band.Columns["Tup"].Hidden = false;
            band.Columns["Grade"].Hidden = false;
            band.Columns["DiedNoTag"].Hidden = false;

            band.Columns["Errors"].StaticWidth(24);
            band.Columns["Ewe"].StaticWidth(125);
            band.Columns["Tup"].StaticWidth(125);
            band.Columns["Grade"].StaticWidth(70);
            band.Columns["DiedNoTag"].StaticWidth(105);

            band.Columns["Errors"].Header.VisiblePosition = 1;
            band.Columns["Ewe"].Header.VisiblePosition = 2;
            band.Columns["Grade"].Header.VisiblePosition = 3;

            band.Columns["Ewe"].Header.Caption = "Dam Eartag";
            band.Columns["Tup"].Header.Caption = "Sire";
            band.Columns["Grade"].Header.Caption = "Grade";
            band.Columns["DiedNoTag"].Header.Caption = "Dead No Tag";

            // i % 2 alternates the colours, so lambs 1 and 3 are light blue and lambs 2 and 4
            // light yellow. Each edit column matches its tag column.
            var colours = new[] { Color.LightYellow, Color.LightBlue };
            var position = 6;
            for (var i = 1; i <= 4; i++)
            {
                band.Columns["Lamb" + i + "Tag"].StaticWidth(125);
                band.Columns["Lamb" + i + "Tag"].Header.VisiblePosition = position++;
                band.Columns["Lamb" + i + "Tag"].Header.Caption = "Lamb " + i;
                band.Columns["Lamb" + i + "Tag"].CellAppearance.BackColor = colours[i % 2];
                band.Columns["Lamb" + i + "Tag"].Hidden = false;

                // The unbound EditLamb columns show an edit image, cannot be edited and are
                // skipped by Tab. Clicks on them are handled in gridIndividual_ClickCell.
                var column = band.Columns.Add("EditLamb" + i, "");
                column.CellAppearance.Image = Images.Size16x16.Normal.Edit;
                column.CellAppearance.ImageHAlign = HAlign.Center;
                column.CellAppearance.Cursor = Cursors.Hand;
                column.CellAppearance.BackColor = colours[i % 2];
                column.Width = 24;
                column.CellActivation = Activation.NoEdit;
                column.Header.VisiblePosition = position++;
                column.TabStop = false;
            }

            band.Columns["Tup"].Header.VisiblePosition = position++;
            band.Columns["DiedNoTag"].Header.VisiblePosition = position++;
            band.Columns["Remove"].Header.VisiblePosition = position;

            band.Columns["Grade"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["DiedNoTag"].CellAppearance.TextHAlign = HAlign.Right;

            e.Layout.ViewStyle = ViewStyle.SingleBand;
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
            e.Layout.Override.SelectTypeCol = SelectType.None;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
        }

        /// <summary>
        /// For an edit column, the last character of the key picks the slot: "EditLamb3" opens
        /// Lambs[2]. The dialog edits that lamb in place, so the grid is refreshed and the counter
        /// updated afterwards.
        /// </summary>
        private void gridIndividual_ClickCell(object sender, ClickCellEventArgs e)
        {
            var key = e.Cell.Column.Key;
            if (key.StartsWith("EditLamb"))
            {
                // Edit mode is left before the dialog opens.
                gridIndividual.PerformAction(UltraGridAction.ExitEditMode, false, false);

                using (var dialog = new frmEditLamb(((BirthRow)e.Cell.Row.ListObject).Lambs[Convert.ToInt32(e.Cell.Column.Key.LastCharacters(1)) - 1]))
                {
                    dialog.ShowDialog();
                    gridIndividual.Refresh();

                    TagCounter();
                }
            }
            else if (key == "Remove")
            {
                // Remove deletes the clicked row from the list after the user confirms.
                var sheep = e.Cell.Row.ListObject as BirthRow;
                if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove this row?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                births.Remove(sheep);

                gridIndividual.Refresh();

                TagCounter();
            }
        }

        /// <summary>
        /// The counter is refreshed after DiedNoTag edits.
        /// </summary>
        private void gridIndividual_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "DiedNoTag")
            {
                TagCounter();
            }
        }

        /// <summary>
        /// Set by ValidateIndividual while it works on a row.
        /// </summary>
        private bool validating;
        /// <summary>
        /// After an edit in an eartag column, that row is revalidated unless a validation is
        /// already running. There is nothing to check when no cell is active.
        /// </summary>
        private void gridIndividual_AfterExitEditMode(object sender, EventArgs e)
        {
            if (gridIndividual.ActiveCell == null) return;

            if (tagColumns.Contains(gridIndividual.ActiveCell.Column.Key))
            {
                if (!validating)
                {
                    ValidateIndividual(gridIndividual.ActiveCell.Row);
                }
            }
        }
        #endregion

        #region Private Class : BirthRow
        /// <summary>
        /// One ewe's lambing entry. The constructor always creates four lamb slots, which the
        /// indexer and the LambNTag columns read by position.
        /// </summary>
        private class BirthRow
        {
            public BirthRow()
                : this(string.Empty)
            {
            }

            public BirthRow(string ewe)
            {
                Ewe = ewe;
                Tup = string.Empty;
                DiedNoTag = 0;
                Grade = 0;
                LambingDate = Constants.BLANK_DATE;
                Notes = string.Empty;
                Lambs = new List<LambRow>
                            {
                                new LambRow(), new LambRow(), new LambRow(), new LambRow()
                            };
            }

            public LambRow this[int index]
            {
                get
                {
                    return Lambs[index];
                }
            }

            public List<LambRow> Lambs { get; set; }

            public string Ewe { get; set; }
            public string Tup { get; set; }
            public int DiedNoTag { get; set; }
            public int Grade { get; set; }
            public DateTime LambingDate { get; set; }
            public string Notes { get; set; }

            /// <summary>
            /// These read-only properties expose each lamb slot's eartag as a grid column and as a
            /// key in tagColumns.
            /// </summary>
            public string Lamb1Tag { get { return Lambs[0].Eartag; } }
            public string Lamb2Tag { get { return Lambs[1].Eartag; } }
            public string Lamb3Tag { get { return Lambs[2].Eartag; } }
            public string Lamb4Tag { get { return Lambs[3].Eartag; } }

            /// <summary>
            /// Counts lamb slots with an eartag, whether or not the lamb is marked Died.
            /// </summary>
            public int TotalLive
            {
                get
                {
                    return Lambs.Count(item => !item.Eartag.Empty());
                }
            }

            /// <summary>
            /// Only the untagged dead count; tagged lambs marked Died are not included.
            /// </summary>
            public int TotalDied
            {
                get
                {
                    return DiedNoTag;
                }
            }
        }
        #endregion
    }
}
