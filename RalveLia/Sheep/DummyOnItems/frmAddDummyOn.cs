/*
 * A four-page wizard (arrival details, animal list, notes, summary) builds a list of sheep and
 * saves them as arrivals. The animal list is filled by hand in the grid or by the CSV and EID
 * buttons. It is held in the shared animals field, which the grid, the counter, validation and
 * Save all read. On save, each animal's sheep type is decoded from its birth date and sex. Animals
 * are then grouped by type, and each group gets one transport header record plus an animal and tag
 * record per animal. Every saved animal is then resynced before the connection is committed.
 */
using Db = RalveLia.Data.Db;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.SheepTypeItems;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data;
using ValraLin;
using ValraLin.Configuration.ConfigurationSets;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Editors;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.DummyOnItems
{
    public partial class frmAddDummyOn : WizardForm
    {
        /// <summary>
        /// Backs the grid and the counter label. Code changes the underlying List and then calls
        /// UpdateView so the grid shows the change.
        /// </summary>
        private readonly ValraLin.Data.Binding.BindingListView<DummyOnExtension> animals;

        /// <summary>
        /// InitializeComponent must run first, because every control used below is created there.
        /// The wizard pages are registered with the Page constants 0 to 3, in the same order the
        /// wizard steps through them.
        /// </summary>
        public frmAddDummyOn()
        {            
            InitializeComponent();


            // Header
            SetHeader("Import Sheep");

            // buttons
            btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnClearDuplicates.LoadImages(Common.Images.Size24x24.Normal.ClearDocument,Common.Images.Size24x24.Hot.ClearDocument);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);


            // data
            gridAnimals.DataSource = animals = new ValraLin.Data.Binding.BindingListView<DummyOnExtension>(new BindingList<DummyOnExtension>());

            // default dates
            dtpArrival.Value = DateTime.Today;

            // Default breed
            ddBreed.Text = Settings.Sheep.Breed;

            CheckDecoder();


            // wizard pages
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlAnimals);            
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);


            // All four page panels share the same position and size, so the basic details panel is
            // brought to the front as the page shown at start.
            pnlBasicDetails.BringToFront();
            ActiveControl = dtpArrival;
        }



        #region Validation

        /// <summary>
        /// Page errors are cleared first so errors from an earlier attempt don't linger. The two
        /// field checks and the decoder check then add fresh errors, and CheckValidation reports
        /// the page result.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);

            MovedTo_Validation();
            Flock_Validation();

            if (!Settings.Sheep.DecodeStatus.IsValid())
            {
                AddError(Page.BasicDetails, new ValraLin.Validation.ValidationItem("Please setup type decoder"));
            }

            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// An empty list gives a single error and skips the tag checks. Otherwise empty eartags are
        /// counted into one message, and each repeated tag gets its own message.
        /// </summary>
        private bool ValidationAnimals()
        {
            ClearErrors(Page.Animals);

            if (animals.List.Count == 0)
            {
                AddError(Page.Animals, new ValraLin.Validation.ValidationItem("Please add at least one animal"));
            }
            else
            {

                // empty tags;
                if (animals.List.Any(item => item.Eartag.Empty()))
                {
                    AddError(Page.Animals, new ValraLin.Validation.ValidationItem(string.Format("Please correct {0} empty eartags", animals.List.Count(item => item.Eartag.Empty()))));
                }

                // duplicate tags
                var duplicateTags = animals.GroupBy(item => item.Eartag).Where(g => g.Count() > 1).ToList();

                if (duplicateTags.Any())
                {
                    // The wording depends on the count: a tag found 2 times reads "twice", and one
                    // found 4 times reads "4 times".
                    AddErrorRange(Page.Animals, duplicateTags.Select(d => new ValraLin.Validation.ValidationItem("Eartag '" + d.Key + "' appears in the tag list " + (d.Count() == 2 ? "twice" : (string.Format("{0} times", d.Count()))))).ToList());
                }


            }
           
            return CheckValidation(Page.Animals);
        }

        #endregion

   
        #region Save

        /// <summary>
        /// Runs in two phases on one connection, which is opened with Open(true) and committed only
        /// after both phases finish. ProgressStart is given the full animal count for each phase.
        /// SaveGroup advances the first bar once per animal across all groups, and the ReSync loop
        /// advances the second.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            List<RalveLia.Data.Sheep.Animal> animalList = new List<RalveLia.Data.Sheep.Animal>();

            // decoder
            var decoder = Settings.Sheep.DecodeStatus;


            using (PhsConnection conn = Db.Farm.Connection.DbConnection)
            {
                // start connection
                conn.Open(true);

                Status = "Creating Animals";
                ProgressStart(animals.List.Count);

                foreach (var item in animals.List)
                {
                    // A missing birth date is decoded as BLANK_DATE. The sex string is parsed to
                    // decide the male flag. The result is stored on the item so the grouping below
                    // can read it back.
                    item.SetSheepType(decoder.Decode(item.DateOfBirth ?? ValraLin.Data.Constants.BLANK_DATE, PhsSex.Parse(item.Sex) == PhsSex.Male)); // Decoding

                }
                
                // Each distinct decoded type becomes its own group. For example, 5 animals with 3
                // decoded as type 2 and 2 as type 4 produce two transports, with Qty 3 and Qty 2.
                foreach (int sType in animals.List.Select(item => item.GetSheepType()).Distinct())
                {
                    animalList.AddRange(SaveGroup(animals.List.Where(item => item.GetSheepType() == sType).ToList(), sType));
                }

                Status = "Updating Animals";
                ProgressStart(animals.List.Count);

                foreach (var animal in animalList)
                {
                    animal.ReSync();

                    ProgressOne();
                }


                conn.Commit();
            }
        }

      

        /// <summary>
        /// The group id is a new GUID in "N" format (32 hex digits, no hyphens). It links this
        /// transport to each animal's IndividualTag. Every header field except type and quantity
        /// comes from the basic details and notes pages, and the arrival date fills the event,
        /// movement and transit dates alike.
        /// </summary>
        private List<RalveLia.Data.Sheep.Animal> SaveGroup(List<DummyOnExtension> dummyList, int sheepType)
        {
            List<RalveLia.Data.Sheep.Animal> animalList = new List<RalveLia.Data.Sheep.Animal>();

            // group id
            string groupId = Guid.NewGuid().ToString("N");

            // Save header record
            var transport = new RalveLia.Data.Sheep.Transport
            {
                EventType = RalveLia.Data.Sheep.Enums.EventType.DummyOn,
                FlockId = ddFlock.FlockId,
                GroupId = groupId,
                EventDate = dtpArrival.Value,
                SheepTypeId = sheepType,
                Qty = dummyList.Count,
                Multiplier = 1,
                Holding = ddMovedTo.HoldingId,
                Notes = pnlNotes.Notes,
                Breed = ddBreed.Text,
                TagStorage = RalveLia.Data.Sheep.Enums.TagStorage.Tags,
                MovedTo = ddMovedTo.LocationId,
                MovementDate = dtpArrival.Value,
                TransitDate = dtpArrival.Value,
                MovementDirection = (int)ValraLin.Data.Enums.MovementDirection.In
            };


            // The header is saved before any of its animals.
            transport.Update();


            // Save animals
            foreach (var dummy in dummyList)
            {
                animalList.Add(SaveAnimal(dummy, sheepType, groupId));

                ProgressOne();
            }


            return animalList;
        }

        /// <summary>
        /// An animal already stored under this eartag is loaded and has its fields overwritten;
        /// otherwise a new one is created. The truncation lengths match the grid's MaxLength for
        /// Eartag, ManagementTag and Breed (20, 20, 50).
        /// </summary>
        private Animal SaveAnimal(DummyOnExtension dummy, int sheepType, string groupId)
        {
            var animal = AnimalFactory.Load(dummy.Eartag) ?? new Animal(dummy.Eartag.Trim().Truncate(20));

            animal.ManagementTag = dummy.ManagementTag.Trim().Truncate(20);
            animal.SprayNumber = dummy.SprayNumber.Trim().Truncate(20);

            animal.AnimalBreed = dummy.Breed.Trim().Truncate(50);
            animal.AnimalSex = PhsSex.Parse(dummy.Sex);
            animal.SheepType = sheepType; // decoded item
            animal.DateOfBirth = dummy.DateOfBirth ?? ValraLin.Data.Constants.BLANK_DATE;
            animal.Sire = dummy.Sire;
            animal.GeneticDam = dummy.GeneticDam;
            animal.Colour = dummy.Colour.Trim().Truncate(20);
            animal.AnimalNotes = dummy.Notes.Trim().Truncate(255);
            animal.Update();


            // AnimalId is read only after animal.Update() has run, so this step must stay after
            // the update.
            IndividualTag individualTag = new IndividualTag(dummy.Eartag) { GroupId = groupId, AnimalId = animal.AnimalId };
            individualTag.Update();

            return animal;
        }

        #endregion


        #region Overrides

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // F4 adds a row only while the animals page is showing.
            if (e.KeyCode == Keys.F4 && wizard.Current == Page.Animals)
            {
                AddAnimal();
            }
        }

        #region Wizard

        protected override void OnWizardValidation(ValraLin.Forms.Wizard.WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Only the first two pages have checks of their own; the notes and summary pages keep
            // whatever the base call set.
            switch (e.Index)
            {
                case Page.BasicDetails: e.Passed = ValidationBasicDetails(); break;
                case Page.Animals: e.Passed = ValidationAnimals(); break;
            }
        }

        protected override void OnWizardAfterNavigation(ValraLin.Forms.Wizard.WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    // The animals page gets 580 for the grid, and every other page uses 384.
                    ReSizeForm(384);
                    ActiveControl = dtpArrival;
                    break;

                case Page.Animals:
                    ReSizeForm(580);
                    break;

                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;

                case Page.Summary:
                    ReSizeForm(384);

                    // small summary box
                    summaryBox.Fill(animals.List.Count, "Date: " + dtpArrival.ShortDate, "Flock: " + ddFlock.Text, "To: " + ddMovedTo.Text );

                    break;
            }


        }

        #endregion

        /// <summary>
        /// These values are the indexes passed to wizard.AddPanel and received as e.Index in the
        /// wizard overrides, so they must stay in step.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Animals = 1;            
            public const int Notes = 2;
            public const int Summary = 3;
         
        }



        #endregion

        #region Grid

        /// <summary>
        /// Tints the decoder label green when the decode settings are valid and red when not. The
        /// green matches the colour set in the designer.
        /// </summary>
        private void CheckDecoder()
        {
            if (Settings.Sheep.DecodeStatus.IsValid()) 
            {
                lblDecoder.Appearance.ForeColor = Color.Gray;
                lblDecoder.Appearance.BackColor = Color.FromArgb(235, 255, 235);
            }
            else
            {
                lblDecoder.Appearance.ForeColor = Color.Black;
                lblDecoder.Appearance.BackColor = Color.FromArgb(255, 235, 235);
            }
        }


        /// <summary>
        /// Callers add a row before calling, so the last row is the one just added. Scrolling
        /// happens only when the TradeScrollToLast setting is on, but the row is returned either
        /// way.
        /// </summary>
        private UltraGridRow ScrollToLastAddition()
        {           

            var row = gridAnimals.Rows[gridAnimals.Rows.Count - 1];

            if (Data.Settings.Cattle.TradeScrollToLast && gridAnimals.Rows.Count > 0)
            {
                // scroll new animal to view

                gridAnimals.DisplayLayout.RowScrollRegions[0].ScrollRowIntoView(row);
                gridAnimals.DisplayLayout.RowScrollRegions[0].Scroll(RowScrollAction.LastRow);

            }

            return row;
        }


        /// <summary>
        /// The view must be updated before the grid row exists to activate. The new row's Eartag
        /// cell then opens in edit mode, ready for typing.
        /// </summary>
        private void AddAnimal()
        {
            animals.List.Add(new DummyOnExtension());
            animals.UpdateView();

            ScrollToLastAddition().Cells["Eartag"].Activate();

            gridAnimals.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
        }


        /// <summary>
        /// With an empty list this returns No without asking. Yes clears the list, No keeps it, and
        /// Cancel is passed back so an import can be abandoned.
        /// </summary>
        private DialogResult ClearAnimals()
        {
            if (animals.List.Any())
            {
                var result = PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {

                    animals.List.Clear();
                    animals.UpdateView();
                }

                return result;
            }
            return DialogResult.No;
        }

        #endregion

        #region Events



        #region Buttons

        private void btnAddAnimal_Click(object sender, EventArgs e)
        {
            AddAnimal();

        }



        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }

        /// <summary>
        /// The loop walks a copy of the list, so removing items doesn't disturb the enumeration.
        /// The first occurrence of each tag is kept, and later ones fail the HashSet add and are
        /// removed. For example, A, B, A, A becomes A, B. Tags are compared as exact strings.
        /// </summary>
        private void btnClearDuplicates_Click(object sender, EventArgs e)
        {
            if (PhsMessageDialog.Show("Clear Duplicates", "Please confirm you want to clear all duplicate eartags", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var found = new HashSet<string>();

                foreach (var item in animals.ToList())
                {
                    if (!found.Add(item.Eartag))
                    {
                        animals.Remove(item);
                    }
                }

                // update view
                animals.UpdateView();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAnimals();
        }

        #endregion

        private void lblDecoder_Click(object sender, EventArgs e)
        {
            // The decoder label is recoloured only when the dialog closes with OK.
            using (frmDecodeSheepType frm = new frmDecodeSheepType())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // refresh info
                    CheckDecoder();
                }
            }
        }

        #region Events

        /// <summary>
        /// Shared by the CSV and EID buttons. Answering No to the clear prompt appends the read
        /// animals to the existing list; Yes replaces the list.
        /// </summary>
        private void Button_ReadComplete(object sender, ValraLin.Data.Hardware.Handlers.ReadCompleteEventArgs e)
        {

            if (ClearAnimals() == DialogResult.Cancel)
            {
                // cancelled clear
                return;
            }




            foreach (var item in e.ReadItems)
            {
                DummyOnExtension dummy = new DummyOnExtension();
                // Tags are passed through the same TagParser as hand-typed ones, so duplicate
                // checks compare one format.
                dummy.Eartag = TagParser.ParseTag(item.EarTag).Wysiwyg;
                dummy.ManagementTag = item.MTag;
                dummy.SprayNumber = item.SprayNumber;
                dummy.DateOfBirth = item.DateOfBirth;
                dummy.Breed = item.Breed;
                // Gender 1 maps to "M" and 2 to "F"; any other value leaves the sex blank.
                dummy.Sex = item.Gender == 1 ? "M" : item.Gender == 2 ? "F" : string.Empty;
                dummy.Sire = item.Sire;
                dummy.GeneticDam = item.GeneticDam;
                dummy.Colour = item.Colour;
                dummy.Notes = item.Notes;

                animals.List.Add(dummy);
            }



            animals.UpdateView();
           
        }

        #endregion

        #region Grid Events

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the first band is set up. Columns not named in ColumnsShowInOrder don't appear
            // in the grid.
            var band = e.Layout.Bands[0];

            // slim remove column
            band.AddColumnRemove();

            // column visibility
            band.ColumnsShowInOrder("Eartag", "ManagementTag", "Breed", "Sex", "DateOfBirth", "Remove");
            band.Columns["ManagementTag"].StaticWidth(70);            
            band.Columns["Breed"].StaticWidth(120);
            band.Columns["Sex"].StaticWidth(70);
            band.Columns["DateOfBirth"].StaticWidth(95);

            band.Columns["Sex"].EditorComponent = band.CreateGenderEditor(false);

            band.Columns["ManagementTag"].Header.Caption = "MTag";
            band.Columns["DateOfBirth"].Header.Caption = "Birth Date";
            

            // Processing Requirements
            band.Columns["Eartag"].MaxLength = 20;
            band.Columns["ManagementTag"].MaxLength = 20;
            band.Columns["Breed"].MaxLength = 50;
            band.Columns["DateOfBirth"].MinValue = new DateTime(1900, 1, 1);
            band.Columns["DateOfBirth"].MaxValue = new DateTime(3000, 1, 1);
            // Typed eartags are uppercased as they are entered.
            band.Columns["Eartag"].CharacterCasing = CharacterCasing.Upper;
            band.Columns["DateOfBirth"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateWithSpin;
            band.Columns["Eartag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.Columns["ManagementTag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.Columns["DateOfBirth"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            band.Columns["Breed"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;


            // colours
            band.CellAppearance(Settings.Application.EditColour, HAlign.Left, "Eartag", "ManagementTag", "Breed", "Sex", "DateOfBirth");


            // options
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The counter is pointed at the same list view the grid displays.
            ctrAnimals.List = animals;

        }

        /// <summary>
        /// Only clicks in the Remove column act, and only after the user confirms. The row's
        /// ListObject is the bound DummyOnExtension to remove.
        /// </summary>
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            // remove animals
            if (e.Cell.Column.Key == "Remove")
            {
                var animal = (DummyOnExtension)e.Cell.Row.ListObject;

                if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove animal " + animal.Eartag + " from the list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    animals.List.Remove(animal);
                    animals.UpdateView();

                }
            }

        }

        /// <summary>
        /// After an edit in the Eartag column, the value is rewritten to the parser's Wysiwyg form,
        /// the same form CSV and EID imports use.
        /// </summary>
        private void gridAnimals_AfterExitEditMode(object sender, EventArgs e)
        {
            // eartag parsing
            var cell = gridAnimals.ActiveCell;

            if (cell.Column.Key == "Eartag")
            {
                cell.Value = TagParser.ParseTag(cell.Value.ToString()).Wysiwyg;
            }
        }

        #endregion

        #region Validation Events

        /// <summary>
        /// Runs when focus leaves the control, and again from ValidationBasicDetails.
        /// </summary>
        private void ddMovedTo_Validating(object sender, CancelEventArgs e)
        {
            MovedTo_Validation();
        }

        private void ddFlock_Validating(object sender, CancelEventArgs e)
        {
            Flock_Validation();
        }

        private void MovedTo_Validation()
        {
            // Only this control's error is cleared, so other errors on the page stay in place.
            ClearError(Page.BasicDetails, ddMovedTo);

            if (ddMovedTo.Empty)
            {
                AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Moved to"), ddMovedTo, lblMovedTo);
            }
        }

        private void Flock_Validation()
        {
            // Same pattern as MovedTo_Validation: only the flock error is cleared and re-added, so
            // other errors on the page are untouched.
            ClearError(Page.BasicDetails, ddFlock);

            if (ddFlock.Empty)
            {
                AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
            }            
        }


        #endregion


        /// <summary>
        /// Attached to KeyUp on the basic detail editors, it passes the key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion






    }
}
