/*
 * A tile that lists four printable reports, each shown as a PrintReportLabel whose Click handler
 * calls a static report creator from the cattle, sheep or medical report namespaces. The
 * constructor builds the labels through InitializeComponent and then sets the tile's key, its
 * header button images and its tooltip. Clicking the header button runs the base Tile handling
 * first and then opens an external web page. The designer code suspends layout on the tile and on
 * pnlContent, adds the labels, and resumes layout in reverse order.
 */
using System;
using ValraLin.Tiler;

namespace RalveLia.Home.Inspection
{
	/// <summary>
	/// Summary description for Fabbl.
	/// </summary>
	public class Fabbl : Tile
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Each label is created and wired to its Click handler in InitializeComponent, and is
		/// added to pnlContent's client area rather than to the tile itself.
		/// </summary>
		private RalveLia.Home.Controls.PrintReportLabel btnMovementBook;
		private RalveLia.Home.Controls.PrintReportLabel btnMedicinePurchaseBook;
		private RalveLia.Home.Controls.PrintReportLabel btnMedicineBook;
		private RalveLia.Home.Controls.PrintReportLabel btnHoldingRegister;

		public Fabbl()
		{
			InitializeComponent();
			key = PanelType.Inspection.Fabbl;

			// OnLoad is not overridden here, so the header button's images and tooltip are applied
			// once, at construction.
			Button(Common.Images.Logos.Normal.Fabbl32x32, Common.Images.Logos.Hot.Fabbl32x32);
			ButtonToolTip("FABBL", "Displays a list of FABBL reports. Click a report to print. Click this button to visit the SAI Global website");
		}

		protected override void OnButtonClick(EventArgs e)
		{
			// The base call comes first, so whatever Tile does for a header click happens before
			// the link opens.
			base.OnButtonClick(e);
			ValraLin.Data.Net.Internet.OpenLink("http://www.saiglobal.com/Assurance/farm-assurance/FABBL-beef-lamb.htm");
		}

		private void btnMovementBook_Click(object sender, EventArgs e)
		{
			RalveLia.Cattle.Reports.Create.MovementBook();
		}

		private void btnHoldingRegister_Click(object sender, EventArgs e)
		{
			RalveLia.Sheep.Reports.Create.HoldingRegister();
		}

		private void btnMedicineBook_Click(object sender, EventArgs e)
		{
			Medical.Reports.Create.MedicineBook();
		}

		private void btnMedicinePurchaseBook_Click(object sender, EventArgs e)
		{
			Medical.Reports.Create.MedicinePurchaseBook();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so in this class it stays null and
			// only base.Dispose does any work.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fabbl));
			this.btnMovementBook = new RalveLia.Home.Controls.PrintReportLabel();
			this.btnMedicinePurchaseBook = new RalveLia.Home.Controls.PrintReportLabel();
			this.btnMedicineBook = new RalveLia.Home.Controls.PrintReportLabel();
			this.btnHoldingRegister = new RalveLia.Home.Controls.PrintReportLabel();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContent.ClientArea
			// 
			this.pnlContent.ClientArea.Controls.Add(this.btnMovementBook);
			this.pnlContent.ClientArea.Controls.Add(this.btnMedicinePurchaseBook);
			this.pnlContent.ClientArea.Controls.Add(this.btnMedicineBook);
			this.pnlContent.ClientArea.Controls.Add(this.btnHoldingRegister);
			this.pnlContent.Size = new System.Drawing.Size(328, 167);
			// 
			// btnMovementBook
			// 
			this.btnMovementBook.Description = "Official cattle movement report";
			this.btnMovementBook.Location = new System.Drawing.Point(56, 32);
			this.btnMovementBook.Name = "btnMovementBook";
			this.btnMovementBook.ReportName = "Cattle Movement Book";
			this.btnMovementBook.Size = new System.Drawing.Size(264, 32);
			this.btnMovementBook.TabIndex = 17;
			this.btnMovementBook.TabStop = true;
			this.btnMovementBook.Value = resources.GetString("btnMovementBook.Value");
			this.btnMovementBook.Click += new System.EventHandler(this.btnMovementBook_Click);
			// 
			// btnMedicinePurchaseBook
			// 
			this.btnMedicinePurchaseBook.Description = "Record of all medicine purchases";
			this.btnMedicinePurchaseBook.Location = new System.Drawing.Point(56, 128);
			this.btnMedicinePurchaseBook.Name = "btnMedicinePurchaseBook";
			this.btnMedicinePurchaseBook.ReportName = "Medicine Purchase Book";
			this.btnMedicinePurchaseBook.Size = new System.Drawing.Size(264, 32);
			this.btnMedicinePurchaseBook.TabIndex = 20;
			this.btnMedicinePurchaseBook.TabStop = true;
			this.btnMedicinePurchaseBook.Value = resources.GetString("btnMedicinePurchaseBook.Value");
			this.btnMedicinePurchaseBook.Click += new System.EventHandler(this.btnMedicinePurchaseBook_Click);
			// 
			// btnMedicineBook
			// 
			this.btnMedicineBook.Description = "Record of all medical treatments";
			this.btnMedicineBook.Location = new System.Drawing.Point(56, 96);
			this.btnMedicineBook.Name = "btnMedicineBook";
			this.btnMedicineBook.ReportName = "Medicine Book";
			this.btnMedicineBook.Size = new System.Drawing.Size(264, 32);
			this.btnMedicineBook.TabIndex = 19;
			this.btnMedicineBook.TabStop = true;
			this.btnMedicineBook.Value = resources.GetString("btnMedicineBook.Value");
			this.btnMedicineBook.Click += new System.EventHandler(this.btnMedicineBook_Click);
			// 
			// btnHoldingRegister
			// 
			this.btnHoldingRegister.Description = "Official sheep report";
			this.btnHoldingRegister.Location = new System.Drawing.Point(56, 64);
			this.btnHoldingRegister.Name = "btnHoldingRegister";
			this.btnHoldingRegister.ReportName = "Sheep Holding Register";
			this.btnHoldingRegister.Size = new System.Drawing.Size(264, 32);
			this.btnHoldingRegister.TabIndex = 18;
			this.btnHoldingRegister.TabStop = true;
			this.btnHoldingRegister.Value = resources.GetString("btnHoldingRegister.Value");
			this.btnHoldingRegister.Click += new System.EventHandler(this.btnHoldingRegister_Click);
			// 
			// Fabbl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "Fabbl";
			this.Size = new System.Drawing.Size(336, 174);
			this.Title = "Farm Assured British Beef && Lamb (FABBL)";
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
