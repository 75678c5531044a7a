/*
 * Imports a CTS on-holding CSV file into the farm database through a two-page wizard. On the
 * Location page the user must pick a location that is tied to a holding. Moving to Summary reads
 * the file, builds animal and event records for that location and shows their counts; a failed
 * read or any warning keeps the user on Location. Save then writes the animals, then the events,
 * then resyncs the animals, all on one connection with a single commit. The animal and event lists
 * are null until a read succeeds, and Save treats a null list as empty.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Db;
using static RalveLia.Data.Settings;
using RalveLia.Data.WebServices.Cts;
using Farm = RalveLia.Data.Db.Farm;

#endregion

namespace RalveLia.Cattle.AnimalItems
{
	public class frmCtsOnlineImport : WizardForm
	{
		/// <summary>
		/// Path of the CSV file given by the caller; it is read again on every move to Summary.
		/// </summary>
		private readonly string filename;

		/// <summary>
		/// Filled through the out parameter of CreateRecords; a failed read leaves whatever an
		/// earlier successful read set.
		/// </summary>
		private List<Animal> animals;
		private List<Event> events;

		#region Constructors

		/// <summary>
		/// Each panel is registered under its Page constant, so the validation and navigation
		/// handlers can match on the same indexes.
		/// </summary>
		public frmCtsOnlineImport(string filename)
		{
			this.InitializeComponent();

			this.filename = filename;

			this.SetHeader("CTS On Holding Import");
			this.wizard.AddPanel(Page.Location, this.pnlLocation);
			this.wizard.AddPanel(Page.Summary, this.pnlSummary);

			this.PageCounterVisible(false);
		}

		#endregion

		#region Validation Methods

		/// <summary>
		/// Old errors are cleared first so that a problem the user has since fixed no longer blocks
		/// the page.
		/// </summary>
		private bool ValidationLocation()
		{
			base.ClearErrors(Page.Location);

			this.Location_Validation();

			return base.CheckValidation(Page.Location);
		}

		#endregion

		#region Save Methods

		protected override void Save()
		{
			this.Status = "Preparing Save";

			// Animals are updated and then re-synced in the loops below, but they are counted only
			// once in this total.
			this.ProgressStart((this.animals?.Count ?? 0) + this.events?.Count ?? 0);

			// The updates and resyncs below share this one connection, so the single Commit at the
			// end covers them all.
			using (var connection = Farm.Connection.DbConnection)
			{
				connection.Open(true);

				this.Status = "Creating Animals";

				foreach (var item in this.animals ?? new List<Animal>())
				{
					item.Update();

					this.ProgressOne();
				}

				foreach (var item in this.events ?? new List<Event>())
				{
					item.Update();

					this.ProgressOne();
				}

				// This runs only after every animal and event has been updated on the open
				// connection.
				foreach (var animal in this.animals ?? new List<Animal>())
				{
					animal.ReSync();

					this.ProgressOne();
				}

				// Commit is reached only if every update above succeeds; an exception skips it.
				connection.Commit();
			}

			this.ProgressEnd();
		}

		#endregion

		#region Event Processing

		protected override void OnWizardValidation(WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);

			// Only the Location page has rules. The Summary page always passes.
			if (e.Index == Page.Location)
				e.Passed = this.ValidationLocation();
		}

		protected override void OnWizardBeforeNavigation(WizardBeforeNavigationEventArgs e)
		{
			base.OnWizardBeforeNavigation(e);

			if (e.NextPage == Page.Summary)
			{
				this.Status = "Reading Import File";

				// The file is read again each time the user moves to Summary, so the animal and
				// event lists are replaced rather than added to.
				var file = CtsOnHolding.ReadCsv(this.filename, string.Empty, out var warnings);

				// Any warning blocks the Summary page, even when the file itself was returned.
				if (file != null && warnings.Empty())
				{
					this.Status = $"Importing into {Software.Product.Name}";

					// Both lists are replaced here, and each record is tied to the location chosen
					// on the first page.
					file.CreateRecords(this.ddLocation.LocationId, out this.animals, out this.events);

					this.Status = string.Empty;

					// If the list is null, the male and female counts show blank. Animals that are
					// neither male nor female add to the total but to neither line.
					this.boxCattle.Fill(this.animals?.Count ?? 0,
					                    $"Male: {this.animals?.Count(item => item.IsMale())}",
					                    $"Female: {this.animals?.Count(item => item.IsFemale())}",
					                    $"Born On Farm: {this.events?.Count(item => item.EventType.Equals(Data.Cattle.Enums.EventType.Birth)) ?? 0}");
				}
				else
				{
					// Cancelling the move keeps the user on the Location page.
					e.Cancel = true;

					this.NotifyError("We've not been able to read the selected file" + Environment.NewLine +
					                 "This may be because:" + Environment.NewLine +
					                 "  • It isn't a CTS formatted file" + Environment.NewLine +
					                 "  • The file is currently open in other software" + Environment.NewLine +
					                 "  • The file has been corrupted by Microsoft Excel");
				}
			}
		}

		#endregion

		#region Event Processing

		// Validation Methods

		/// <summary>
		/// Required - select valid Location
		/// </summary>
		private void ddLocation_Validating(object sender, CancelEventArgs e)
		{
			// Runs the same rule as the Next button, so the error shows as soon as focus leaves
			// the drop-down.
			this.Location_Validation();
		}

		#endregion

		#region Misc Methods

		/// <summary>
		/// Only one error is set for the drop-down at a time. An empty selection gives the
		/// missing-location message; a selected location whose HoldingId is -1 gives the no-holding
		/// message instead.
		/// </summary>
		private void Location_Validation()
		{
			this.ClearError(Page.Location, this.ddLocation);

			if (this.ddLocation.Empty)
				this.AddError(Page.Location, ValidationMessage.MissingSelect("Location", Page.Location), this.ddLocation, this.lblLocation);
			else if (this.ddLocation.HoldingId.Equals(-1))
				this.AddError(Page.Location, new ValidationItem("The selected location is not associated with a holding", Page.Location), this.ddLocation, this.lblLocation);
		}

		/// <summary>
		/// Passes key-up events from the drop-down on to NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}

		#endregion

		#region Designer Methods

		private System.ComponentModel.IContainer components = null;
		private UltraPanel pnlLocation;
		private LocationDropDown ddLocation;
		private UltraLabel lblLocation;
		private UltraPanel ultraPanel1;
		private DialogSectionHeader dialogSectionHeader3;
		private UltraPanel pnlSummary;
		private SummaryBox boxCattle;
		private DialogSectionHeader dialogSectionHeader2;
		private UltraPanel ultraPanel2;
		private DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both page panels sit in the same 380 by 416 area at y 48, and the Summary panel starts
		/// hidden. The SetChildIndex calls run in order, so pnlButtons ends up at the front.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCtsOnlineImport));
			this.pnlLocation = new UltraPanel();
			this.ultraPanel1 = new UltraPanel();
			this.ddLocation = new LocationDropDown();
			this.lblLocation = new UltraLabel();
			this.dialogSectionHeader3 = new DialogSectionHeader();
			this.ultraPanel2 = new UltraPanel();
			this.dialogSectionHeader1 = new DialogSectionHeader();
			this.pnlSummary = new UltraPanel();
			this.boxCattle = new SummaryBox();
			this.dialogSectionHeader2 = new DialogSectionHeader();
			this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlLocation.ClientArea.SuspendLayout();
			this.pnlLocation.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.SuspendLayout();
			//
			// pnlButtons
			//
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Size = new System.Drawing.Size(380, 48);
			this.pnlButtons.StyleSetName = "Configuration";
			//
			// pnlLocation
			//
			this.pnlLocation.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlLocation.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlLocation.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlLocation.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlLocation.Location = new System.Drawing.Point(0, 48);
			this.pnlLocation.Name = "pnlLocation";
			this.pnlLocation.Size = new System.Drawing.Size(380, 416);
			this.pnlLocation.StyleSetName = "DialogPanel";
			this.pnlLocation.TabIndex = 680;
			this.pnlLocation.Tag = "1";
			//
			// ultraPanel1
			//
			//
			// ultraPanel1.ClientArea
			//
			this.ultraPanel1.ClientArea.Controls.Add(this.ddLocation);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblLocation);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 240);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(380, 41);
			this.ultraPanel1.StyleSetName = "DialogPanel";
			this.ultraPanel1.TabIndex = 678;
			//
			// ddLocation
			//
			this.ddLocation.FilterCategory = LocationFilterCategory.Holding;
			this.ddLocation.Location = new System.Drawing.Point(128, 9);
			this.ddLocation.Name = "ddLocation";
			this.ddLocation.Size = new System.Drawing.Size(232, 23);
			this.ddLocation.TabIndex = 1;
			this.ddLocation.KeyUp += this.OnNavigateControl;
			this.ddLocation.Validating += this.ddLocation_Validating;
			//
			// lblLocation
			//
			this.lblLocation.Location = new System.Drawing.Point(8, 8);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(112, 23);
			this.lblLocation.StyleSetName = "MandatoryLabel";
			this.lblLocation.TabIndex = 675;
			this.lblLocation.Text = "Location:";
			//
			// dialogSectionHeader3
			//
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 216);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(380, 24);
			this.dialogSectionHeader3.TabIndex = 652;
			this.dialogSectionHeader3.Title = "Location";
			//
			// ultraPanel2
			//
			//
			// ultraPanel2.ClientArea
			//
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(380, 192);
			this.ultraPanel2.StyleSetName = "DialogPanel";
			this.ultraPanel2.TabIndex = 680;
			//
			// dialogSectionHeader1
			//
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(380, 24);
			this.dialogSectionHeader1.TabIndex = 679;
			this.dialogSectionHeader1.Title = "Important";
			//
			// pnlSummary
			//
			//
			// pnlSummary.ClientArea
			//
			this.pnlSummary.ClientArea.Controls.Add(this.boxCattle);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(380, 416);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 681;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			//
			// boxCattle
			//
			this.boxCattle.Dock = System.Windows.Forms.DockStyle.Top;
			this.boxCattle.Location = new System.Drawing.Point(0, 24);
			this.boxCattle.Name = "boxCattle";
			this.boxCattle.QtyFontSize = 20F;
			this.boxCattle.Size = new System.Drawing.Size(380, 87);
			this.boxCattle.TabIndex = 653;
			//
			// dialogSectionHeader2
			//
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(380, 24);
			this.dialogSectionHeader2.TabIndex = 652;
			this.dialogSectionHeader2.Title = "Summary";
			//
			// ultraFormattedLinkLabel2
			//
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int) (255)), ((int) (255)), ((int) (170)));
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.ItalicAsString = "False";
			appearance1.FontData.Name = "Arial";
			appearance1.FontData.SizeInPoints = 9.75F;
			appearance1.FontData.StrikeoutAsString = "False";
			appearance1.FontData.UnderlineAsString = "False";
			appearance1.TextVAlignAsString = "Top";
			this.ultraFormattedLinkLabel2.Appearance = appearance1;
			this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 0);
			this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
			this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(8, 0);
			this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(380, 192);
			this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
			this.ultraFormattedLinkLabel2.TabIndex = 656;
			this.ultraFormattedLinkLabel2.TabStop = true;
			this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
			//
			// frmCtsOnlineImport
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(380, 511);
			this.Controls.Add(this.pnlLocation);
			this.Controls.Add(this.pnlSummary);
			this.Name = "frmCtsOnlineImport";
			this.Text = "CTS On Holding Import";
			this.Theme = Theme.Serenity;
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlLocation, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlLocation.ClientArea.ResumeLayout(false);
			this.pnlLocation.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		#region Page Class

		/// <summary>
		/// These values are the page indexes passed to AddPanel and compared against the wizard's
		/// page numbers.
		/// </summary>
		private static class Page
		{
			/// <summary>
			/// These must match the order and indexes passed to AddPanel in the constructor.
			/// </summary>
			public const int Location = 0;
			public const int Summary = 1;
		}

		#endregion
	}
}
