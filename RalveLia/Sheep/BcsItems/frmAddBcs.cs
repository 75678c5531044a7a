/*
 * Runs a four-page wizard for entering sheep body condition scores: a date and reference, a grid
 * of eartag and score rows, notes, and a summary. Each constructor seeds one BindingList of Bcs
 * rows and binds it to the grid, from an empty row, selected animals, session read items or AWR300
 * readings. Toolbar buttons, imports, sorting and removal all change that shared list, and the
 * counter label is refreshed after them. Rows are validated when a tag or score cell is left, and
 * again as a whole when the Animals page is validated. Save then writes every row with a tag under
 * one generated batch id and records a BcsEvent that sums them up.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Interfaces;
using RalveLia.Sheep.Controls.Buttons;
using RalveLia.Sheep.TagBatchItems;
using ValraLin;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Panels;
using ValraLin.Validation;
using Application = RalveLia.Data.SettingsProvider.Common.Application;
using Constants = ValraLin.Data.Constants;

namespace RalveLia.Sheep.BcsItems
{
	public partial class frmAddBcs : ValraLin.Forms.WizardForm
	{
		/// <summary>
		/// Rows with an empty VisualTag are placeholders: counting, averaging, duplicate checks,
		/// batch export and saving all skip them.
		/// </summary>
		private readonly BindingList<Bcs> scores;

		/// <summary>
		/// One blank row is added so the user can start typing at once; AddTags drops that lone
		/// blank row before it adds tags.
		/// </summary>
		public frmAddBcs()
		{
			this.InitializeComponent();

			this.dtpScore.Value = DateTime.Today;
			this.gridIndividual.DataSource = this.scores = new BindingList<Bcs> { new Bcs() };
			this.Preparation();
		}

		/// <summary>
		/// A null list gives an empty grid; each row is linked to its Animal, and the animal's
		/// eartag is used as the visual tag.
		/// </summary>
		public frmAddBcs(List<Animal> selectedAnimals)
		{
			this.InitializeComponent();

			this.dtpScore.Value = DateTime.Today;
			this.gridIndividual.DataSource = this.scores = new BindingList<Bcs>(selectedAnimals?.Select(animal => new Bcs(animal.Eartag) { Animal = animal, VisualTag = animal.Eartag }).ToList() ?? new List<Bcs>());
			this.Preparation();
		}

		public frmAddBcs(ISession session, List<ReadItem> sessionItems)
		{
			this.InitializeComponent();

			// A null session or a session holding the blank-date constant falls back to today.
			this.dtpScore.Value = session?.SessionDate == Constants.BLANK_DATE ? DateTime.Today : session?.SessionDate ?? DateTime.Today;
			this.txtReference.Text = session?.SessionName ?? string.Empty;
			// Only the tag and score are carried over; the Animal is looked up or created later,
			// in Save.
			this.gridIndividual.DataSource = this.scores = new BindingList<Bcs>(sessionItems?.Select(animal => new Bcs(animal.EarTag) { Score = animal.Score }).ToList() ?? new List<Bcs>());
			this.Preparation();
		}
		public frmAddBcs(List<Awr300Weight> awrWeights)
		{
			
			this.InitializeComponent();

			var first = awrWeights?.FirstOrDefault();

			// The readings' date is used only when all of them fall on one calendar day; readings
			// at 08:00 and 17:30 on the same day give that day, while one reading on the next day,
			// or an empty or null list, gives today.
			this.dtpScore.Value = first != null && awrWeights.All(item => item.TimeStamp.Date == first.TimeStamp.Date) ? first.TimeStamp.Date : DateTime.Today;
			// The reading's Grade becomes the row's Score.
			this.gridIndividual.DataSource = this.scores = new BindingList<Bcs>(awrWeights?.Select(animal => new Bcs(animal.Eartag) { Score = animal.Grade }).ToList() ?? new List<Bcs>());
			this.Preparation();
		}

		/// <summary>
		/// Filled in by Save so the caller can read the saved event afterwards.
		/// </summary>
		public BcsEvent BcsEvent { get; set; }

		/// <summary>
		/// The panels are registered under the Page indexes, and those same indexes are tested in
		/// the validation and navigation overrides, so the two must stay in step.
		/// </summary>
		private void Preparation()
		{
			this.SetHeader("Add Body Condition Score");

			this.btnAddIndividual.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
			this.btnSort.LoadImages(Common.Images.Size24x24.Normal.SortDescending, Common.Images.Size24x24.Hot.SortDescending);
			this.btnSaveAs.LoadImages(ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);
			this.btnBlanket.LoadImages(Common.Images.Size24x24.Normal.Fill, Common.Images.Size24x24.Hot.Fill);
			this.btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Normal.Clear);
			this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
			this.wizard.AddPanel(Page.Animals, this.pnlResults);
			this.wizard.AddPanel(Page.Notes, this.pnlNotes);
			this.wizard.AddPanel(Page.Summary, this.pnlSummary);
			this.TagCounter();

			this.ActiveControl = this.dtpScore;
		}

		/// <summary>
		/// Earlier page and grid errors are cleared first so fixed problems stop showing; each row
		/// is then validated again, which also rewrites well-formed tags into their standard form
		/// before the checks below.
		/// </summary>
		private bool ValidationAnimals()
		{
			this.ClearErrors(Page.Animals);
			this.gridIndividual.ClearErrors("Errors");

			foreach (var row in this.gridIndividual.Rows)
			{
				this.ValidateIndividual(row);
			}
		
			// Fails when there are no rows or when every row is a blank placeholder.
			if (this.scores.Count == 0 || this.scores.All(item => item.VisualTag.Empty()))
			{
				this.AddError(Page.Animals, new ValidationItem("Please enter at least one body condition score"));
			}

			var invalidTags = this.gridIndividual.CountErrors(1, "Errors");
			if (invalidTags > 0)
			{
				this.AddError(Page.Animals, new ValidationItem($"There are {invalidTags} ear tags formatted incorrectly", ValraLin.Data.Validation.Severity.Error));
			}

			var invalidScore = this.gridIndividual.CountErrors(2, "Errors");
			if (invalidScore > 0)
			{
				this.AddError(Page.Animals, new ValidationItem($"There are {invalidScore} scores outside the valid range of 1-5"));
			}

			// Duplicates are found after the tags have been rewritten, so two spellings that parse
			// to the same tag count as one; a tag on three rows gives one message saying it
			// appears 3 times.
			var tagGroups = this.scores.Where(item => !item.VisualTag.Empty()).GroupBy(item => item.VisualTag);
			foreach (var group in tagGroups.Where(g => g.Count() > 1))
			{
				this.AddError(Page.Animals, new ValidationItem($"Eartag {group.Key} appears in the tag list {group.Count()} times", ValraLin.Data.Validation.Severity.Error));
			}

			// This result becomes e.Passed, which decides whether the wizard may leave the Animals
			// page.
			return this.CheckValidation(Page.Animals);
		}

		/// <summary>
		/// A null sequence does nothing; new rows take whatever default score the Bcs tag
		/// constructor gives.
		/// </summary>
		public void AddTags(IEnumerable<string> tags)
		{
			if (tags == null)
			{
				return;
			}

			if (this.scores.Count == 1 && this.scores.First().VisualTag.Empty())
			{
				this.scores.Clear();
			}
			foreach (var tag in tags)
			{
				var score = new Bcs(tag);
				this.scores.Add(score);
			}
		}

		/// <summary>
		/// Only rows with a tag count; scores 2.5, 3 and 3.5 show "3 sheep - average 3.0", and with
		/// no tagged rows it shows "N/A" and no division takes place.
		/// </summary>
		public void TagCounter()
		{
			var count = this.scores.Count(item => !item.VisualTag.Empty());
			var sum = this.scores.Where(item => !item.VisualTag.Empty()).Sum(item => item.Score);
			this.lblCount.Text = $"{count} sheep - average {(count == 0 ? "N/A" : $"{sum / count:#0.0}")}";
		}

		/// <summary>
		/// Any tips already on the row are removed first so errors do not pile up; a row with an
		/// empty tag skips every check, including the score range.
		/// </summary>
		private void ValidateIndividual(UltraGridRow row)
		{
			var item = (Bcs)row.ListObject;
			this.gridIndividual.RemoveTip(row, "Errors");

			if (item.VisualTag == string.Empty)
			{
				return;
			}

			var parsedTag = TagParser.ParseTag(item.VisualTag);
			if (parsedTag.IsFormatted)
			{
				// A parsed tag is written back in its standard form, so the grid shows the
				// normalised text.
				item.VisualTag = parsedTag.Wysiwyg;
			}
			else
			{
				this.gridIndividual.AddError(row, 1, "Invalid format should be UKNNNNNNNNNNNN", ValraLin.Data.Validation.Severity.Error, "Errors");
			}

			if (item.Score < 1 || item.Score > 5)
			{
				this.gridIndividual.AddError(row, 0, "Body condition score must be in the range 1 to 5", ValraLin.Data.Validation.Severity.None,  "Errors");
			}

			var tagGroups = this.scores.Where(itemX => !itemX.VisualTag.Empty()).GroupBy(itemX => itemX.VisualTag);
			foreach (var group in tagGroups.Where(g => g.Count() > 1))
			{
				this.AddError(Page.Animals, new ValidationItem($"Eartag {group.Key} appears in the tag list {group.Count()} times"));
			}
		}

		/// <summary>
		/// Uses the same count and average as TagCounter, but shows "-" when no row has a tag.
		/// </summary>
		private void LoadSummary()
		{	
			var count = this.scores.Count(item => !item.VisualTag.Empty());
			var sum = this.scores.Where(item => !item.VisualTag.Empty()).Sum(item => item.Score);
			
			this.summaryBox.Fill(count, "Date: " + this.dtpScore.ShortDate, "Ref: " + this.txtReference.Text, "Average: " + (count == 0 ? "-" : (sum / count).ToString("#0.0")));
		}
		

		/// <summary>
		/// The batch id is a new GUID in "N" format (32 hex digits, no hyphens), shared by every
		/// saved score and by the event so they can be linked; Commit runs only after all of them
		/// are updated.
		/// </summary>
		protected override void Save()
		{
			this.Status = "Preparing Save";
			var batch = Guid.NewGuid().ToString("N");
			using (var con = Farm.Connection.DbConnection)
			{
				con.Open(true);
				this.Status = "Saving Scores";

				var filtered = this.scores.Where(item => !item.VisualTag.Empty()).ToList();
				this.ProgressStart(filtered.Count);
				foreach (var score in filtered)
				{
					// An existing animal is loaded by tag or a new one is created, and it is
					// updated before the score that points at it; ReSync follows the score update.
					score.Animal = AnimalFactory.Load(score.VisualTag) ?? new Animal(score.VisualTag);
					score.Animal.Update();
					score.BcsDate = this.dtpScore.Value;
					score.Reference = this.txtReference.Text;
					score.GroupId = batch;
					score.Update();
					score.Animal.ReSync();
					this.ProgressOne();
				}
				this.ProgressEnd();

				// Qty, minimum, maximum and total all come from the same filtered rows that were
				// just saved.
				this.BcsEvent = new BcsEvent
				{
					EventDate = this.dtpScore.Value,
					GroupId = batch,
					Qty = filtered.Count,
					Notes = this.pnlNotes.Text,
					TagStorage = 0,
					Reference = this.txtReference.Text,
					ScoreMinimum = filtered.Min(item => item.Score),
					ScoreMaximum = filtered.Max(item => item.Score),
					ScoreTotal = filtered.Sum(item => item.Score)
				};
				this.BcsEvent.Update();
				con.Commit();
			}
		}

		/// <summary>
		/// The wizard panel indexes, in the order Preparation registers them.
		/// </summary>
		private static class Page
		{
			
			public const int BasicDetails = 0;
			public const int Animals = 1;
			public const int Notes = 2;
			public const int Summary = 3;
		}
		#region Overrides

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);

			// F4 adds a row only while the Animals page is showing, like the add button.
			if (e.KeyCode == Keys.F4 && this.wizard.Current == Page.Animals)
			{
				this.AddAnimal();
		}
		}

	
		protected override void OnWizardValidation(WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);

			// Only the Animals page has its own checks; the other pages keep the base result.
			if (e.Index == Page.Animals)
			{
				e.Passed = this.ValidationAnimals();
			}
	}

		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);

			switch (e.Index)
			{
				case Page.BasicDetails:
					this.ReSizeForm(384);
					this.ActiveControl = this.dtpScore;
            	break;

				case Page.Animals:
					this.ReSizeForm(384);
					this.ActiveControl = this.gridIndividual;
					break;

				case Page.Notes:
					this.ReSizeForm(384);
					this.ActiveControl = this.pnlNotes;
					break;

				// The summary is rebuilt each time its page is shown, so it reflects the latest
				// edits, date and reference.
				case Page.Summary:
					this.ReSizeForm(384);
					this.LoadSummary();
            	break;
}
}

		#endregion

		/// <summary>
		/// Adds a blank row, puts the cursor on its Eartag cell in edit mode and refreshes the
		/// count.
		/// </summary>
		private void AddAnimal()
		{
			this.scores.Add(new Bcs());
			this.gridIndividual.ActiveCell = this.gridIndividual.Rows.Last().Cells[nameof(Bcs.VisualTag)];
			this.gridIndividual.PerformAction(UltraGridAction.EnterEditMode);
			this.TagCounter();
		}


		/// <summary>
		/// Returns No when the list is already empty and Yes when it held only blank rows, clearing
		/// them without asking; otherwise it returns the user's answer and clears only on Yes, so
		/// callers treat Cancel as "stop".
		/// </summary>
		private DialogResult ClearAnimals()
		{
			if (!this.scores.Any())
			{
				return DialogResult.No;
			}

			if (this.scores.All(item => item.VisualTag == string.Empty))
			{
				this.scores.Clear();
				return DialogResult.Yes;
			}

			var result = CyvirenMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (result != DialogResult.Yes)
			{
				return result;
			}

			this.scores.Clear();
			this.TagCounter();
			return result;
		}
		#region Button clicks

		private void btnAddIndividual_Click(object sender, EventArgs e)
		{
			this.AddAnimal();
		}

		private void btnSort_Click(object sender, EventArgs e)
		{
			// Holding Ctrl while clicking sorts descending instead.
			var reverse = ModifierKeys == Keys.Control;
			// Commits any pending cell edit so the edited value is sorted too.
			this.gridIndividual.UpdateData();

			// List events are turned off while the list is rebuilt, and the grid is then refreshed
			// once; the finally block turns them back on even if sorting fails.
			this.scores.RaiseListChangedEvents = false;
			try
			{
				var scoresList = this.scores.ToList();
				// Ordinal compare puts an empty tag first, so "", "UK0001", "UK0010" come out in
				// that order when ascending.
				scoresList.Sort((t1, t2) => reverse ? -string.CompareOrdinal(t1.VisualTag, t2.VisualTag) : string.CompareOrdinal(t1.VisualTag, t2.VisualTag));
				this.scores.Clear();
				foreach (var item in scoresList)
				{
					this.scores.Add(item);
				}
			}
			finally
			{
				this.scores.RaiseListChangedEvents = true;
				this.scores.ResetBindings();
			}
		}


		private void btnSaveAs_Click(object sender, EventArgs e)
		{
			this.gridIndividual.UpdateData();

			using (var form = new frmBatchName(string.Empty))
			{
				if (form.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				// Tags go into the batch one per line, and blank rows are left out.
				TagBatch.CreateAndSave(form.BatchName, string.Join(Environment.NewLine, this.scores.Where(item => item.VisualTag != string.Empty).Select(item => item.VisualTag)));
			}
		}


		private void btnBlanket_Click(object sender, EventArgs e)
		{
			// Ends any edit in progress so the typed value is committed before the blanket score
			// overwrites it.
			this.gridIndividual.PerformAction(UltraGridAction.ExitEditMode);
			using (var blanket = new frmPopulateBcs())
			{
				if (blanket.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				// The chosen score goes to every row, blank placeholders included.
				if (!blanket.IsScoreEmpty)
				{
				foreach (var score in this.scores)
				{
						score.Score = blanket.Score;
				}
				}

				this.gridIndividual.Refresh();
				this.TagCounter();
			}
		}


		private void btnClear_Click(object sender, EventArgs e)
		{
			this.ClearAnimals();
		}




		/// <summary>
		/// The five import buttons share this handler; if the user chooses No to clearing, the
		/// readings are added after the existing rows.
		/// </summary>
		private void Button_ReadComplete(object sender, ReadCompleteEventArgs e)
		{
			if (this.ClearAnimals() == DialogResult.Cancel)
			{
				return;
			}

			foreach (var readItem in e.ReadItems)
			{
				var score = new Bcs(readItem.EarTag) { Score = readItem.Score };
				this.scores.Add(score);
			}

			// With a single reading, the cursor moves to its Score cell so the score can be typed
			// in by hand.
			if (e.ReadItems.Count == 1)
			{
				this.gridIndividual.ActiveCell = this.gridIndividual.Rows.Last().Cells[nameof(Bcs.Score)];
				this.gridIndividual.PerformAction(UltraGridAction.EnterEditMode);
			}
			this.TagCounter();
		}

		#endregion

		#region Grid events

		private void gridIndividual_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			const int max = 5;

			var band0 = e.Layout.Bands[0];

			band0.AddColumnErrors();
			band0.AddColumnRemove();

			// Errors and Remove are added columns that the Bcs type does not have.
			band0.ColumnsShowInOrder(new[] { "Errors", nameof(Bcs.VisualTag), nameof(Bcs.Score), "Remove" });

			band0.Columns[nameof(Bcs.Score)].EditorComponent = band0.CreateDecimalEditor(false, 2, false, 0, max);
			band0.Columns[nameof(Bcs.Score)].StaticWidth(80);

			band0.Columns[nameof(Bcs.VisualTag)].Header.Caption = "Eartag";
			band0.Columns[nameof(Bcs.VisualTag)].MaxLength = 17;
			// An emptied tag cell keeps an empty string rather than null, which the string.Empty
			// checks elsewhere depend on.
			band0.Columns[nameof(Bcs.VisualTag)].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			band0.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Left, nameof(Bcs.VisualTag));
			band0.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, nameof(Bcs.Score));

			// Replaces the designer's SortMulti header click, so clicking a header no longer sorts
			// the grid.
			e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
			e.Layout.Override.SelectTypeCol = SelectType.None;
			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void gridIndividual_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "Remove")
			{
				var animal = (Bcs)e.Cell.Row.ListObject;
				// A blank row is removed straight away; a row with a tag needs a Yes first.
				if (animal.VisualTag.Empty() || CyvirenMessageDialog.Show("Remove", "Are you sure you want to remove animal " + animal.VisualTag + "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.scores.Remove(animal);
					this.TagCounter();
				}
			}
		}

		private void gridIndividual_AfterExitEditMode(object sender, EventArgs e)
		{
			if (this.gridIndividual.ActiveCell == null)
			{
				return;
			}

			// Only tag and score edits run row validation, but the counter is refreshed after any
			// edit.
			if (this.gridIndividual.ActiveCell.Column.Key == nameof(Bcs.VisualTag) || this.gridIndividual.ActiveCell.Column.Key == nameof(Bcs.Score))
			{
				this.ValidateIndividual(this.gridIndividual.ActiveCell.Row);
			}
			this.TagCounter();
		}

		#endregion

		/// <summary>
		/// Key-up on the date and reference editors is passed to the base form's NavigateControl.
		/// </summary>
		void OnNavigateControl(object sender, KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}
	}
}
