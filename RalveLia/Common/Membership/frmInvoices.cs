/*
 * Shows invoices in a read-only grid, loading them on a background worker once the dialog is shown
 * and refusing to close while that load runs. The constructor registers named appearances, and the
 * row initializer assigns them to each row according to its payment state. The layout handler adds
 * a computed total column and a status column, sets widths, currency format and captions, and
 * connects the filter strip to the grid. Filter text is applied to the binding view created when
 * loading completes, and clicking a Print cell prints the invoice or, for a fully credited one,
 * optionally its credit note.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Reports;
using RalveLia.Data.FarmServices;
using RalveLia.Data.Membership;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ClickCellEventArgs= Infragistics.Win.UltraWinGrid.ClickCellEventArgs;

namespace RalveLia.Common.Membership
{
	public partial class frmInvoices : BaseDialog
	{
		#region Declarations

		/// <summary>
		/// Filled on the worker thread and read on the UI thread once the worker completes; it
		/// stays null if the connection returns no invoice list.
		/// </summary>
		private List<FmInvoice>				invoices;
		private BindingListView<FmInvoice>	invoicesView;

		#endregion	
		public frmInvoices()
		{
			InitializeComponent();

			SetHeader("Invoices");

			// Appearances are registered by key so gridMain_InitializeRow can look them up by
			// name, so the keys used there must match these strings.
			var paid = gridMain.DisplayLayout.Appearances.Add("PaidStatus");

			paid.FontData.Bold		= DefaultableBoolean.True;
			paid.FontData.SizeInPoints	= 12;
			paid.ForeColor			= Color.Green;
			paid.BackColor			= Color.PaleGreen;
			paid.TextHAlign			= HAlign.Center;

			var credit = gridMain.DisplayLayout.Appearances.Add("CreditStatus");

			credit.FontData.Bold		= DefaultableBoolean.True;
			credit.FontData.SizeInPoints	= 12;
			credit.ForeColor			= Color.White;
			credit.BackColor			= Color.Orange;
			credit.TextHAlign			= HAlign.Center;

			var due = gridMain.DisplayLayout.Appearances.Add("DueStatus");

			due.FontData.Bold		= DefaultableBoolean.True;
			due.FontData.SizeInPoints	= 12;
			due.ForeColor			= Color.White;
			due.BackColor			= Color.Red;			
			due.TextHAlign			= HAlign.Center;

			// Row appearances
			var paidRow = gridMain.DisplayLayout.Appearances.Add("PaidRow");

			paidRow.BackColor = Color.PaleGreen;

			var creditRow = gridMain.DisplayLayout.Appearances.Add("CreditRow");

			creditRow.ForeColor = Color.White;
			creditRow.BackColor = Color.Orange;
			
			
			var dueRow = gridMain.DisplayLayout.Appearances.Add("DueRow");

			dueRow.ForeColor = Color.White;
			dueRow.BackColor = Color.Red;
		}

		#region	Event Processing

		/// <summary>
		/// The load starts only after the form is shown, so the dialog is visible while Status
		/// reads "Loading".
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			Status = "Loading";

			loadWorker.RunWorkerAsync();
		}

		/// <summary>
		/// Cancelling the close while the worker is busy keeps the form alive until
		/// Loader_RunWorkerCompleted has bound the grid.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			if(loadWorker.IsBusy)
			{
				e.Cancel = true;
			}
		}

		#endregion	
		#region EventHandlers
		
		#region Loader
		
		/// <summary>
		/// Runs on the worker thread, so it only fills the field and does not touch controls; an
		/// exception here arrives in Loader_RunWorkerCompleted as e.Error.
		/// </summary>
		private void Loader_DoWork(object sender, DoWorkEventArgs e)
		{
			using(var fmc = new InvoiceConnection())
			{
				fmc.LoadInvoices();

				invoices	= fmc.Invoices?.Invoices?.ToList();
			}
		}

		/// <summary>
		/// Runs on the UI thread after Loader_DoWork. On error the grid is not bound and the header
		/// is left as set in the constructor; Status is cleared in both cases.
		/// </summary>
		private void Loader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if(e.Error != null)
			{
				NotifyError(e.Error);
			}
			else
			{
				// A null list is replaced by an empty one, so the grid and filter view always have
				// a data source after a successful load.
				gridMain.DataSource	= invoicesView = new BindingListView<FmInvoice>(invoices ?? new List<FmInvoice>());

				// The header subtitle is the first line of the first invoice's address, e.g. "12
				// High St" followed by a new line and "Town" gives "12 High St"; a single-line
				// address gives the plain header.
				if(invoices?.Count > 0 && invoices[0].Address.Contains(Environment.NewLine))
				{
					SetHeader("Invoices", invoices[0].Address.Substring(0, invoices[0].Address.IndexOf(Environment.NewLine, StringComparison.Ordinal)));
				}
				else
				{
					SetHeader("Invoices");
				}
			}

			Status	= string.Empty;
		}

		#endregion	
		#region Grid

		/// <summary>
		/// Fired when the data source is bound. TotalAmount and PaymentStatus are unbound columns:
		/// the calc manager fills TotalAmount from its formula, and gridMain_InitializeRow fills
		/// PaymentStatus.
		/// </summary>
		private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Assign the Calculation manager to the grid
			gridMain.CalcManager = GridCalcManager;

			UltraGridBand invBand = e.Layout.Bands[0];

			invBand.AddColumnPrint();

			invBand.Columns.Add("TotalAmount", "");

			invBand.Columns["TotalAmount"].Formula = "[Amount]+[Vat]";

			invBand.Columns.Add("PaymentStatus", "Status");

			invBand.ColumnsShowInOrder("PaymentStatus", "InvoiceDate", "InvoiceNumber", "Description","Amount", "Vat", "TotalAmount", "Print");

			invBand.Columns["PaymentStatus"].StaticWidth(85);
			invBand.Columns["InvoiceDate"].StaticWidth(100);
			invBand.Columns["InvoiceNumber"].StaticWidth(80);

			invBand.Columns["Description"].Width	= 135;

			invBand.Columns["Amount"].StaticWidth(80);
			invBand.Columns["Vat"].StaticWidth(80);
			invBand.Columns["TotalAmount"].StaticWidth(80);
			invBand.Columns["Print"].StaticWidth(24);

			// Currency Format
			var myCultureGb = new CultureInfo("en-GB");

			myCultureGb.NumberFormat.CurrencySymbol = "£"; 

			invBand.Columns["Amount"].FormatInfo	= myCultureGb;
			invBand.Columns["Vat"].FormatInfo		= myCultureGb;
			invBand.Columns["TotalAmount"].FormatInfo = myCultureGb;

			invBand.Columns["Amount"].Format	= "c";
			invBand.Columns["Vat"].Format		= "c";
			invBand.Columns["TotalAmount"].Format = "c";

			// Captions
			invBand.Columns["PaymentStatus"].Header.Caption	= "Status";
			invBand.Columns["InvoiceDate"].Header.Caption	= "Invoice Date";
			invBand.Columns["InvoiceNumber"].Header.Caption	= "Invoice No";
			invBand.Columns["Description"].Header.Caption	= "Description";
			invBand.Columns["Amount"].Header.Caption		= "Amount";
			invBand.Columns["Vat"].Header.Caption			= "VAT";
			invBand.Columns["TotalAmount"].Header.Caption	= "Total";
			invBand.Columns["Print"].Header.Caption			= "";

			invBand.Columns["TotalAmount"].CellAppearance.FontData.Bold		= DefaultableBoolean.True;

			invBand.Columns["Amount"].CellAppearance.TextHAlign = HAlign.Right;
			invBand.Columns["Vat"].CellAppearance.TextHAlign = HAlign.Right;
			invBand.Columns["TotalAmount"].CellAppearance.TextHAlign = HAlign.Right;

			invBand.ViewOnly();

			invBand.Columns["InvoiceDate"].SortIndicator	= SortIndicator.Ascending;
			invBand.Columns["Print"].CellAppearance.Cursor = Cursors.Hand;

			// Style
			e.Layout.AutoFitStyle				= AutoFitStyle.ResizeAllColumns;
			e.Layout.Override.AllowColMoving	= AllowColMoving.NotAllowed;	
			e.Layout.Override.AllowColSwapping	= AllowColSwapping.NotAllowed;
			e.Layout.Override.SelectTypeRow		= SelectType.None;
			e.Layout.Override.SelectTypeCell		= SelectType.None;

			// The strip is attached after the columns exist; filtering is turned off on the two
			// unbound columns added above.
			ftrInvoice.Grid						= gridMain;

			ftrInvoice.DisableFilter(invBand.Columns["PaymentStatus"]);
			ftrInvoice.DisableFilter(invBand.Columns["TotalAmount"]);
		}
		/// <summary>
		/// The checks run in order, so DUE wins over CREDIT. Amount 100, Vat 20, Paid 50,
		/// CreditNote 0: 120 &gt; 50, so DUE. Paid 0, CreditNote 120: not greater, and it equals,
		/// so CREDIT. Paid 130, CreditNote 0: PAID, so an overpayment also counts as paid.
		/// </summary>
		private void gridMain_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			FmInvoice inv	= (FmInvoice)e.Row.ListObject;

			if(inv.Amount + inv.Vat > inv.Paid + inv.CreditNote)
			{
				e.Row.Cells["PaymentStatus"].Value		= "DUE";
				e.Row.CellAppearance					= gridMain.DisplayLayout.Appearances["DueRow"];
				e.Row.Cells["PaymentStatus"].Appearance = gridMain.DisplayLayout.Appearances["DueStatus"];
			}
			else if(inv.Amount + inv.Vat == inv.CreditNote)
			{
				e.Row.Cells["PaymentStatus"].Value		= "CREDIT";
				e.Row.CellAppearance					= gridMain.DisplayLayout.Appearances["CreditRow"];
				e.Row.Cells["PaymentStatus"].Appearance = gridMain.DisplayLayout.Appearances["CreditStatus"];
			}
			else
			{
				e.Row.Cells["PaymentStatus"].Value		= "PAID";
				e.Row.CellAppearance					= gridMain.DisplayLayout.Appearances["PaidRow"];
				e.Row.Cells["PaymentStatus"].Appearance = gridMain.DisplayLayout.Appearances["PaidStatus"];
			}
		}

		/// <summary>
		/// A right-click selects the row under the pointer and makes it active. Other selected rows
		/// are cleared only if this row was not already selected, which keeps an existing multi-row
		/// selection.
		/// </summary>
		private void gridMain_MouseUp(object sender, MouseEventArgs e)
		{
			CyvirenGrid		grid = (CyvirenGrid)sender;

			if(e.Button != MouseButtons.Right)
				return;

			UIElement	element	= grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
		
			if(element == null)
				return;

			UltraGridRow		row	= (UltraGridRow)element.GetContext(typeof(UltraGridRow));

			if(row	== null)
				return;

			if(!row.Selected)
			{
				grid.Selected.Rows.Clear();
			}

			row.Selected	= true;
			grid.ActiveRow	= row;
		}

		/// <summary>
		/// After any sort the selection is cleared and the first row is activated; an empty grid is
		/// left as it is.
		/// </summary>
		private void gridMain_AfterSortChange(object sender, BandEventArgs e)
		{
			UltraGrid	grid	= (UltraGrid)sender;

			if(grid.Rows.Count == 0)		// No Rows
				return;

			grid.Selected.Rows.Clear();

			grid.Rows[0].Activate();
		}

		/// <summary>
		/// Only the Print column reacts. For a fully credited invoice, Yes prints the credit note,
		/// No prints the invoice and Cancel prints nothing.
		/// </summary>
		private void gridMain_ClickCell(object sender, ClickCellEventArgs e)
		{
			if(e.Cell.Column.Key == "Print")
			{
				FmInvoice inv	= (FmInvoice)e.Cell.Row.ListObject;

				if(inv.Amount + inv.Vat == inv.CreditNote)
				{
					switch(CyvirenMessageDialog.Show("Print", "Would you like to print the Credit Note?<br/><br/>If you click 'No' the Invoice will print",
						MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
					{
						case DialogResult.Yes:
							Create.CreditNote(inv);
							break;
						case DialogResult.No:
							Create.Invoice(inv);
							break;
					}

				}
				else
				{
					Create.Invoice(inv);
				}
			}
		}
		
		#endregion	
		#region Filter

		/// <summary>
		/// The strip's filter string is set on the binding view, which filters the rows shown in
		/// the grid.
		/// </summary>
		private void ftrInvoice_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			invoicesView.Filter			= e.FilterString;
		}

		#endregion	
		#endregion	

  

	}
}
