using System;
using System.Collections.Generic;
using RalveLia.Data.Land;
using static RalveLia.Data.Settings;
using GrossMargin = RalveLia.Land.Reports.GrossMarginReport;

namespace RalveLia.Land.Reports.CropReport
{
    // The crop report's sub-reports are the gross margin report's, in the area unit chosen for
    // the crop report.

    public class rptSeed : GrossMargin.rptSeed
    {
        public rptSeed(List<Tuple<Sow, decimal>> sows) : base(sows, LandReports.CropReport.AreaType) { }
    }

    public class rptCultivation : GrossMargin.rptCultivation
    {
        public rptCultivation(List<Cultivation> cultivations) : base(cultivations, LandReports.CropReport.AreaType) { }
    }

    public class rptSpray : GrossMargin.rptSpray
    {
        public rptSpray(List<Tuple<Treatment, decimal>> treatments) : base(treatments, LandReports.CropReport.AreaType) { }
    }

    public class rptHarvest : GrossMargin.rptHarvest
    {
        public rptHarvest(List<Harvest> harvests) : base(harvests, LandReports.CropReport.AreaType) { }
    }

    public class rptHarvestIncome : GrossMargin.rptHarvestIncome
    {
        public rptHarvestIncome(List<Harvest> harvests) : base(harvests, LandReports.CropReport.AreaType) { }
    }
}
