/*
 * Turns integer properties of cattle records into display text and labels their column type for a
 * DataLink upload. ConvertInteger, GetColumnType and IsPureInteger each test a column name against
 * the same lookups in the same order: Enums, then Locations, then ManagementGroups, and otherwise
 * plain integer. The location and management group lists are read from Globals the first time a
 * conversion needs them and are kept for the life of the instance. A name added to any lookup
 * changes all three methods together.
 */
using ValraLin.Data.Hardware.TruTest.DataLink.Interfaces;
using ValraLin.Data.Enums;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using RalveLia.Data.Common.Enums;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Reflection;

namespace RalveLia.Data.Hardware.TruTest.DataLink.Definitions
{
    public class CattleDefinitions : ISpecialDefinitions
    {
        // source for PropertyInfo values
        private readonly Lazy<List<Location>> locationList = new Lazy<List<Location>>(() => Globals.Locations);
        /// <summary>
        /// This list is filled lazily, like the location list, and is kept for the life of the
        /// instance.
        /// </summary>
        private readonly Lazy<List<ManagementGroup>> managementGroupList = new Lazy<List<ManagementGroup>>(() => Globals.CattleManagementGroups);

        /// <summary>
        /// The property value is unboxed to int, so propInfo must be an int property of dataItem.
        /// If an enum converter or the location search returns null, the raw number is used
        /// instead. For example, location id 7 with no match gives "7".
        /// </summary>
        public string ConvertInteger(object dataItem, string colName, PropertyInfo propInfo)
        {
            if (Enums.ContainsKey(colName))
                return Enums[colName](((int)propInfo.GetValue(dataItem)))
                    ?? propInfo.GetValue(dataItem).ToString();

            if (Locations.Contains(colName))
                return locationList.Value.FindLocationName((int)propInfo.GetValue(dataItem))
                    ?? propInfo.GetValue(dataItem).ToString();

            // An id with no matching group gives "-" rather than the number. For example, id 0
            // with no group gives "-".
            if (ManagementGroups.Contains(colName))
                return managementGroupList.Value.FirstOrDefault(item => item.ManagementGroupId == (int)propInfo.GetValue(dataItem))?.GroupName
                    ?? "-";

            return propInfo.GetValue(dataItem).ToString();
        }

        /// <summary>
        /// The labels follow the same precedence as ConvertInteger. A name in none of the lookups
        /// is reported as "Number (Integer)".
        /// </summary>
        public string GetColumnType(string propName)
        {
            if (Enums.ContainsKey(propName))
                return "Enumeration";

            if (Locations.Contains(propName))
                return "Location";

            if (ManagementGroups.Contains(propName))
                return "Management Group";

            return "Number (Integer)";
        }

        /// <summary>
        /// Returns true only when the name is in none of the three lookups, so it is the inverse of
        /// a name getting a special label from GetColumnType.
        /// </summary>
        public bool IsPureInteger(string propName)
        {
            if (Enums.ContainsKey(propName))
                return false;

            if (Locations.Contains(propName))
                return false;

            if (ManagementGroups.Contains(propName))
                return false;

            return true;
        }

        /// <summary>
        /// Keys are property names, matched exactly and case-sensitively by the default comparer.
        /// Some keys differ from their converter's name: ScottishCalfScheme uses
        /// ScottishBeefCalfScheme, AssuranceScheme uses LivestockAssurance, and SbesStatus uses
        /// SbesCalvingStatus.
        /// </summary>
        public Dictionary<string, Func<int, string>> Enums { get; set; } = new Dictionary<string, Func<int, string>>
        {
            {"CattleStatus", CattleStatus.ToString },
            {"CalvingEase", CalvingEase.ToString },
            {"Polled", Polled.ToString },
            {"ScottishCalfScheme", ScottishBeefCalfScheme.ToString },
            {"AssuranceScheme", LivestockAssurance.ToString },
            {"BreedingStatus", BreedingStatus.ToString },
            {"CountryOfOrigin", CountryCode.ToString },
            {"ProductionType", ProductionType.ToString },
            {"SbesStatus", SbesCalvingStatus.ToString },
            {"TwinStatus", TwinStatus.ToString },
            {"TwinGender", TwinGender.ToString },
            { "OnFarm", OnFarmStatus.ToString },
        };
        /// <summary>
        /// Properties that hold location ids. Their values are resolved through FindLocationName.
        /// </summary>
        public List<string> Locations { get; set; } = new List<string>
        {
            "Location",
            "LocationPurchasedFrom",
            "LocationSaleTo",
            "PreSaleLocation"
        };

        /// <summary>
        /// Properties that hold cattle management group ids. Their values are matched on
        /// ManagementGroupId.
        /// </summary>
        public List<string> ManagementGroups { get; set; } = new List<string>
        {
            "ManagementGroup",
        };
    }
}
