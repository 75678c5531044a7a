/*
 * Toolbar button that picks a file, opens an import dialog on it and forwards the imported items
 * through ReadComplete. The Boolean properties are designer-settable switches, copied one by one
 * into the import dialog's DisplayColumns on each click just before it is shown, so a change only
 * affects later clicks. Cancelling either dialog, or an import that leaves ReadItems null, raises
 * nothing.
 */
using System;
using System.ComponentModel;
using RalveLia.Sheep.CsvItems;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;

namespace RalveLia.Sheep.Controls.Buttons
{
	public class CsvButton : ToolbarButton
	{
		#region Constructor

		public CsvButton()
		{
			InitializeComponent();
			// In the designer the constructor returns early, so the spreadsheet image is only
			// loaded at run time.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				return;
			}
			this.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Normal.Spreadsheet);
		}

		#endregion

		#region Events

		public event ReadCompleteEventHandler ReadComplete;

		#endregion

		#region Properties

		#region DisplayColumns

		/// <summary>
		/// RemoveButton is the only switch that starts true; its initializer and DefaultValue must
		/// agree, or the designer will write or skip the wrong value.
		/// </summary>
		[DefaultValue(true)]
		public Boolean RemoveButton { get; set; } = true;

		[DefaultValue(false)]
		public Boolean Weight { get; set; }

		[DefaultValue(false)]
		public Boolean ScanQty { get; set; }

		[DefaultValue(false)]
		public Boolean Score { get; set; }

		[DefaultValue(false)]
		public Boolean SprayNumber { get; set; }

		[DefaultValue(false)]
		public Boolean ManagementTag { get; set; }

		[DefaultValue(false)]
		public Boolean Breed { get; set; }

		[DefaultValue(false)]
		public Boolean DateOfBirth { get; set; }

		[DefaultValue(false)]
		public Boolean Gender { get; set; }

		[DefaultValue(false)]
		public Boolean Sire { get; set; }

		[DefaultValue(false)]
		public Boolean GeneticDam { get; set; }

		[DefaultValue(false)]
		public Boolean Colour { get; set; }

		[DefaultValue(false)]
		public Boolean QtyLive { get; set; }

		[DefaultValue(false)]
		public Boolean QtyDead { get; set; }

		[DefaultValue(false)]
		public Boolean Notes { get; set; }

		[DefaultValue(false)]
		public Boolean FindButton { get; set; }

		#endregion

		#endregion

		#region Controls Events

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			// The filter has two entries, one combining the four listed extensions and a
			// catch-all. Both dialogs are disposed when the method leaves, including through the
			// early return below.
			using (var @dialog = new System.Windows.Forms.OpenFileDialog() { Title = @"Import CSV", Filter = @"Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*" })
			{
				if (@dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					using (var @frm = new frmImportCsv(@dialog.FileName))
					{
						// A new display switch needs both a property above and an assignment in
						// this block; nothing copies them automatically.
						@frm.DisplayColumns.Weight = this.Weight;
						@frm.DisplayColumns.ScanQty = this.ScanQty;
						@frm.DisplayColumns.Score = this.Score;
						@frm.DisplayColumns.SprayNumber = this.SprayNumber;
						@frm.DisplayColumns.ManagementTag = this.ManagementTag;
						@frm.DisplayColumns.Breed = this.Breed;
						@frm.DisplayColumns.DateOfBirth = this.DateOfBirth;
						@frm.DisplayColumns.Gender = this.Gender;
						@frm.DisplayColumns.Sire = this.Sire;
						@frm.DisplayColumns.GeneticDam = this.GeneticDam;
						@frm.DisplayColumns.Colour = this.Colour;
						@frm.DisplayColumns.QtyLive = this.QtyLive;
						@frm.DisplayColumns.QtyDead = this.QtyDead;
						@frm.DisplayColumns.Notes = this.Notes;
						@frm.DisplayColumns.FindButton = this.FindButton;
						@frm.DisplayColumns.RemoveButton = this.RemoveButton;

						// Only an OK result with non-null ReadItems raises the event; an empty
						// list still does.
						if (@frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
						if (@frm.ReadItems != null)
						{
							OnReadComplete(new ReadCompleteEventArgs() { ReadItems = @frm.ReadItems });
						}
					}
				}
			}
		}

		#endregion

		#region Helper Methods

		protected virtual void OnReadComplete(ReadCompleteEventArgs e)
		{
			ReadComplete?.Invoke(this, e);
		}

		#endregion

		#region Component Designer generated code

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
		}

		#endregion
	}
}
