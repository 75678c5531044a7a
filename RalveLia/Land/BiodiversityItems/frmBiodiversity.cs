/*
 * Lets the user view and edit biodiversity plan lines for one holding at a time. The constructor
 * loads every line once into a shared list. Each holding selection runs LoadHolding, which adds
 * default lines for a holding that has none and binds that holding's lines to the grid. Saving
 * first pushes grid edits into the line objects, then writes every loaded line inside one
 * connection and commit. Saves happen from the Save button, from Ctrl+S and when the form closes;
 * printing reports the current holding's lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using RalveLia.Land.Reports;
using ValraLin;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.BiodiversityItems
{
	/// <summary>
	/// Biodiversity.
	/// </summary>
	public partial class frmBiodiversity : SubForm
	{
		/// <summary>Contains a reference to all Biodiversity lines</summary>
		private readonly List<Data.Land.Biodiversity> lines;

		/// <summary>
		/// Initializes a new instance of the <see cref="frmBiodiversity"/> class
		/// </summary>
		/// <param name="args">Arguments.</param>
		public frmBiodiversity(FormLoadArgs args)
		{
			// Creates the controls, so it must run before any of them, such as mainheader or the
			// buttons, is touched.
			InitializeComponent();

			mainheader.Text = "Farm Biodiversity and Conservation Plan";

			// Load images into buttons
			btnSave.LoadImages(ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);
			btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);

			// The list has to be assigned before a holding is selected, because LoadHolding reads
			// it.
			lines = BiodiversityFactory.LoadAll();
			ddHolding.SelectFirst();
			ddHolding.BackColor = ColourCache.C2Background;
		}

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

		private void LoadHolding()
		{
			// With no holding selected, the id is set to the first global holding, or -1 when
			// there are none, and the method returns without rebinding the grid.
			if (ddHolding.Empty)
			{
				ddHolding.HoldingId = Globals.Holdings.FirstOrDefault()?.HoldingId ?? -1;
				return;
			}

			var hnum = ddHolding.HoldingId;

			// Add new lines if the holding has none
			if (lines.All(item => item.Holding != hnum))
			{
				lines.Add(new Data.Land.Biodiversity(hnum, 0));
				lines.Add(new Data.Land.Biodiversity(hnum, 1));
				lines.Add(new Data.Land.Biodiversity(hnum, 2));
				lines.Add(new Data.Land.Biodiversity(hnum, 3));
				lines.Add(new Data.Land.Biodiversity(hnum, 4));
				lines.Add(new Data.Land.Biodiversity(hnum, 5));
				lines.Add(new Data.Land.Biodiversity(hnum, 6));
				lines.Add(new Data.Land.Biodiversity(hnum, 7));
				lines.Add(new Data.Land.Biodiversity(hnum, 8));
				lines.Add(new Data.Land.Biodiversity(hnum, 9));
				lines.Add(new Data.Land.Biodiversity(hnum, 10));
			}

			// ToList makes a new list, but it holds the same objects as lines, so grid edits
			// change the objects that Save writes. Rows are shown in Habitat order.
			grid.DataSource = new BindingSource { DataSource = lines.Where(item => item.Holding == hnum).OrderBy(item => item.Habitat).ToList() };
		}

		/// <summary>
		/// Save the data
		/// </summary>
		private void Save()
		{
			// Commits the cell being edited into its bound object, so a value still being typed is
			// not lost from the save.
			grid.UpdateData();
			using (var c = Farm.Connection.DbConnection)
			{
				c.Open(true);
				// Every loaded line is written, for all holdings and not only the one on screen.
				foreach (var f in lines)
				{
					f.Update();
				}

				// If any Update throws, Commit is not reached and the using block still disposes
				// the connection.
				c.Commit();
			}
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			// The designer sets KeyPreview, so Ctrl+S reaches the form even when a grid cell has
			// focus.
			if (e.Control && e.KeyCode == Keys.S)
			{
				Save();
				ValraLin.CyvirenMessageDialog.Show("Biodiversity Plan", "Biodiversity plan saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			// Every close writes all lines, and the close cannot be cancelled from here.
			Save();
		}

		/// <summary>
		/// Save button click event handler.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			Save();
			ValraLin.CyvirenMessageDialog.Show("Biodiversity Plan", "Biodiversity plan saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}


		/// <summary>
		/// Print button click event handler.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			// Flushes pending cell edits before the report reads the line objects, using the same
			// filter and order as the grid.
			grid.UpdateData();
			Create.BiodiversityReport(lines
				.Where(item => item.Holding == ddHolding.HoldingId)
				.OrderBy(item => item.Habitat)
				.ToList());
		}

		/// <summary>
		/// InitializeLayout event handler.
		/// </summary>
		private void grid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Get band 0 properties
			var b0 = e.Layout.Bands[0];

			// Hide all columns, then unhide required columns
			b0.ColumnsHidden(true);

			// All columns are hidden first, so only these four are shown. nameof keeps the keys
			// tied to the property names.
			b0.Columns[nameof(Data.Land.Biodiversity.Habitat)].Hidden = false;
			b0.Columns[nameof(Data.Land.Biodiversity.Fields)].Hidden = false;
			b0.Columns[nameof(Data.Land.Biodiversity.ManagementPractices)].Hidden = false;
			b0.Columns[nameof(Data.Land.Biodiversity.SchemesGrants)].Hidden = false;

			// Set column widths
			b0.Columns[nameof(Data.Land.Biodiversity.Habitat)].StaticWidth(140);

			// Set column orders
			b0.Columns[nameof(Data.Land.Biodiversity.Habitat)].Header.VisiblePosition = 1;
			b0.Columns[nameof(Data.Land.Biodiversity.Fields)].Header.VisiblePosition = 2;
			b0.Columns[nameof(Data.Land.Biodiversity.ManagementPractices)].Header.VisiblePosition = 3;
			b0.Columns[nameof(Data.Land.Biodiversity.SchemesGrants)].Header.VisiblePosition = 4;

			b0.Columns[nameof(Data.Land.Biodiversity.ManagementPractices)].Header.Caption = "Management Practices";
			b0.Columns[nameof(Data.Land.Biodiversity.SchemesGrants)].Header.Caption = "Schemes & Grants";

			// A cleared cell stores an empty string rather than null.
			b0.Columns[nameof(Data.Land.Biodiversity.Fields)].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			b0.Columns[nameof(Data.Land.Biodiversity.ManagementPractices)].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			b0.Columns[nameof(Data.Land.Biodiversity.SchemesGrants)].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

			b0.Columns[nameof(Data.Land.Biodiversity.Habitat)].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			b0.Columns[nameof(Data.Land.Biodiversity.Fields)].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			b0.Columns[nameof(Data.Land.Biodiversity.ManagementPractices)].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			b0.Columns[nameof(Data.Land.Biodiversity.SchemesGrants)].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

			b0.Columns[nameof(Data.Land.Biodiversity.Fields)].VertScrollBar = true;
			b0.Columns[nameof(Data.Land.Biodiversity.ManagementPractices)].VertScrollBar = true;
			b0.Columns[nameof(Data.Land.Biodiversity.SchemesGrants)].VertScrollBar = true;

			// Create value lists
			b0.Columns[nameof(Data.Land.Biodiversity.Habitat)].CreateValueList(BiodiversityHabitat.ValuePairs());

			// Habitat column appearance
			b0.Columns[nameof(Data.Land.Biodiversity.Habitat)].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			b0.Columns[nameof(Data.Land.Biodiversity.Habitat)].TabStop = false;
			b0.Columns[nameof(Data.Land.Biodiversity.Habitat)].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
			b0.Columns[nameof(Data.Land.Biodiversity.Habitat)].CellAppearance.BackColor = System.Drawing.Color.Silver;
			b0.Columns[nameof(Data.Land.Biodiversity.Habitat)].CellAppearance.ForeColor = System.Drawing.Color.White;
			b0.Columns[nameof(Data.Land.Biodiversity.Habitat)].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			b0.Columns[nameof(Data.Land.Biodiversity.Habitat)].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;

			// General layout
			e.Layout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			e.Layout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;

			e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			// Tall rows, together with multiline cells and per-column vertical scrollbars, leave
			// room for paragraph-length text.
			e.Layout.Override.DefaultRowHeight = 96;
		}

		/// <summary>
		/// OnValueChanged event handler.
		/// </summary>
		private void ddHolding_ValueChanged(object sender, EventArgs e)
		{
			// Rebuilds the grid for the newly selected holding; edits to the previous holding stay
			// in lines until saved.
			LoadHolding();
		}
	}
}
