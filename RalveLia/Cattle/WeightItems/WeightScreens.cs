/*
 * Two WinForms dialogs for weight records: one edits a single Weight, the other puts one weight
 * value into every item of a list. frmEditWeight copies the record's date, weight and notes into
 * its controls when it is built. It checks the date against the animal's date of birth when the
 * date box is left and again in Validation. In Save it writes the controls back to the record,
 * then updates it and resyncs the animal inside one opened connection before committing.
 * frmPopulateWeight starts with an empty weight box and in Save sets WeightValue on each list
 * item; both forms forward editor KeyUp events to the base NavigateControl.
 */
using System.Collections.Generic;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Panels;
using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using ValraLin.Validation;
using System.ComponentModel;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.WeightItems
{
	/// <summary>
	/// Edit a Weight Event
	/// </summary>
	public class frmEditWeight : EditTabForm
	{
		private IContainer components;
		private UltraTabPageControl ultraTabPageControl3;
		private Panel panel8;
		private DateEditor dtpWeight;
		private UltraLabel lblWeightDate;
		private DialogSectionHeader hdrPedigree;
		private NotesDouble pnlNotes;
		private PaddedEditor numWeight;
		private UltraLabel ultraLabel41;

		/// <summary>
		/// Creates a new Weight Edit screen
		/// </summary>
		/// <param name="weight">The record to be edited</param>
		public frmEditWeight(Weight weight)
		{
			InitializeComponent();

			// The record is only read here; nothing is written back until Save.
			this.Weight = weight;

			// The second header part comes from the animal, so the dialog shows which animal the
			// weight belongs to.
			this.SetHeader("View/Edit Weight", weight.Animal.DialogTitle);

			this.dtpWeight.Value = weight.EventDate;
			this.numWeight.Value = weight.Weight;

			pnlNotes.Notes1 = weight.EventNotes;
			pnlNotes.Notes2 = weight.AnimalNotes;

			this.ActiveControl = dtpWeight;
		}

		/// <summary>
		/// The weight being edited
		/// </summary>
		public Weight Weight { get; }

		#region Validation

		/// <summary>
		/// Validation
		/// </summary>
		/// <returns></returns>
		protected override bool Validation()
		{
			// Clear first so errors from a previous attempt don't block a now-valid form.
			ClearAllErrors();

			// This repeats the check done by the Validating handler, so a date the user never
			// tabbed out of is still checked before saving.
			DateWeight_Validation();

			return CheckAllValidation();
		}

		#endregion

		#region Saving

		/// <summary>
		/// Apply changes to record and save to database
		/// </summary>
		protected override void Save()
		{
			this.Status = "Preparing Save";

			// The record is changed before the database work, so a failed save leaves these edits
			// on the in-memory Weight.
			this.Weight.EventDate = dtpWeight.Value;
			this.Weight.Weight = numWeight.Value;

			this.Weight.EventNotes = pnlNotes.Notes1;
			this.Weight.AnimalNotes = pnlNotes.Notes2;

			using (var conn = Farm.Connection.DbConnection)
			{
				conn.Open(true);

				this.Status = "Updating Weight";
				// Update and ReSync run before Commit, so if either throws, Commit is never
				// reached.
				this.Weight.Update();

				// This call runs after Update, so the animal resyncs with the edited weight
				// already applied.
				this.Weight.Animal.ReSync();

				conn.Commit();
			}
		}
		#endregion

		#region Calendar Validation

		private void dtpWeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			DateWeight_Validation();
		}

		/// <summary>
		/// The -1 key must match in ClearError and AddError, or an old date error would never be
		/// removed.
		/// </summary>
		void DateWeight_Validation()
		{
			// Clear first so a corrected date drops the earlier error instead of keeping it.
			ClearError(-1, dtpWeight);

			//Must not be before the date of birth
			if (this.Weight.Animal.DateOfBirth > dtpWeight.Value)
			{
				// Only a birth date strictly later than the weigh date fails: born 10 March and
				// weighed 10 March passes, but weighed 9 March adds the error to both the box and
				// its label.
				AddError(-1, ValidationMessage.DateBefore("Date weighed", "Date of birth"),
					dtpWeight, lblWeightDate);
			}
		}

		#endregion

		#region Navigation

		/// <summary>
		/// Both numWeight and dtpWeight use this as their KeyUp handler.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		#endregion

		#region Designer

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// dtpWeight has AllowNull set to false, so the constructor and Save always deal with a
		/// real date.
		/// </summary>
		private void InitializeComponent()
		{
			UltraTab ultraTab1 = new UltraTab();
			DateButton dateButton1 = new DateButton();
			this.ultraTabPageControl3 = new UltraTabPageControl();
			this.pnlNotes = new NotesDouble();
			this.numWeight = new PaddedEditor();
			this.ultraLabel41 = new UltraLabel();
			this.panel8 = new Panel();
			this.dtpWeight = new DateEditor();
			this.lblWeightDate = new UltraLabel();
			this.hdrPedigree = new DialogSectionHeader();
			this.ultraTabPageControl1.SuspendLayout();
			((ISupportInitialize)(this.tbcTabs)).BeginInit();
			this.tbcTabs.SuspendLayout();
			this.pnlNavButtons.ClientArea.SuspendLayout();
			this.pnlNavButtons.SuspendLayout();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			this.panel8.SuspendLayout();
			((ISupportInitialize)(this.dtpWeight)).BeginInit();
			this.SuspendLayout();
			//
			// ultraTabPageControl1
			//
			this.ultraTabPageControl1.Controls.Add(this.panel8);
			this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
			//
			// tbcTabs
			//
			this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
			this.tbcTabs.TabPageMargins.ForceSerialization = true;
			ultraTab1.Key = "Notes";
			ultraTab1.TabPage = this.ultraTabPageControl3;
			ultraTab1.Text = "Notes";
			this.tbcTabs.Tabs.AddRange(new UltraTab[] { ultraTab1 });
			this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
			this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
			this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
			//
			// btnCancel
			//
			this.btnCancel.DialogResult = DialogResult.Cancel;
			//
			// ultraTabPageControl3
			//
			this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
			this.ultraTabPageControl3.Location = new Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new Size(362, 387);
			//
			// pnlNotes
			//
			this.pnlNotes.Dock = DockStyle.Fill;
			this.pnlNotes.Location = new Point(0, 0);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new Size(362, 387);
			this.pnlNotes.TabIndex = 0;
			this.pnlNotes.Title1 = "Weight notes";
			this.pnlNotes.Title2 = "Animal notes";
			this.pnlNotes.TopVisible = false;
			//
			// numWeight
			//
			this.numWeight.Location = new Point(128, 32);
			this.numWeight.Name = "numWeight";
			this.numWeight.RightText = "kg";
			this.numWeight.Size = new Size(200, 23);
			this.numWeight.TabIndex = 2;
			this.numWeight.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			//
			// ultraLabel41
			//
			this.ultraLabel41.Location = new Point(8, 32);
			this.ultraLabel41.Name = "ultraLabel41";
			this.ultraLabel41.Size = new Size(112, 23);
			this.ultraLabel41.StyleSetName = "OptionalLabel";
			this.ultraLabel41.TabIndex = 651;
			this.ultraLabel41.Text = "Weight:";
			//
			// panel8
			//
			this.panel8.Controls.Add(this.numWeight);
			this.panel8.Controls.Add(this.ultraLabel41);
			this.panel8.Controls.Add(this.dtpWeight);
			this.panel8.Controls.Add(this.lblWeightDate);
			this.panel8.Dock = DockStyle.Top;
			this.panel8.Location = new Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new Size(362, 64);
			this.panel8.TabIndex = 647;
			//
			// dtpWeight
			//
			this.dtpWeight.AllowNull = false;
			this.dtpWeight.AutoSize = false;
			this.dtpWeight.DateButtons.Add(dateButton1);
			this.dtpWeight.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dtpWeight.Location = new Point(128, 8);
			this.dtpWeight.Margin = new Padding(3, 4, 3, 4);
			this.dtpWeight.Name = "dtpWeight";
			this.dtpWeight.NonAutoSizeHeight = 23;
			this.dtpWeight.Size = new Size(200, 23);
			this.dtpWeight.TabIndex = 1;
			this.dtpWeight.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			this.dtpWeight.Validating += new CancelEventHandler(this.dtpWeight_Validating);
			//
			// lblWeightDate
			//
			this.lblWeightDate.Location = new Point(0, 8);
			this.lblWeightDate.Name = "lblWeightDate";
			this.lblWeightDate.Size = new Size(120, 23);
			this.lblWeightDate.StyleSetName = "MandatoryLabel";
			this.lblWeightDate.TabIndex = 587;
			this.lblWeightDate.Text = "Weight Date:";
			//
			// hdrPedigree
			//
			this.hdrPedigree.Dock = DockStyle.Top;
			this.hdrPedigree.Location = new Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new Size(362, 24);
			this.hdrPedigree.TabIndex = 650;
			this.hdrPedigree.Title = "Weight details";
			this.hdrPedigree.TopLine = false;
			//
			// frmEditWeight
			//
			this.AutoScaleDimensions = new SizeF(7F, 16F);
			this.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(366, 510);
			this.Name = "frmEditWeight";
			this.Text = "View/Edit Weight";
			this.ultraTabPageControl1.ResumeLayout(false);
			((ISupportInitialize)(this.tbcTabs)).EndInit();
			this.tbcTabs.ResumeLayout(false);
			this.pnlNavButtons.ClientArea.ResumeLayout(false);
			this.pnlNavButtons.ResumeLayout(false);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((ISupportInitialize)(this.dtpWeight)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}

	#region Populate

	/// <summary>
	/// A Populate Screen for editing multiple weight details at once
	/// </summary>
	public class frmPopulateWeight : EditForm
	{
		/// <summary>
		/// This is the caller's own list, kept by reference, so Save changes the caller's objects
		/// directly.
		/// </summary>
		private readonly BindingList<WeightExtension> sales;

		private IContainer components;
		private UltraPanel ultraPanel1;
		private DialogSectionHeader hdrPedigree;
		private PaddedEditor numWeight;
		private UltraLabel ultraLabel5;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sales">The weights being edited</param>
		public frmPopulateWeight(BindingList<WeightExtension> sales)
		{
			InitializeComponent();

			this.sales = sales;

			this.SetHeader("Populate Weight");

			// The form starts blank so that OK without a value changes nothing.
			numWeight.Clear();
			this.ActiveControl = numWeight;
		}

		#region Saving

		/// <summary>
		/// Save the changes
		/// </summary>
		protected override void Save()
		{
			this.Status = "Updating";

			// An empty box leaves every record unchanged; otherwise every item in the list is
			// overwritten, including ones that already have a weight.
			if (!numWeight.Empty)
			{
				// Only the bound items change here; nothing is written to the database by this
				// form.
				foreach (var item in sales)
					item.WeightValue = numWeight.AsDecimal;
			}
		}

		#endregion

		#region Navigation

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		#endregion

		#region Designer

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// numWeight has AllowNull set to true, so the box can stay blank, which Save treats as
		/// leaving every item as it is.
		/// </summary>
		private void InitializeComponent()
		{
			this.ultraPanel1 = new UltraPanel();
			this.ultraLabel5 = new UltraLabel();
			this.numWeight = new PaddedEditor();
			this.hdrPedigree = new DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			// pnlButtons
			//
			this.pnlButtons.Location = new Point(0, 279);
			this.pnlButtons.Size = new Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			//
			// ultraPanel1
			//
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
			this.ultraPanel1.ClientArea.Controls.Add(this.numWeight);
			this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
			this.ultraPanel1.Location = new Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new Size(368, 232);
			this.ultraPanel1.StyleSetName = "DialogPanel";
			this.ultraPanel1.TabIndex = 1;
			//
			// ultraLabel5
			//
			this.ultraLabel5.Cursor = Cursors.Help;
			this.ultraLabel5.Location = new Point(16, 32);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new Size(104, 23);
			this.ultraLabel5.StyleSetName = "OptionalLabel";
			this.ultraLabel5.TabIndex = 663;
			this.ultraLabel5.Text = "Weight:";
			//
			// numWeight
			//
			this.numWeight.AllowNull = true;
			this.numWeight.Location = new Point(128, 32);
			this.numWeight.Name = "numWeight";
			this.numWeight.RightText = "kg";
			this.numWeight.Size = new Size(200, 23);
			this.numWeight.TabIndex = 1;
			this.numWeight.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			//
			// hdrPedigree
			//
			this.hdrPedigree.Dock = DockStyle.Top;
			this.hdrPedigree.Location = new Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new Size(368, 24);
			this.hdrPedigree.TabIndex = 655;
			this.hdrPedigree.Title = "Fill values";
			//
			// frmPopulateWeight
			//
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(368, 327);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = BaseDialog.MotifType.Dialog;
			this.Name = "frmPopulateWeight";
			this.SaveText = "OK";
			this.Text = "Populate Weights";
			this.Theme = ValraLin.Data.Enums.Theme.Cattle;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}


	#endregion
}
