/*
 * Builds a section report with one detail record per crop in the list given to the constructor,
 * filling unbound fields rather than binding to a data source. The DataInitialize handler declares
 * the field names and sets fixed captions. The FetchData handler fills those fields from the crop
 * at the current position and then moves on to the next one. The detail Format handler attaches
 * sub-reports built from the events that FetchData loaded. The record counter and the events field
 * are the state these handlers share, and all costs and areas follow the LandReports.CropReport
 * settings.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using ValraLin.Data;
using static RalveLia.Data.Settings;
using RalveLia.Data.Land;
using RalveLia.Common;
using Images = RalveLia.Common.Images;

namespace RalveLia.Land.Reports.CropReport
{
	public partial class rptCropReport : SectionReport
	{
		/// <summary>
		/// Crops in print order. FetchData reads them by index through record, and the list
		/// reference is kept rather than copied.
		/// </summary>
		readonly List<Crop> crops;
		/// <summary>
		/// Events of the crop fetched last. It stays null until the first fetch, and detail_Format
		/// skips the sub-reports while it is null.
		/// </summary>
		EventPackage events;
		/// <summary>
		/// Index of the next crop to fetch. It is reset in ReportStart and incremented at the end
		/// of each successful fetch.
		/// </summary>
		int record;

		/// <summary>
		/// Layout controls. Code in this file touches only the logo, the business details, the
		/// footer and the six sub-report controls.
		/// </summary>
		PageHeader pageHeader;
		Detail detail;
		PageFooter pageFooter;
		Label label14;
		Picture picLogo;
		ReportInfo lblFooter;
		TextBox txtBusinessDetails;
		ReportInfo lblPageNumbers;
		GroupHeader groupHeader1;
		GroupFooter groupFooter1;
		Label label3;
		TextBox textBox4;
		TextBox textBox9;
		TextBox textBox12;
		Line line35;
		Line line3;
		Line line5;
		Line line6;
		Shape shape2;
		TextBox textBox15;
		Line line37;
		Line line41;
		Line line42;
		Line line43;
		Line line15;
		Line line17;
		TextBox textBox16;
		Label label1;
		TextBox textBox17;
		Label label21;
		TextBox txtTitle;
		Line line18;
		Line line21;
		Line line28;
		Label label2;
		Shape shape3;
		Line line39;
		TextBox textBox18;
		TextBox textBox14;
		TextBox textBox3;
		TextBox textBox1;
		Label label9;
		Line line29;
		TextBox textBox20;
		TextBox textBox21;
		TextBox textBox22;
		TextBox textBox23;
		TextBox textBox24;
		TextBox textBox25;
		TextBox textBox26;
		Line line30;
		Line line31;
		Line line32;
		Line line33;
		Line line34;
		Line line36;
		Line line38;
		Line line40;
		Line line44;
		Line line45;
		SubReport subSeed;
		Shape shape4;
		TextBox textBox2;
		TextBox textBox5;
		TextBox textBox13;
		TextBox textBox10;
		Line line1;
		Line line2;
		Line line4;
		Line line7;
		Line line8;
		Line line9;
		Line line10;
		SubReport subCultivation;
		TextBox textBox32;
		TextBox textBox31;
		TextBox textBox11;
		TextBox textBox35;
		TextBox textBox30;
		TextBox textBox28;
		TextBox textBox29;
		TextBox textBox8;
		TextBox textBox7;
		TextBox textBox34;
		TextBox textBox33;
		Line line14;
		Line line16;
		Line line19;
		Line line22;
		Line line23;
		Line line24;
		Line line25;
		Line line26;
		Line line27;
		Line line48;
		Line line49;
		Line line50;
		Shape shape6;
		Line line51;
		Line line52;
		Shape shape8;
		TextBox textBox48;
		Label label11;
		TextBox textBox45;
		Label label5;
		TextBox textBox47;
		Label label10;
		TextBox textBox46;
		Label label8;
		TextBox textBox38;
		TextBox textBox41;
		Label label7;
		Line line56;
		Line line57;
		Line line58;
		Line line59;
		Line line60;
		Line line61;
		Line line62;
		Line line63;
		Line line67;
		Line line68;
		Line line69;
		TextBox textBox19;
		TextBox textBox27;
		TextBox textBox6;
		TextBox textBox36;
		Label label4;
		Line line11;
		SubReport subFertiliser;
		TextBox textBox39;
		TextBox textBox40;
		TextBox textBox42;
		TextBox textBox43;
		TextBox textBox44;
		TextBox textBox49;
		Line line12;
		Line line13;
		Line line20;
		Line line46;
		Line line47;
		Line line53;
		Line line54;
		Line line55;
		Line line64;
		Shape shape1;
		SubReport subSpray;
		SubReport subReport1;
		Shape shape5;
		TextBox textBox37;
		TextBox textBox50;
		TextBox textBox51;
		TextBox textBox52;
		TextBox textBox54;
		Line line65;
		Line line66;
		Line line70;
		Line line73;
		Line line74;
		Line line75;
		Line line76;
		Line line77;
		SubReport subHarvest;
		TextBox textBox53;
		Line line71;
		Shape shape7;
		TextBox textBox55;
		SubReport subReport2;
		TextBox textBox57;
		TextBox textBox58;
		TextBox textBox59;
		TextBox textBox60;
		Line line72;
		Line line78;
		Line line79;
		Line line80;
		Line line81;
		Line line82;
		Line line84;
		SubReport subHarvestIncome;
		Line line85;

		public rptCropReport(List<Crop> crops)
		{
			// The list is stored after InitializeComponent has run, and it is first read in the
			// data handlers.
			InitializeComponent();
            this.crops = crops;
		}
	
		private void rptFieldHistory_ReportStart(object sender, EventArgs e)
		{
			// Fills the logo, the business details and the footer once per run, because these do
			// not change between crops.
			txtBusinessDetails.Text = Globals.BusinessDetails.ReportFooter();
			picLogo.Image = Images.Software.ReportLogo;
			lblFooter.FormatString = Software.ReportFooter;
			Document.Printer.PrinterName = string.Empty;
			// Resetting here makes a rerun of the same report instance start again from the first
			// crop.
			record = 0;
        }

		private void rptFieldHistory_DataInitialize(object sender, EventArgs e)
        {
			Fields.Add("CropId");
			Fields.Add("FieldName");
			Fields.Add("CurrentCrop");
			Fields.Add("Variety");
			Fields.Add("TotalArea");
			Fields.Add("CropArea");
			Fields.Add("PreviousYear1");
			Fields.Add("PreviousYear2");
			Fields.Add("PreviousYear3");
			Fields.Add("PreviousCrop1");
			Fields.Add("PreviousCrop2");
			Fields.Add("PreviousCrop3");
			Fields.Add("SeedTotal");
			Fields.Add("CultivationTotal");
			Fields.Add("FertiliserTotal");
			Fields.Add("TreatmentTotal");
			Fields.Add("HarvestTotal");
			Fields.Add("GrandTotal");
			Fields.Add("GrossMarginUnit");
			Fields.Add("GrossMarginArea");
			Fields.Add("GrossMargin");
			Fields.Add("IncomeArea");
			Fields.Add("CostArea");
			Fields.Add("GrossMarginUnit");
			// These three fields get constant captions only here, so every record shows the same
			// caption, made from the prefix and the name of the report's area unit.
			Fields["IncomeArea"].Value =  "Income/" + Units.ToString(LandReports.CropReport.AreaType);
			Fields["CostArea"].Value =  "Cost/" + Units.ToString(LandReports.CropReport.AreaType);
			Fields["GrossMarginUnit"].Value =  "Gross Margin/" + Units.ToString(LandReports.CropReport.AreaType);
		}

		private void rptFieldHistory_FetchData(object sender, FetchEventArgs eArgs)
        {
			// Assigning EOF inside the condition both ends the data and returns. With three crops,
			// calls read indexes 0, 1 and 2, and the fourth call sees 3 >= 3 and stops. An empty
			// list yields no detail records.
			if (eArgs.EOF = record >= crops.Count)
                return;

			var crop = crops[record];
			// A new package is loaded for each crop and replaces the previous one, so
			// detail_Format always sees the crop just fetched.
			events = new EventPackage(crop.CropId);

			// These are the three cropping years before this crop's own year, and they pair with
			// PreviousCrop1 to PreviousCrop3 below.
			Fields["PreviousYear1"].Value = crop.CroppingYear - 1;
			Fields["PreviousYear2"].Value = crop.CroppingYear - 2;
			Fields["PreviousYear3"].Value = crop.CroppingYear - 3;
			for (int  i =  1;  i <= 3;  i++)
            {
				// For each earlier year i, loads that field's crops and writes the upper-cased
				// initials of their crop type names, comma-joined, into PreviousCrop i. If there
				// are no crops, the field gets an empty string.
				var beforeCrops = CropFactory.LoadFieldYear(crop.FieldId, crop.CroppingYear - i);
				Fields["PreviousCrop" + i.ToString()].Value = beforeCrops.Any() ? string.Join(",", beforeCrops.Select(item => Globals.CropTypes.FindName(item.CropType).Initials())).ToUpper() : string.Empty;
            }


			Fields["CropId"].Value = crop.CropId;
			Fields["FieldName"].Value = crop.FullDesignation();
			Fields["CurrentCrop"].Value = Globals.CropTypes.FindName(crop.CropType);
			Fields["Variety"].Value = crop.CropVariety;
			// Areas are stored in hectares and shown in the unit chosen for this report.
			Fields["TotalArea"].Value = Units.Convert(Units.Hectare, crop.TotalArea, LandReports.CropReport.AreaType);
			Fields["CropArea"].Value = Units.Convert(Units.Hectare, crop.CropArea, LandReports.CropReport.AreaType);
			// EventPackage computes each total. The two settings flags pass whether operation and
			// product costs are counted. Cultivation and harvest take only the operation flag.
			Fields["SeedTotal"].Value = events.TotalSow(LandReports.CropReport.OperationCosts, LandReports.CropReport.ProductCosts);
			Fields["CultivationTotal"].Value = events.TotalCultivation(LandReports.CropReport.OperationCosts);
			Fields["FertiliserTotal"].Value = events.TotalFert(LandReports.CropReport.OperationCosts, LandReports.CropReport.ProductCosts);
			Fields["TreatmentTotal"].Value = events.TotalTreatment(LandReports.CropReport.OperationCosts, LandReports.CropReport.ProductCosts);
			Fields["HarvestTotal"].Value = events.TotalHarvest(LandReports.CropReport.OperationCosts);
			Fields["GrandTotal"].Value = events.Total(LandReports.CropReport.OperationCosts, LandReports.CropReport.ProductCosts);
			Fields["GrossMargin"].Value = events.GrossMargin(LandReports.CropReport.OperationCosts, LandReports.CropReport.ProductCosts);
			// Per unit of the area type chosen for this report, as the CropArea field shows it.
			Fields["GrossMarginArea"].Value = events.GrossMargin(LandReports.CropReport.OperationCosts, LandReports.CropReport.ProductCosts) / Units.Convert(Units.Hectare, crop.CropArea, LandReports.CropReport.AreaType);
			// Advancing only after every field is set keeps the shown fields and the events
			// package on the same crop.
			record++;
		}

		/// <summary>
		/// Sub-reports are rebuilt for each detail so that each crop's section lists only its own
		/// events. Harvests feed both the harvest and the harvest income sub-reports.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
        {

			if (events != null)
            {
				subSeed.Report = new rptSeed(events.Sows);
				subCultivation.Report = new rptCultivation(events.Cultivations);
				subFertiliser.Report = new rptFertiliser(events.Ferts);
				subSpray.Report = new rptSpray(events.Treatments);
				subHarvest.Report = new rptHarvest(events.Harvests);
				subHarvestIncome.Report = new rptHarvestIncome(events.Harvests);
				
            }

        }

		protected override void Dispose(bool disposing)
        {
			// Only defers to the base class, so no resources of its own are released here.
			base.Dispose(disposing);
        }
	}
}
