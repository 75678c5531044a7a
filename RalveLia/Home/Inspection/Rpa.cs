/*
 * A tile that lists three printable reports: cattle movement book, sheep holding register and
 * medicine book. Each label's Click handler calls a static report creator without changing any
 * settings first. The constructor builds the controls and sets key. OnLoad then applies the header
 * button's images and tooltip after the base load. Clicking the header button runs the base
 * handling and then opens an external web page.
 */
using System;
using ValraLin.Tiler;

namespace RalveLia.Home.Inspection
{
	/// <summary>
	/// Summary description for Rpa.
	/// </summary>
	public class Rpa : Tile
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The labels sit at y 32, 64 and 96, each 32 pixels high. The last one ends at 128, inside
		/// the 135-pixel panel.
		/// </summary>
		private RalveLia.Home.Controls.PrintReportLabel btnMovementBook;
		private RalveLia.Home.Controls.PrintReportLabel btnMedicineBook;
		private RalveLia.Home.Controls.PrintReportLabel btnHoldingRegister;

		public Rpa()
		{
			InitializeComponent();
			key = PanelType.Inspection.Rpa;
		}

		protected override void OnLoad(EventArgs e)
		{
			// The base load runs before the header button is configured.
			base.OnLoad(e);

			Button(Common.Images.Logos.Normal.Rpa32x32, Common.Images.Logos.Hot.Rpa32x32);
			ButtonToolTip("Rural Payment Agency", "Displays a list of reports required by Rural Payment Agency. Click a report to print. Click this button to visit the Rural Payment Agency website.");
		}

		protected override void OnButtonClick(EventArgs e)
		{
			base.OnButtonClick(e);
			ValraLin.Data.Net.Internet.OpenLink("https://www.gov.uk/government/organisations/rural-payments-agency");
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null here, so disposal falls through to base.Dispose.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpa));
			this.btnMovementBook = new RalveLia.Home.Controls.PrintReportLabel();
			this.btnMedicineBook = new RalveLia.Home.Controls.PrintReportLabel();
			this.btnHoldingRegister = new RalveLia.Home.Controls.PrintReportLabel();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContent.ClientArea
			// 
			this.pnlContent.ClientArea.Controls.Add(this.btnMovementBook);
			this.pnlContent.ClientArea.Controls.Add(this.btnMedicineBook);
			this.pnlContent.ClientArea.Controls.Add(this.btnHoldingRegister);
			this.pnlContent.Size = new System.Drawing.Size(328, 135);
			// 
			// btnMovementBook
			// 
			this.btnMovementBook.Description = "Official cattle movement report";
			this.btnMovementBook.Location = new System.Drawing.Point(56, 32);
			this.btnMovementBook.Name = "btnMovementBook";
			this.btnMovementBook.ReportName = "Cattle Movement Book";
			this.btnMovementBook.Size = new System.Drawing.Size(264, 32);
			this.btnMovementBook.TabIndex = 24;
			this.btnMovementBook.TabStop = true;
			this.btnMovementBook.Value = resources.GetString("btnMovementBook.Value");
			this.btnMovementBook.Click += new System.EventHandler(this.btnMovementBook_Click);
			// 
			// btnMedicineBook
			// 
			this.btnMedicineBook.Description = "Record of all medical treatments";
			this.btnMedicineBook.Location = new System.Drawing.Point(56, 96);
			this.btnMedicineBook.Name = "btnMedicineBook";
			this.btnMedicineBook.ReportName = "Medicine Book";
			this.btnMedicineBook.Size = new System.Drawing.Size(264, 32);
			this.btnMedicineBook.TabIndex = 26;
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
			this.btnHoldingRegister.TabIndex = 25;
			this.btnHoldingRegister.TabStop = true;
			this.btnHoldingRegister.Value = resources.GetString("btnHoldingRegister.Value");
			this.btnHoldingRegister.Click += new System.EventHandler(this.btnHoldingRegister_Click);
			// 
			// Rpa
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "Rpa";
			this.Size = new System.Drawing.Size(336, 142);
			this.Title = "Rural Payments Agency (RPA)";
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
