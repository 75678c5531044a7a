/*
 * A tile that offers six record-sheet reports for land, stock and medical records, each
 * PrintReportLabel's Click handler calling one static report creator. The constructor only builds
 * the controls and sets key. The header button's images and tooltip are applied in OnLoad, after
 * base.OnLoad. Three handlers write a Format number into the shared Data.Settings report settings
 * before calling their creator, and the other three call their creator with whatever settings are
 * current.
 */
using System;
using ValraLin.Tiler;

namespace RalveLia.Home.Inspection
{
	/// <summary>
	/// Summary description for OrganicFarmers.
	/// </summary>
	public class OrganicFarmers : Tile
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The six labels are stacked at 32-pixel steps from y 32 to y 192. Their last row ends at
		/// 224, inside the 230-pixel panel.
		/// </summary>
		private RalveLia.Home.Controls.PrintReportLabel btnBiodiversity;
		private RalveLia.Home.Controls.PrintReportLabel btnMedicineBook;
		private RalveLia.Home.Controls.PrintReportLabel btnMedicinePurchaseBook;
		private RalveLia.Home.Controls.PrintReportLabel btnSeedPurchases;
		private RalveLia.Home.Controls.PrintReportLabel btnTreatmentSummary;
		private RalveLia.Home.Controls.PrintReportLabel btnWasteManagementPlan;

		public OrganicFarmers()
		{
			InitializeComponent();
			key = PanelType.Inspection.OrganicFarmers;
		}

