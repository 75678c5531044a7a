using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Nvz.Tools;

namespace RalveLia.Nvz.Reports.NitrogenMaxLimit.Condensed
{
    public partial class rptNitrogenMaxLimit
    {
        /// <summary>The crop group's crops with the N max limit worked out for each.</summary>
        private class rptCrop : TableReport
        {
            public rptCrop(List<Tuple<Crop, NMaxLimit.CropResults>> crops) : base(() => crops.Select(item => new object[]
                {
                    item.Item1.FieldName, Globals.CropTypes.FindName(item.Item1.CropType), item.Item1.CropArea.ToString("#0.00"),
                    item.Item2.AdjustedLimited.ToString("#,##0"), (item.Item2.AdjustedLimited * item.Item1.CropArea).ToString("#,##0.00")
                }),
                ("Field", 2f), ("Crop", 1.6f), ("Area (ha)", 1f), ("Limit (kg/ha)", 1.2f), ("Limit (kg)", 1.2f))
            {
            }
        }

        /// <summary>Organic manures applied to the group's crops, with the nitrogen available to the crop.</summary>
        private class rptManure : TableReport
        {
            public rptManure(List<Tuple<Fert, NMaxLimit.FertResults>> ferts) : base(() => ferts.Select(item => new object[]
                {
                    item.Item1.FieldName, item.Item1.OperationDate.ToShortDateString(), item.Item1.ProductOrAction, item.Item1.AreaApplied.ToString("#0.00"),
                    item.Item2.Availability.ToString("#0"), item.Item2.CropAvailableNitrogen.ToString("#,##0.00")
                }),
                ("Field", 1.8f), ("Date", 0.9f), ("Manure", 1.6f), ("Area (ha)", 0.9f), ("Availability %", 1f), ("Available N (kg)", 0.8f))
            {
            }
        }

        /// <summary>Manufactured fertilisers applied to the group's crops, with their nitrogen.</summary>
        private class rptFertiliser : TableReport
        {
            public rptFertiliser(List<Tuple<Fert, NMaxLimit.FertResults>> ferts) : base(() => ferts.Select(item => new object[]
                {
                    item.Item1.FieldName, item.Item1.OperationDate.ToShortDateString(), item.Item1.ProductOrAction, item.Item1.AreaApplied.ToString("#0.00"),
                    item.Item2.CropAvailableNitrogen.ToString("#,##0.00")
                }),
                ("Field", 1.8f), ("Date", 0.9f), ("Fertiliser", 2f), ("Area (ha)", 1f), ("N (kg)", 1.3f))
            {
            }
        }
    }
}
