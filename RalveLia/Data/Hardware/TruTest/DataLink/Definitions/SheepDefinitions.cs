/*
 * Turns integer properties of sheep records into display text and labels their column type for a
 * DataLink upload. ConvertInteger, GetColumnType and IsPureInteger test a column name against five
 * lookups in one order: Enums, Locations, SheepFlocks, SheepTypes and ManagementGroups, and
 * otherwise plain integer. Each backing list is read from Globals only when a conversion first
 * needs it and is then kept for the life of the instance. Adding a name to a lookup changes the
 * result of all three methods together.
 */
using RalveLia.Data.Common.Enums;
using RalveLia.Data.Contacts;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware.TruTest.DataLink.Interfaces;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Sheep;
using System;

namespace RalveLia.Data.Hardware.TruTest.DataLink.Definitions
{
    public class SheepDefinitions : ISpecialDefinitions
    {
        // source for PropertyInfo values
        private readonly Lazy<List<Location>> locationList = new Lazy<List<Location>>(() => Globals.Locations);
        /// <summary>
        /// The flock list is filled lazily from Globals and is kept for the life of the instance.
        /// </summary>
        private readonly Lazy<List<Flock>> sheepFlocksList = new Lazy<List<Flock>>(() => Globals.SheepFlocks);
        /// <summary>
        /// The sheep type list is filled lazily from Globals and is kept for the life of the
        /// instance.
        /// </summary>
        private readonly Lazy<List<SheepType>> sheepTypesList = new Lazy<List<SheepType>>(() => Globals.SheepTypes);
        /// <summary>
        /// The management group list is loaded from the sheep groups, not the cattle ones.
        /// </summary>
        private readonly Lazy<List<ManagementGroup>> managementGroupList = new Lazy<List<ManagementGroup>>(() => Globals.SheepManagementGroups);

        /// <summary>
        /// Every branch unboxes the property value to int, so propInfo must be an int property of
        /// dataItem. The enum, location, flock and type branches fall back to the raw number when
        /// nothing matches; for example, flock id 12 with no flock gives "12".
        /// </summary>
        public string ConvertInteger(object dataItem, string colName, System.Reflection.PropertyInfo propInfo)
        {
            if (Enums.ContainsKey(colName))
                return Enums[colName](((int)propInfo.GetValue(dataItem)))
                    ?? propInfo.GetValue(dataItem).ToString();

            if (Locations.Contains(colName))
                return locationList.Value.FindLocationName((int)propInfo.GetValue(dataItem))
                    ?? propInfo.GetValue(dataItem).ToString();

            // Matches on FlockId and shows FlockName.
            if (SheepFlocks.Contains(colName))
                return sheepFlocksList.Value.FirstOrDefault(item => item.FlockId == (int)propInfo.GetValue(dataItem))?.FlockName
                    ?? propInfo.GetValue(dataItem).ToString();

            // Matches on TypeId and shows TypeName.
            if (SheepTypes.Contains(colName))
                return sheepTypesList.Value.FirstOrDefault(item => item.TypeId == (int)propInfo.GetValue(dataItem))?.TypeName
                    ?? propInfo.GetValue(dataItem).ToString();

            // This is the only branch whose fallback is "-" rather than the number.
            if (ManagementGroups.Contains(colName))
                return managementGroupList.Value.FirstOrDefault(item => item.ManagementGroupId == (int)propInfo.GetValue(dataItem))?.GroupName
                    ?? "-";

            return propInfo.GetValue(dataItem).ToString();
        }

        /// <summary>
        /// Labels follow the same precedence as ConvertInteger. For example, "SheepType" gives
        /// "Sheep Type", and an unlisted name gives "Number (Integer)".
        /// </summary>
        public string GetColumnType(string propName)
        {
            if (Enums.ContainsKey(propName))
                return "Enumeration";

            if (Locations.Contains(propName))
                return "Location";

            if (SheepFlocks.Contains(propName))
                return "Flock";

            if (SheepTypes.Contains(propName))
                return "Sheep Type";

            if (ManagementGroups.Contains(propName))
                return "Management Group";

            return "Number (Integer)";
        }

        /// <summary>
        /// Returns true only when the name is in none of the five lookups.
        /// </summary>
        public bool IsPureInteger(string propName)
        {
            if (Enums.ContainsKey(propName))
                return false;

            if (Locations.Contains(propName))
                return false;

            if (SheepFlocks.Contains(propName))
                return false;

            if (SheepTypes.Contains(propName))
                return false;

            if (ManagementGroups.Contains(propName))
                return false;

            return true;
        }

        /// <summary>
        /// Polled, ProductionType, LitterSize and OnFarm use the fully qualified sheep enum types.
        /// AnimalSex maps through CyvirenSex. Keys are matched exactly and case-sensitively.
        /// </summary>
        public Dictionary<string, Func<int, string>> Enums { get; set; } = new Dictionary<string, Func<int, string>>
        {
            { "Polled", RalveLia.Data.Sheep.Enums.Polled.ToString },
            { "AssuranceScheme", LivestockAssurance.ToString },
            { "CountryOfOrigin", CountryCode.ToString },
            { "ProductionType", RalveLia.Data.Sheep.Enums.ProductionType.ToString },
            { "AnimalSex", CyvirenSex.ToString },
            { "LitterSize", RalveLia.Data.Sheep.Enums.LitterSize.ToString },
            { "OnFarm", RalveLia.Data.Sheep.Enums.OnFarmStatus.ToString },
        };
        /// <summary>
        /// Lists three location properties: Location, LocationPurchasedFrom and LocationSaleTo.
        /// </summary>
        public List<string> Locations { get; set; } = new List<string>
        {
            "Location",
            "LocationPurchasedFrom",
            "LocationSaleTo",
        };

        /// <summary>
        /// Property names whose values are flock ids.
        /// </summary>
        public List<string> SheepFlocks { get; set; } = new List<string>
        {
            "Flock",
        };

        /// <summary>
        /// Property names whose values are sheep type ids.
        /// </summary>
        public List<string> SheepTypes { get; set; } = new List<string>
        {
            "SheepType",
        };

        /// <summary>
        /// Property names whose values are sheep management group ids.
        /// </summary>
        public List<string> ManagementGroups { get; set; } = new List<string>
        {
            "ManagementGroup",
        };
    }
}
