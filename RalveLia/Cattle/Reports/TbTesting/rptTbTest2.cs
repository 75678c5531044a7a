/*
 * Fills a fixed-layout test chart with one detail row per test, using unbound fields.
 * DataInitialize declares ten field names, ReportStart sets the footer and logo and resets the row
 * counter, and each FetchData call copies the next TbTest into the fields. The animals constructor
 * wraps each animal in an empty TbTest and turns off populate, so the four measurement columns
 * stay blank.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using static RalveLia.Data.Globals;
using Images = RalveLia.Common.Images;

using ValraLin.Data.Dates;

namespace RalveLia.Cattle.Reports.TbTesting {
   public partial class rptTbTest2 : GrapeCity.ActiveReports.SectionReport {
      private readonly RalveLia.Data.SettingsProvider.Reports.CattleProvider.TbTest settings;
      private readonly List<TbTest> tbTests;
      private readonly bool populate;

      /// <summary>
      /// Position of the next test to print in tbTests; ReportStart sets it to zero so a rerun
      /// starts again from the first test.
      /// </summary>
      private int record;

      public rptTbTest2(List<RalveLia.Data.Cattle.Animal> animals) {
         InitializeComponent();
         populate = false;
         settings = Settings.CattleReports.TbTest;
         tbTests = animals.Select(item => new TbTest() { Animal = item }).ToList();
      }

      public rptTbTest2(List<RalveLia.Data.Cattle.TbTest> tests) {
         InitializeComponent();
         populate = true;
         settings = Settings.CattleReports.TbTest;
         tbTests = tests;
      }

      private void rptTbTest2_ReportStart(object sender, EventArgs e) {
         this.txtBusinessDetails.Text = BusinessDetails.ReportFooter();
         this.picLogo.Image = Images.Software.ReportLogo;
         this.lblFooter.FormatString = Settings.Software.ReportFooter;
         this.Document.Printer.PrinterName = string.Empty;

         record = 0;
      }

      private void rptTbTest2_DataInitialize(object sender, EventArgs e) {
         Fields.Add("Index");
         Fields.Add("Eartag");
         Fields.Add("Breed");
         Fields.Add("BirthDate");
         Fields.Add("Sex");
         Fields.Add("MTag");

         Fields.Add("Avian");
         Fields.Add("Bovine");
         Fields.Add("Avian72");
         Fields.Add("Bovine72");
      }

      private void rptTbTest2_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs) {
         // The assignment sets EOF and tests it in one step; an empty list ends the data on the
         // first call.
         if (eArgs.EOF = (record >= tbTests.Count))
            return;

         var item = tbTests[record];

         // Numbering restarts every 20 rows: record 0 gives 1, record 19 gives 20, record 20 gives
         // 1.
         Fields["Index"].Value = (record % 20) + 1;
         Fields["Eartag"].Value = item.Eartag;
         Fields["Breed"].Value = item.Breed;
         // With AgeColumn 1 this gives the age, for example "14m"; otherwise it gives the day and
         // short month, a newline, then the year, as two lines.
         Fields["BirthDate"].Value = (settings.AgeColumn == 1) ? string.Format("{0}m", item.AgeInMonths) : item.DateOfBirth.Day.ToString() + " " + DateTool.MonthToStringShort(item.DateOfBirth.Month) + Environment.NewLine + item.DateOfBirth.Year.ToString();
         Fields["Sex"].Value = item.Animal.IsMale() ? "M" : "F";
         Fields["MTag"].Value = item.Animal.ManagementTag;

         // Values are shown only when built from tests and the matching setting is on; otherwise
         // an empty string leaves the cell blank.
         Fields["Avian"].Value = (populate && settings.IncludeInjectionValues) ? item.Avian.ToString() : string.Empty;
         Fields["Bovine"].Value = (populate && settings.IncludeInjectionValues) ? item.Bovine.ToString() : string.Empty;
         Fields["Avian72"].Value = (populate && settings.Include72HourValues) ? item.Avian2.ToString() : string.Empty;
         Fields["Bovine72"].Value = (populate && settings.Include72HourValues) ? item.Bovine2.ToString() : string.Empty;

         record++;
      }

      protected override void Dispose(bool disposing) {
         base.Dispose(disposing);
      }
   }
}