		/// <summary>
		/// base.OnLoad runs before the header button is set up, so these values are applied when
		/// the tile loads rather than when it is constructed.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			Button(Common.Images.Logos.Normal.OrganicFarmers32x32, Common.Images.Logos.Hot.OrganicFarmers32x32);
			ButtonToolTip("Organic Farmers & Growers", "Displays a list of reports for Organic Farmers &amp; Growers. Click a report to print. Click this button to visit the Organic Farmers &amp; Growers website.");
		}

		protected override void OnButtonClick(EventArgs e)
		{
			base.OnButtonClick(e);
			ValraLin.Data.Net.Internet.OpenLink("http://www.organicfarmers.org.uk/");
		}

		private void btnBiodiversity_Click(object sender, EventArgs e)
		{
			RalveLia.Land.Reports.Create.BiodiversityReport();
		}

		private void btnSeedPurchases_Click(object sender, EventArgs e)
		{
			RalveLia.Stock.Reports.Create.SeedPurchase();
		}

		private void btnTreatmentSummary_Click(object sender, EventArgs e)
		{
			// The treatment-summary format is written before the report is created, and nothing
			// here restores the previous value afterwards.
			Data.Settings.LandReports.TreatmentSummary.Format = 3;
			RalveLia.Land.Reports.Create.TreatmentSummary();
		}

		private void btnWasteManagementPlan_Click(object sender, EventArgs e)
		{
			RalveLia.Stock.Reports.Create.WasteManagementPlanReport();
		}

		private void btnMedicinePurchaseBook_Click(object sender, EventArgs e)
		{
			// The purchase-book format is set just before its creator runs. It stays at 1 once
			// this handler returns.
			Data.Settings.MedicalReports.MedicinePurchaseBook.Format = 1;
			Medical.Reports.Create.MedicinePurchaseBook();
		}

		private void btnMedicineBook_Click(object sender, EventArgs e)
		{
			// This handler changes the same kind of shared setting, here for the medicine book.
			// Any later MedicineBook call sees Format 2 unless something else resets it.
			Data.Settings.MedicalReports.MedicineBook.Format = 2;
			Medical.Reports.Create.MedicineBook();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in this class, so only base.Dispose releases resources.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganicFarmers));
			this.btnTreatmentSummary = new RalveLia.Home.Controls.PrintReportLabel();
			this.btnMedicineBook = new RalveLia.Home.Controls.PrintReportLabel();
			this.btnBiodiversity = new RalveLia.Home.Controls.PrintReportLabel();
			this.btnMedicinePurchaseBook = new RalveLia.Home.Controls.PrintReportLabel();
			this.btnSeedPurchases = new RalveLia.Home.Controls.PrintReportLabel();
			this.btnWasteManagementPlan = new RalveLia.Home.Controls.PrintReportLabel();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContent.ClientArea
			// 
			this.pnlContent.ClientArea.Controls.Add(this.btnWasteManagementPlan);
			this.pnlContent.ClientArea.Controls.Add(this.btnTreatmentSummary);
			this.pnlContent.ClientArea.Controls.Add(this.btnMedicineBook);
			this.pnlContent.ClientArea.Controls.Add(this.btnBiodiversity);
			this.pnlContent.ClientArea.Controls.Add(this.btnMedicinePurchaseBook);
			this.pnlContent.ClientArea.Controls.Add(this.btnSeedPurchases);
			this.pnlContent.Size = new System.Drawing.Size(328, 230);
			// 
			// btnTreatmentSummary
			// 
			this.btnTreatmentSummary.Description = "Veterinary Products Purchased";
			this.btnTreatmentSummary.Location = new System.Drawing.Point(56, 96);
			this.btnTreatmentSummary.Name = "btnTreatmentSummary";
			this.btnTreatmentSummary.ReportName = "Record Sheet 18";
			this.btnTreatmentSummary.Size = new System.Drawing.Size(264, 32);
			this.btnTreatmentSummary.TabIndex = 25;
			this.btnTreatmentSummary.TabStop = true;
			this.btnTreatmentSummary.Value = "<p style=\"text-align:Left;\"><span style=\"color:Black; font-family:Arial; font-siz" +
    "e:10pt;\">Record Sheet 7<br/><span style=\"font-style:italic; font-size:8pt;\">Pestic" +
    "ide Applications</span></span></p>";
			this.btnTreatmentSummary.Click += new System.EventHandler(this.btnTreatmentSummary_Click);
			// 
			// btnMedicineBook
			// 
			this.btnMedicineBook.Description = "Livestock Vet Treatments";
			this.btnMedicineBook.Location = new System.Drawing.Point(56, 192);
			this.btnMedicineBook.Name = "btnMedicineBook";
			this.btnMedicineBook.ReportName = "Record Sheet 19";
			this.btnMedicineBook.Size = new System.Drawing.Size(264, 32);
			this.btnMedicineBook.TabIndex = 24;
			this.btnMedicineBook.TabStop = true;
			this.btnMedicineBook.Value = "<p style=\"text-align:Left;\"><span style=\"color:Black; font-family:Arial; font-siz" +
    "e:10pt;\">Record Sheet 19<br/><span style=\"font-style:italic; font-size:8pt;\">Live" +
    "stock Vet Treatments</span></span></p>";
			this.btnMedicineBook.Click += new System.EventHandler(this.btnMedicineBook_Click);
			// 
			// btnBiodiversity
			// 
			this.btnBiodiversity.Description = "Biodiversity";
			this.btnBiodiversity.Location = new System.Drawing.Point(56, 32);
			this.btnBiodiversity.Name = "btnBiodiversity";
			this.btnBiodiversity.ReportName = "Record Sheet 1";
			this.btnBiodiversity.Size = new System.Drawing.Size(264, 32);
			this.btnBiodiversity.TabIndex = 21;
			this.btnBiodiversity.TabStop = true;
			this.btnBiodiversity.Value = "<p style=\"text-align:Left;\"><span style=\"color:Black; font-family:Arial; font-siz" +
    "e:10pt;\">Record Sheet 1<br/><span style=\"font-style:italic; font-size:8pt;\">Biodiv" +
    "ersity</span></span></p>";
			this.btnBiodiversity.Click += new System.EventHandler(this.btnBiodiversity_Click);
			// 
			// btnMedicinePurchaseBook
			// 
			this.btnMedicinePurchaseBook.Description = "Veterinary Products Purchased";
			this.btnMedicinePurchaseBook.Location = new System.Drawing.Point(56, 160);
			this.btnMedicinePurchaseBook.Name = "btnMedicinePurchaseBook";
			this.btnMedicinePurchaseBook.ReportName = "Record Sheet 18";
			this.btnMedicinePurchaseBook.Size = new System.Drawing.Size(264, 32);
			this.btnMedicinePurchaseBook.TabIndex = 23;
			this.btnMedicinePurchaseBook.TabStop = true;
			this.btnMedicinePurchaseBook.Value = resources.GetString("btnMedicinePurchaseBook.Value");
			this.btnMedicinePurchaseBook.Click += new System.EventHandler(this.btnMedicinePurchaseBook_Click);
			// 
			// btnSeedPurchases
			// 
			this.btnSeedPurchases.Description = "Seeds, Transplants & Propagating Materials";
			this.btnSeedPurchases.Location = new System.Drawing.Point(56, 64);
			this.btnSeedPurchases.Name = "btnSeedPurchases";
			this.btnSeedPurchases.ReportName = "Record Sheet 3";
			this.btnSeedPurchases.Size = new System.Drawing.Size(264, 32);
			this.btnSeedPurchases.TabIndex = 22;
			this.btnSeedPurchases.TabStop = true;
			this.btnSeedPurchases.Value = resources.GetString("btnSeedPurchases.Value");
			this.btnSeedPurchases.Click += new System.EventHandler(this.btnSeedPurchases_Click);
			// 
			// btnWasteManagementPlan
			// 
			this.btnWasteManagementPlan.Description = "Veterinary Products Purchased";
			this.btnWasteManagementPlan.Location = new System.Drawing.Point(56, 128);
			this.btnWasteManagementPlan.Name = "btnWasteManagementPlan";
			this.btnWasteManagementPlan.ReportName = "Record Sheet 18";
			this.btnWasteManagementPlan.Size = new System.Drawing.Size(264, 32);
			this.btnWasteManagementPlan.TabIndex = 26;
			this.btnWasteManagementPlan.TabStop = true;
			this.btnWasteManagementPlan.Value = resources.GetString("btnWasteManagementPlan.Value");
			this.btnWasteManagementPlan.Click += new System.EventHandler(this.btnWasteManagementPlan_Click);
			// 
			// OrganicFarmers
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "OrganicFarmers";
			this.Size = new System.Drawing.Size(336, 237);
			this.Title = "Organic Farmers && Growers";
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
