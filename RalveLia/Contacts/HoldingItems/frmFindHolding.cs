/*
 * Provides a holding search dialog on top of the generic find form, listing Globals.Holdings.
 * Adding opens an add dialog, appends the new holding to that shared list, selects it and sets
 * this form's DialogResult to OK. Editing opens an edit dialog and refreshes the view only when it
 * returns OK. Filtering works on the grid itself, hiding rows whose fields do not contain the
 * typed text.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Forms;
using System;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Common.Images;
using RalveLia.Common.Membership;
using RalveLia.Data.Contacts;

namespace RalveLia.Contacts.HoldingItems
{
	public partial class frmFindHolding : frmFindHoldingGeneric
	{
		public frmFindHolding() : base()
		{
			InitializeComponent();
			allowAdd = true;
			prePopulate = true;
			source = Globals.Holdings;
			SetHeader("Find Holding");
		}

		/// <summary>
		/// Returns null if the user is read-only or cancels the add dialog; otherwise returns the
		/// new holding, also kept in selected.
		/// </summary>
		protected override Holding AddItem()
		{
			if (Authentication.IsReadOnly())
				return null;
			using (frmAddHolding frm = new frmAddHolding())
			{
				if (frm.ShowDialog() != DialogResult.OK)
					return null;
				// The holding is added to the shared list before it is selected, so it also
				// appears in other views of Globals.Holdings.
				Globals.Holdings.Add(frm.Holding);
				selected = frm.Holding;
				DialogResult = DialogResult.OK;
			}
			return selected;
		}

		protected override void EditItem(Holding holding)
		{
			using (frmEditHolding frm = new frmEditHolding(holding))
			{
				if (frm.ShowDialog() == DialogResult.OK)
					UpdateView();
			}
		}

		protected override void FormatGrid(InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];
			band.AddColumnTick();
			band.AddColumnEdit();
			// Hides every column first, so only the six named keys are shown next.
			band.ColumnsHidden(true);
			band.ColumnsHidden(false, new string[] { "Tick", "FormattedHoldingNumber", "HoldingName", "Address1", "Postcode", "Edit" });
			band.Columns["FormattedHoldingNumber"].StaticWidth(90);
			band.Columns["HoldingName"].StaticWidth(140);
			band.Columns["Postcode"].StaticWidth(95);
			band.Columns["Tick"].Header.VisiblePosition = 1;
			band.Columns["FormattedHoldingNumber"].Header.VisiblePosition = 2;
			band.Columns["HoldingName"].Header.VisiblePosition = 3;
			band.Columns["Address1"].Header.VisiblePosition = 4;
			band.Columns["Postcode"].Header.VisiblePosition = 5;
			band.Columns["Edit"].Header.VisiblePosition = 6;
			band.Columns["FormattedHoldingNumber"].Header.Caption = "Holding";
			band.Columns["HoldingName"].Header.Caption = "Name";
			band.ViewOnly();
			e.Layout.Override.AllowColMoving = AllowColMoving.WithinBand;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.WithinBand;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			base.FormatGrid(e);
		}

		/// <summary>
		/// Empty; rows are filtered in OnSearchTextChanged instead.
		/// </summary>
		protected override void Find()
		{
		}

		protected override void OnSearchTextChanged(string strFind)
		{
			foreach (UltraGridRow row in Rows)
			{
				Holding holding = (Holding)row.ListObject;
				// A row stays visible if any of five fields contains the text, ignoring case; for
				// example, "ab1" matches postcode "AB12 3CD". An empty string matches at index 0,
				// so every row is shown.
				if (holding.HoldingNumber.IndexOf(strFind, 0, StringComparison.OrdinalIgnoreCase) >= 0)
					row.Hidden = false;
				else
				if (holding.FormattedHoldingNumber.IndexOf(strFind, 0, StringComparison.OrdinalIgnoreCase) >= 0)
					row.Hidden = false;
				else
				if (holding.HoldingName.IndexOf(strFind, 0, StringComparison.OrdinalIgnoreCase) >= 0)
					row.Hidden = false;
				else
				if (holding.Address1.IndexOf(strFind, 0, StringComparison.OrdinalIgnoreCase) >= 0)
					row.Hidden = false;
				else
				if (holding.Postcode.IndexOf(strFind, 0, StringComparison.OrdinalIgnoreCase) >= 0)
					row.Hidden = false;
				else
					row.Hidden = true;
			}
		}
	}

	/// <summary>
	/// Fixes FindForm to Holding as a named, non-generic base class.
	/// </summary>
	public class frmFindHoldingGeneric : FindForm<Holding>
	{
	}
}
