/*
 * Builds the NVZ reports and opens them in a preview. Each public entry point shows an options
 * dialog and, only when the user presses OK, passes a builder delegate to Preview.PreviewReport.
 * The private Section methods build SectionReport objects. Which pages they include comes from the
 * static Settings.NvzReports flags, not from parameters. Composite sections run a blank report,
 * remove its first page, and then append pages from sub-reports. BookletSection reuses the other
 * builders with page numbering off, records a contents entry for each section, and numbers the
 * combined document once.
 */
using System;
using System.Collections.Generic;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Land;
using RalveLia.Data.Nvz.Tools;
using RalveLia.Nvz.Reports.Booklet;
using RalveLia.Nvz.Reports.FieldRecords;
using RalveLia.Nvz.Reports.ManureStorage.FarmyardStorage;
using RalveLia.Nvz.Reports.ManureStorage.PoultryStorage;
using RalveLia.Nvz.Reports.ManureStorage.SlurryStorage;
using RalveLia.Nvz.Reports.NitrogenFarmLimit;
using RalveLia.Nvz.Reports.NitrogenMaxLimit;
using RalveLia.Nvz.Reports.NitrogenMaxLimit.Condensed;
using RalveLia.Nvz.Reports.NitrogenMaxLimit.Guidance2013;
using GrapeCity.ActiveReports;
using ValraLin.Print;
using ValraLin.Print.Reports;
using Enums = RalveLia.Data.Nvz.Enums;
using FarmLimitData = RalveLia.Data.Nvz.FarmLimit;
using ManureStorageData = RalveLia.Data.Nvz.ManureStorage;
using NMaxLimit = RalveLia.Data.Nvz.Tools.NMaxLimit;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Nvz.Reports
{
    /// <summary>
    /// Stateless entry points; everything a report needs comes from the arguments or from the
    /// shared static settings, which the dialogs are expected to have updated before the preview
    /// runs.
    /// </summary>
    public static class Create
    {
        /// <summary>
        /// The year only seeds the dialog; BookletSection reads the year from
        /// Settings.NvzReports.Booklet.Year instead.
        /// </summary>
        public static void Booklet(int year)
        {
            using (var frm = new frmBooklet(year))
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                
                // The builder is passed as a method group, so the document is built by Preview,
                // after the dialog has closed and saved its choices.
                Preview.PreviewReport(BookletSection, Connection.GetConnection);
            }
        }

        public static void NitrogenMaxLimit(int cropGroup, int year)
        {
            using (var frm = new frmNitrogenMaxLimit(cropGroup, year))
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                
                // Page numbers are on here because the section is the whole document, whereas the
                // booklet numbers the combined pages itself.
                Preview.PreviewReport(() => NitrogenMaxLimitSection(true), Connection.GetConnection);
            }
        }

        public static void FieldRecords(List<Field> fields)
        {
            using (var frm = new frmFieldRecords(fields))
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                
                // The fields list is only used if the FieldRecords.SelectedFields setting is on;
                // otherwise FieldRecordsSection loads every field.
                Preview.PreviewReport(() => FieldRecordsSection(fields, true), Connection.GetConnection);
            }
        }

        public static void NitrogenFarmLimit(int year)
        {
            // Loads the farm limit calculation for the year and hands it to the overload that
            // shows the dialog.
            NitrogenFarmLimit(FarmLimitData.CalculationFactory.Load(year, true));
        }

        public static void NitrogenFarmLimit(FarmLimitData.Calculation calculation)
        {
            using (var frm = new frmNitrogenFarmLimit(calculation))
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                
                // Unlike the booklet, max limit and field records previews, no connection getter
                // is passed here.
                Preview.PreviewReport(() => NitrogenFarmLimitSection(calculation, true));
            }
        }

        public static void ManureStorage(int year, int storageType)
        {
            var calculation = ManureStorageData.CalculationFactory.Load(year, storageType, true);
            // A null load means there is nothing to report for this year and storage type, so it
            // returns without showing any dialog.
            if (calculation == null) return;
            ManureStorage(calculation);
        }

        public static void ManureStorage(ManureStorageData.Calculation calculation)
        {
            // PoultryManure and FarmyardManure have their own reports; every other storage type,
            // Slurry included, falls through to the slurry report.
            switch (calculation.StorageType)
            {
                case Enums.ManureStorageType.PoultryManure: PoultryStorage(calculation); break;
                case Enums.ManureStorageType.FarmyardManure: FarmyardStorage(calculation); break;
                default: SlurryStorage(calculation); break;
            }
        }

        public static void SlurryStorage(ManureStorageData.Calculation calculation)
        {
            // This dialog takes no calculation; the lambda below captures the calculation for the
            // section builder.
            using (var frm = new frmSlurryStorage())
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                
                Preview.PreviewReport(() => SlurryStorageSection(calculation, true));
            }
        }

        public static void PoultryStorage(ManureStorageData.Calculation calculation)
        {
            using (var frm = new frmPoultryStorage())
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                
                Preview.PreviewReport(() => PoultryStorageSection(calculation, true));
            }
        }

        public static void FarmyardStorage(ManureStorageData.Calculation calculation)
        {
            using (var frm = new frmFarmyardStorage())
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                
                Preview.PreviewReport(() => FarmyardStorageSection(calculation, true));
            }
        }

        private static SectionReport BookletSection()
        {
            // Contents data
            var pages = new List<Tuple<int, string>>();

            // Create a blank report document
            var document = new rptBlank();
            // The blank report is run so that it has a Document; its first page is then removed,
            // leaving a container that only holds appended pages.
            document.Run();
            document.Document.Pages.RemoveAt(0);

            // Add crop & fertiliser log?
            if (Settings.NvzReports.Booklet.IncludeCrops)
            {
                // Page numbers are stamped after the contents page is inserted but before the
                // cover, so the contents page counts as page 1. A section starting after N
                // appended pages therefore begins on page N + 2; for example, the first section
                // with 0 pages before it is listed as page 2.
                pages.Add(Tuple.Create(document.Document.Pages.Count + 2, "Crops & Fertilisers"));
                // Null fields with page numbering off: the field list then comes from
                // FieldFactory.LoadAll when SelectedFields is off, and the booklet numbers the
                // pages later.
                document.Document.Pages.AddRange(FieldRecordsSection(null, false).Document.Pages);
            }

            // Add farm limit?
            if (Settings.NvzReports.Booklet.IncludeFarmLimit)
            {
                // If no calculation exists for the booklet year, a placeholder page is used
                // instead, so the contents entry still points at a page.
                var farmLimit = FarmLimitData.CalculationFactory.Load(Settings.NvzReports.Booklet.Year, true);
                pages.Add(Tuple.Create(document.Document.Pages.Count + 2, "N Farm Limit Calculation"));
                document.Document.Pages.AddRange
                    ((farmLimit == null ? MissingPage("N Farm Limit Calculation") : NitrogenFarmLimitSection(farmLimit, false)).Document.Pages);
            }

            // Add slurry storage calculation?
            if (Settings.NvzReports.Booklet.IncludeSlurryStorage)
            {
                // Same pattern as the farm limit: load for the booklet year, otherwise a
                // placeholder page titled with the section name.
                var slurryStorage = ManureStorageData.CalculationFactory.Load(Settings.NvzReports.Booklet.Year, Enums.ManureStorageType.Slurry, true);
                pages.Add(Tuple.Create(document.Document.Pages.Count + 2, "Slurry Storage Calculation"));
                document.Document.Pages.AddRange
                     ((slurryStorage == null ? MissingPage("Slurry Storage Calculation") : SlurryStorageSection(slurryStorage, false)).Document.Pages);
            }

            // Add poultry storage calculation?
            if (Settings.NvzReports.Booklet.IncludePoultryStorage)
            {
                // Poultry manure storage, loaded and placed the same way as the slurry
                // calculation.
                var poultryStorage = ManureStorageData.CalculationFactory.Load(Settings.NvzReports.Booklet.Year, Enums.ManureStorageType.PoultryManure, true);
                pages.Add(Tuple.Create(document.Document.Pages.Count + 2, "Poultry Storage Calculation"));
                document.Document.Pages.AddRange
                    ((poultryStorage == null ? MissingPage("Poultry Storage Calculation") : PoultryStorageSection(poultryStorage, false)).Document.Pages);
            }

            // Add nitrogen max limit?
            if (Settings.NvzReports.Booklet.IncludeNitrogenMaxLimits)
            {
                // This instance is only used to test which crop groups have any crops or
                // fertilisers in the booklet year.
                var nMaxLimit = new NMaxLimit();
                foreach (var crop in CropFactory.LoadYear(Settings.NvzReports.Booklet.Year)) nMaxLimit.AddCrop(crop);
                foreach (var fert in FertFactory.LoadYear(Settings.NvzReports.Booklet.Year)) nMaxLimit.AddFert(fert);
                
                var atLeastOne = false;
                // Each crop group that has data gets its own section and contents entry; groups
                // without data are skipped.
                foreach (var group in Enums.NMaxCropGroup.ToArray())
                {
                    if (!nMaxLimit.Exists(group)) continue;
                    
                    // NitrogenMaxLimitSection takes no group argument and reads the group from the
                    // shared settings, so this assignment selects the group. The setting is not
                    // restored, so it keeps the last group written here.
                    Settings.NvzReports.NitrogenMaxLimit.CropGroup = group;
                    pages.Add(Tuple.Create(document.Document.Pages.Count + 2, "N Max Limit - " + Enums.NMaxCropGroup.ToString(group)));
                    document.Document.Pages.AddRange(NitrogenMaxLimitSection(false).Document.Pages);
                    atLeastOne = true;
                }

                // If no group had data, one placeholder page stands in for the whole N Max Limit
                // part.
                if (!atLeastOne)
                {
                    pages.Add(Tuple.Create(document.Document.Pages.Count + 2, "N Max Limit"));
                    document.Document.Pages.AddRange(MissingPage("N Max Limit").Document.Pages);
                }
            }

            // Insert Contents
            document.Document.Pages.Insert(0, new rptContents(pages).RunReport().Document.Pages[0]);

            // Insert page numbers
            document.PageNumbers();

            // Insert Cover
            document.Document.Pages.Insert(0, new rptCover(Settings.NvzReports.Booklet.Year).RunReport().Document.Pages[0]);

            // The final page order is cover, contents, then the sections in the order they were
            // appended above.
            return document;
        }

        private static SectionReport NitrogenMaxLimitSection(bool pageNumbers)
        {
            // Format 0 builds the full multi-page report; any other value gives the condensed
            // report.
            if (Settings.NvzReports.NitrogenMaxLimit.Format.Equals(0))   // Full report
            {
                // Variables
                var nitrogenMaxLimit = new NMaxLimit();

                // Create a composite document
                var document = new rptBlank();
                document.Run();
                document.Document.Pages.RemoveAt(0);

                // Add requested Crop pages
                if (Settings.NvzReports.NitrogenMaxLimit.PageCrop)
                {
                    // The crop, manure and fertiliser reports all receive the same NMaxLimit
                    // instance that the workings report uses below.
                    document.Document.Pages.AddRange(new rptCrop(nitrogenMaxLimit).RunReport().Document.Pages);
                }

                // Add requested Manure pages
                if (Settings.NvzReports.NitrogenMaxLimit.PageManure)
                {
                    document.Document.Pages.AddRange(new rptManure(nitrogenMaxLimit).RunReport().Document.Pages);
                }

                // Add requested Fertiliser pages
                if (Settings.NvzReports.NitrogenMaxLimit.PageFertiliser)
                {
                    document.Document.Pages.AddRange(new rptFertiliser(nitrogenMaxLimit).RunReport().Document.Pages);
                }

                // Add requested Workings pages
                if (Settings.NvzReports.NitrogenMaxLimit.PageCalculation)
                {
                    // Load Crops and Fertiliser only if not required in Crop/Manure/Fertiliser report
                    if (!Settings.NvzReports.NitrogenMaxLimit.PageCrop)
                    {
                        // ConvertFromGroup expands the selected crop group into its crop types,
                        // and crops are loaded for each type in the max limit year.
                        foreach (var cropType in Enums.NMaxCropGroup.ConvertFromGroup(Settings.NvzReports.NitrogenMaxLimit.CropGroup))
                        {
                            foreach (var crop in CropFactory.LoadCropTypeYear(cropType, Settings.NvzReports.NitrogenMaxLimit.Year))
                                nitrogenMaxLimit.AddCrop(crop);
                        }
                    }
                    if (!Settings.NvzReports.NitrogenMaxLimit.PageManure)
                    {
                        foreach (var cropType in Enums.NMaxCropGroup.ConvertFromGroup(Settings.NvzReports.NitrogenMaxLimit.CropGroup))
                        {
                            // Only organic fertilisers, i.e. manures, are loaded here, matching
                            // the Manure page that was skipped.
                            foreach (var fert in FertFactory.LoadOrganicCropTypeYear(cropType, Settings.NvzReports.NitrogenMaxLimit.Year))
                                nitrogenMaxLimit.AddFert(fert);
                        }
                    }
                    if (!Settings.NvzReports.NitrogenMaxLimit.PageFertiliser)
                    {
                        foreach (var cropType in Enums.NMaxCropGroup.ConvertFromGroup(Settings.NvzReports.NitrogenMaxLimit.CropGroup))
                        {
                            // Only manufactured fertilisers are loaded here, matching the
                            // Fertiliser page that was skipped.
                            foreach (var fert in FertFactory.LoadManufacturedCropTypeYear(cropType, Settings.NvzReports.NitrogenMaxLimit.Year))
                                nitrogenMaxLimit.AddFert(fert);
                        }
                    }

                    // Add the pages
                    document.Document.Pages.AddRange(new NitrogenMaxLimit.Guidance2013.rptCalculation(nitrogenMaxLimit).RunReport().Document.Pages);
                }

                // Add page numbers?
                if (pageNumbers) document.PageNumbers();

                // Page numbers are stamped only when this section is previewed on its own.
                return document;
            }

            // Condensed report
            else
            {
                // Create a condensed report document
                var document = new rptNitrogenMaxLimit();
                // The condensed report is given no arguments; its content comes from its own
                // loading when it runs.
                document.Run();

                // Add page numbers?
                if (pageNumbers) document.PageNumbers();

                return document;
            }
        }

        private static SectionReport FieldRecordsSection(List<Field> fields, bool pageNumbers)
        {
            SectionReport report;

            // Format 1 is the extended report, 2 is the amended pro forma, and any other value
            // gives the summary.
            switch (Settings.NvzReports.FieldRecords.Format)
            {
                // When SelectedFields is off, the fields argument is ignored and every field is
                // loaded.
                case 1: report = new rptExtended(!Settings.NvzReports.FieldRecords.SelectedFields ? Data.Land.FieldFactory.LoadAll() : fields).RunReport(); break;
                case 2: report = new rptAmendedProForma(!Settings.NvzReports.FieldRecords.SelectedFields ? Data.Land.FieldFactory.LoadAll() : fields).RunReport(); break;
                default: report = new rptSummary(!Settings.NvzReports.FieldRecords.SelectedFields ? Data.Land.FieldFactory.LoadAll() : fields).RunReport(); break;
            }

            if (pageNumbers) report.PageNumbers();

            return report;
        }

        private static SectionReport NitrogenFarmLimitSection(FarmLimitData.Calculation calculation, bool pageNumbers)
        {
            // Variables
            var document = new rptBlank();
            // Same blank-container pattern as the booklet: run it, then remove its first page.
            document.Run();

            document.Document.Pages.RemoveAt(0);

            // Add areas in?
            if (Settings.NvzReports.NitrogenFarmLimit.IncludeAreaIn)
            {
                // The same area report is used for areas in and areas out; the second argument, 0
                // here and 1 below, selects which one.
                document.Document.Pages.AddRange(new rptArea(calculation, 0).RunReport().Document.Pages);
            }

            // Add areas out?
            if (Settings.NvzReports.NitrogenFarmLimit.IncludeAreaOut)
            {
                document.Document.Pages.AddRange(new rptArea(calculation, 1).RunReport().Document.Pages);
            }

            // Add livestock?
            if (Settings.NvzReports.NitrogenFarmLimit.IncludeLivestock)
            {
                document.Document.Pages.AddRange(new NitrogenFarmLimit.rptLivestock(calculation).RunReport().Document.Pages);
            }

            // Add imports?
            if (Settings.NvzReports.NitrogenFarmLimit.IncludeImports)
            {
                // Imports and exports share one trade report, told apart by the ImportDirection
                // value.
                document.Document.Pages.AddRange(new rptTrade(calculation, Enums.ImportDirection.Import).RunReport().Document.Pages);
            }

            // Add exports?
            if (Settings.NvzReports.NitrogenFarmLimit.IncludeExports)
            {
                document.Document.Pages.AddRange(new rptTrade(calculation, Enums.ImportDirection.Export).RunReport().Document.Pages);
            }

            // Add calculation?
            if (Settings.NvzReports.NitrogenFarmLimit.IncludeCalculation)
            {
                // The calculation pages come last, after all the detail pages the settings allow.
                document.Document.Pages.AddRange(new NitrogenFarmLimit.rptCalculation(calculation).RunReport().Document.Pages);
            }

            // Insert page numbers
            if (pageNumbers) document.PageNumbers();

            // Pages appear in a fixed order: areas in, areas out, livestock, imports, exports,
            // calculation. The order does not depend on the order in which the settings were
            // chosen.
            return document;
        }

        private static SectionReport SlurryStorageSection(ManureStorageData.Calculation calculation, bool pageNumbers)
        {
            // Each storage section is a single calculation report; page numbering is left to the
            // caller's flag.
            var document = new ManureStorage.SlurryStorage.rptCalculation(calculation).RunReport();
            if (pageNumbers) document.PageNumbers();
            return document;
        }

        private static SectionReport PoultryStorageSection(ManureStorageData.Calculation calculation, bool pageNumbers)
        {
            // Poultry counterpart of the slurry section, with the same numbering rule.
            var document = new ManureStorage.PoultryStorage.rptCalculation(calculation).RunReport();
            if (pageNumbers) document.PageNumbers();
            return document;
        }

        private static SectionReport FarmyardStorageSection(ManureStorageData.Calculation calculation, bool pageNumbers)
        {
            // Farmyard counterpart of the slurry section, with the same numbering rule.
            var document = new ManureStorage.FarmyardStorage.rptCalculation(calculation).RunReport();
            if (pageNumbers) document.PageNumbers();
            return document;
        }

        private static SectionReport MissingPage(string section)
        {
            // The placeholder is titled with the section name, so the booklet still has pages
            // under each contents entry when data is missing.
            var page = new rptMissing(section);
            page.Run();
            return page;
        }
    }
}
