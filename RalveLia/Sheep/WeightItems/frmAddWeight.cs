/*
 * A four-page wizard dialog that records a group weighing of sheep. The user sets a date and
 * reference, builds a grid of ear tags and weights, adds notes, reviews a summary and saves. Each
 * constructor seeds the shared `weights` binding list from a different source and then calls
 * Preparation to register the pages. Grid edits, reader buttons and the Add/Clear commands all
 * change that list, revalidating rows and refreshing the count label through TagCounter. Save
 * writes one Weight per tagged row under a shared group id, then writes a WeightEvent holding
 * their totals, and commits everything on one connection.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Images;
using ValraLin.Validation;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Sheep;
using TagStorage = RalveLia.Data.Sheep.Enums.TagStorage;
using RalveLia.Data.Sheep.Interfaces;
using RalveLia.Sheep.Controls.Buttons;
using Size24x24 = RalveLia.Common.Images.Size24x24;

namespace RalveLia.Sheep.WeightItems
{
	public partial class frmAddWeight : WizardForm
	{
		public frmAddWeight()
		{
			InitializeComponent();
			dtpWeight.Value = DateTime.Today;
			// Starts with one blank row so the grid has a line to type into. AddTags later
			// discards this lone blank row.
			gridIndividual.DataSource = weights = new BindingList<Weight> { new Weight() };
			Preparation();
		}

		public frmAddWeight(List<Animal> selectedAnimals)
		{
			InitializeComponent();
			dtpWeight.Value = DateTime.Today;
			// A null list gives an empty grid. Each row's visual tag is copied from the selected
			// animal's eartag.
			gridIndividual.DataSource = weights = new BindingList<Weight>(selectedAnimals?.Select(animal => new Weight
			{
				Animal = animal,
				VisualTag = animal.Eartag
			}).ToList() ?? new List<Weight>());

			Preparation();
		}

		public frmAddWeight(ISession session, List<ReadItem> sessionItems)
		{
			InitializeComponent();
			// A null session or a session date equal to BLANK_DATE both fall back to today.
			dtpWeight.Value = session?.SessionDate == Constants.BLANK_DATE ? DateTime.Today : session?.SessionDate ?? DateTime.Today;
			txtReference.Text = session?.SessionName ?? string.Empty;
			gridIndividual.DataSource = weights = new BindingList<Weight>(sessionItems?.Select(animal => new Weight
			{
				VisualTag = animal.EarTag,
				WeightValue = animal.Weight
			}).ToList() ?? new List<Weight>());
			// Rows arrive pre-filled here, so the count label is refreshed before the form is
			// shown.
			TagCounter();
			Preparation();
		}

		public frmAddWeight(List<Awr300Weight> awrWeights)
		{
			InitializeComponent();
			var awrweightitem = awrWeights != null ? awrWeights.FirstOrDefault() : null;
			// The first record's date is used only if every record shares that calendar date. For
			// example, readings taken on two different days fall back to today.
			dtpWeight.Value = awrweightitem != null && awrWeights.All(item => item.TimeStamp.Date == awrweightitem.TimeStamp.Date)
				? awrweightitem.TimeStamp.Date
				: DateTime.Today;
			gridIndividual.DataSource = weights = new BindingList<Weight>(awrWeights?.Select(animal => new Weight(animal.Eartag)
			{
				WeightValue = animal.Weight
			}).ToList() ?? new List<Weight>());
			TagCounter();
			Preparation();
		}

		#region . Public Properties .

		public WeightEvent WeightEvent { get; set; }

		#endregion

		#region . Preparation .

		/// <summary>
		/// Backs the grid rows, counter, validation and save. Rows with an empty VisualTag are
		/// placeholders, and the counter, duplicate check, summary and save all skip them.
		/// </summary>
		private BindingList<Weight> weights;

		// ReSharper disable once ConvertToConstant.Local
		private bool validating;

		/// <summary>
		/// Must run after InitializeComponent, because it registers the designer's panels under the
		/// Page indices.
		/// </summary>
		private void Preparation()
		{
			SetHeader("Add Weights");
			validating = false;
			btnAddAnimal.LoadImages(Size24x24.Normal.Add, Size24x24.Hot.Add);
			btnClear.LoadImages(Size24x24.Normal.Clear, Size24x24.Hot.Clear);
			wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
			wizard.AddPanel(Page.Animals, pnlAnimals);
			wizard.AddPanel(Page.Notes, pnlNotes);
			wizard.AddPanel(Page.Summary, pnlSummary);
			ActiveControl = dtpWeight;
		}

		#endregion

		/// <summary>
		/// OnWizardAfterNavigation switches on the literals 0 to 3 rather than these constants, so
		/// the two must stay in step.
		/// </summary>
		private static class Page
		{
			public const int BasicDetails = 0;
			public const int Animals = 1;
			public const int Notes = 2;
			public const int Summary = 3;
		}

		/// <summary>
		/// Grid errors are counted by group: group 1 holds tag-format errors and group 2 holds
		/// zero-weight errors, matching the groups ValidateIndividual records. Blank tags are
		/// excluded from the duplicate check. A tag that appears in three rows yields one message
		/// reporting 3.
		/// </summary>
		private bool ValidationAnimals()
		{
			ClearErrors(Page.Animals);
			if (weights.Count == 0 || weights.All(item => item.VisualTag.Empty()))
			{
				AddError(Page.Animals, new ValidationItem("Please add at least one animal"));
			}
			int errors = gridIndividual.CountErrors(1, "Errors");
			if (errors > 0)
			{
				AddError(Page.Animals, new ValidationItem(string.Format("There are {0} ear tags formatted incorrectly", errors), 1));
			}
			int weighterrors = gridIndividual.CountErrors(2, "Errors");
			if (weighterrors > 0)
			{
				AddError(Page.Animals, new ValidationItem(string.Format("There are {0} weights that cannot zero", weighterrors)));
			}
			var duplicates = weights.Where(item => !item.VisualTag.Empty()).GroupBy(item => item.VisualTag).Where(g => g.Count() > 1).ToList();
			duplicates.ForEach(duplicate =>
			{
				AddError(Page.Animals, new ValidationItem(string.Format("Eartag {0} appears in the tag list {1} times", duplicate.Key, duplicate.Count())));
			});
			return CheckValidation(Page.Animals);
		}

		/// <summary>
		/// A null list does nothing. This method does not refresh the count label.
		/// </summary>
		public void AddTags(List<string> tags)
		{
			if (tags == null)
			{
				return;
			}
			if (weights.Count == 1 && weights.First().VisualTag.Empty())
			{
				weights.Clear();
			}
			foreach (string tag in tags)
			{
				Weight weight = new Weight(tag);
				weights.Add(weight);
				ValidateIndividual(weight);
			}
		}

		/// <summary>
		/// Counts and averages tagged rows only. For example, rows of 40 kg and 45 kg plus a blank
		/// row give "2 sheep - average 42.50 kg". With no tagged rows the label shows N/A instead
		/// of dividing by zero.
		/// </summary>
		public void TagCounter()
		{
			int count = weights.Count(item => !item.VisualTag.Empty());
			decimal total = weights.Where(item => !item.VisualTag.Empty()).Sum(item => item.WeightValue);
			lblCount.Text = $"{count} sheep - average {(count == 0 ? "N/A" : $"{(total / count):#0.00} kg")}";
		}

		private void ValidateIndividual(Weight row)
		{
			// Finds the grid row bound to this Weight. First throws if no such row exists, so the
			// item must already be in `weights`.
			ValidateIndividual(gridIndividual.Rows.First(item => item.ListObject == row));
		}

		private void ValidateIndividual(UltraGridRow row)
		{
			try
			{
				validating = true;
				Weight item = (Weight)row.ListObject;
				gridIndividual.RemoveTip(row, "Errors");
				// A blank tag skips every check, so placeholder rows never carry errors. The
				// zero-weight check applies only to tagged rows.
				if (item.VisualTag != string.Empty)
				{
					TagData tagdata = TagParser.ParseTag(item.VisualTag);
					if (tagdata.IsFormatted)
					{
						// A tag the parser recognises is rewritten into the parser's display form.
						item.VisualTag = tagdata.Wysiwyg;
					}
					else
					{
						// Error group 1 is what ValidationAnimals counts as format errors.
						gridIndividual.AddError(row, 1, "Invalid format should be UKNNNNNNNNNNNN", 1, "Errors");
					}
					if (item.WeightValue == decimal.Zero)
					{
						gridIndividual.AddError(row, 0, "Weight cannot be zero", 2, "Errors");
					}
				}
			}
			finally
			{
				validating = false;
			}
		}

		/// <summary>
		/// One GUID in "N" format (32 hex digits, no hyphens) links every saved weight to the
		/// event. Commit is reached only after the event is written, so an exception before that
		/// point leaves the using block without committing.
		/// </summary>
		protected override void Save()
		{
			Status = "Preparing Save";
			string groupId = Guid.NewGuid().ToString("N");
			using (PhsConnection connection = Farm.Connection.DbConnection)
			{
				connection.Open(true);
				List<Weight> weighters = weights.Where(item => !item.VisualTag.Empty()).ToList();
				ProgressStart(weighters.Count);
				foreach (Weight weighter in weighters)
				{
					// A tag with no existing animal creates a new animal. The animal is updated
					// before its weight row is written.
					weighter.Animal = AnimalFactory.Load(weighter.VisualTag) ?? new Animal(weighter.VisualTag);
					weighter.Animal.Update();
					weighter.WeightDate = dtpWeight.Value;
					weighter.Reference = txtReference.Text;
					weighter.GroupId = groupId;
					weighter.Update();
					weighter.Animal.ReSync();
					ProgressOne();
				}
				ProgressEnd();
				WeightEvent = new WeightEvent
				{
					EventDate = dtpWeight.Value,
					GroupId = groupId,
					Qty = weighters.Count,
					Notes = pnlNotes.Text,
					TagStorage = TagStorage.None,
					Reference = txtReference.Text,
					WeightMinimum = weighters.Min(item => item.WeightValue),
					WeightMaximum = weighters.Max(item => item.WeightValue),
					WeightTotal = weighters.Sum(item => item.WeightValue),
				};
				WeightEvent.Update();
				connection.Commit();
			}
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			// F4 adds a row only while the Animals page is showing.
			if (e.KeyCode == Keys.F4 && wizard.Current == Page.Animals)
			{
				AddAnimal();
			}
		}

		protected override void OnWizardValidation(WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);
			if (e.Index == Page.Animals)
			{
				e.Passed = ValidationAnimals();
			}
		}

		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);
			switch (e.Index)
			{
				case 0:
					ReSizeForm(384);
					ActiveControl = dtpWeight;
					break;
				case 1:
					// Math.Max(384, 240) is 384, so every page uses the same width.
					ReSizeForm(Math.Max(384, 240));
					break;
				case 2:
					ReSizeForm(384);
					ActiveControl = pnlNotes;
					break;
				case 3:
					ReSizeForm(384);
					// Only tagged rows feed the summary's count, average and maximum.
					List<Weight> tagged = weights.Where(item => !item.VisualTag.Empty()).ToList();
					summaryBox.Fill(tagged.Count,
						"Date: " + dtpWeight.ShortDate,
						"Avg: " + tagged.Average(item => item.WeightValue).ToString("#,##0.00") + " kg",
						"Max: " + tagged.Max(item => item.WeightValue).ToString("#,##0.00") + " kg");
					break;
			}
		}

		/// <summary>
		/// Appends a blank row, focuses its VisualTag cell and opens it for editing.
		/// </summary>
		private void AddAnimal()
		{
			weights.Add(new Weight());
			gridIndividual.ActiveCell = gridIndividual.Rows.Last().Cells["VisualTag"];
			gridIndividual.PerformAction(UltraGridAction.EnterEditMode);
			TagCounter();
		}

		/// <summary>
		/// Returns No when the list is empty and Yes when only blank rows were cleared without
		/// asking. Otherwise it returns the user's answer. Button_ReadComplete aborts only on
		/// Cancel, so answering No keeps the existing rows and appends the new reads after them.
		/// </summary>
		private DialogResult ClearAnimals()
		{
			if (!weights.Any())
			{
				return DialogResult.No;
			}
			if (weights.All(item => item.VisualTag == string.Empty))
			{
				weights.Clear();
				return DialogResult.Yes;
			}
			DialogResult result = PhsMessageDialog.Show("Clear Animals",
				"Would you like to clear the current list of animals",
				MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (result != DialogResult.Yes)
			{
				return result;
			}
			weights.Clear();
			TagCounter();
			return result;
		}

		private void btnAddAnimal_Click(object sender, EventArgs e)
		{
			AddAnimal();
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			ClearAnimals();
		}

		/// <summary>
		/// Shared by the range, CSV, EID, find-animal and batch buttons. Each read item becomes a
		/// validated row carrying its weight.
		/// </summary>
		private void Button_ReadComplete(object sender, ReadCompleteEventArgs e)
		{
			if (ClearAnimals() == DialogResult.Cancel)
			{
				return;
			}
			foreach (ReadItem item in e.ReadItems)
			{
				Weight weight = new Weight(item.EarTag) { WeightValue = item.Weight };
				weights.Add(weight);
				ValidateIndividual(weight);
			}
			TagCounter();
		}

		#region . Animal grid methods .

		private void gridIndividual_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Columns are shown in the order Errors, VisualTag, WeightValue, Remove. The weight
			// column uses a decimal editor with a fixed width of 75.
			UltraGridBand band = e.Layout.Bands[0];
			band.AddColumnErrors();
			band.AddColumnRemove();
			band.ColumnsShowInOrder("Errors", "VisualTag", "WeightValue", "Remove");
			band.Columns["WeightValue"].EditorComponent = band.CreateDecimalEditor();
			band.Columns["WeightValue"].StaticWidth(75);
			band.Columns["WeightValue"].Header.Caption = "Weight";
			band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Left, "VisualTag");
			band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Right, "WeightValue");
			// Header clicks are set to Select, which replaces the designer's multi-column sort,
			// and column moving and swapping are turned off.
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
				Weight row = (Weight)e.Cell.Row.ListObject;
				// Blank rows are removed without asking. Tagged rows are removed only after the
				// user confirms.
				if (row.VisualTag.Empty() || PhsMessageDialog.Show("Remove",
					"Are you sure you want to remove animal " + row.VisualTag + "?",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					weights.Remove(row);
					TagCounter();
				}
			}
		}

		private void gridIndividual_AfterExitEditMode(object sender, EventArgs e)
		{
			if (gridIndividual.ActiveCell == null)
			{
				return;
			}
			// Only edits to the tag or weight columns trigger revalidation, but the counter is
			// refreshed after any edit.
			switch (gridIndividual.ActiveCell.Column.Key)
			{
				case "VisualTag":
				case "WeightValue":
					if (!validating)
					{
						ValidateIndividual(gridIndividual.ActiveCell.Row);
					}
					break;
			}
			TagCounter();
		}

		/// <summary>
		/// Forwards KeyUp from the date and reference editors to the base form's NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		#endregion
	}
}
