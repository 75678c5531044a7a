/*
 * Turns integer properties of sheep records into display text for a grid and reports how each
 * column should be treated. Column names are sorted into five categories: enumerations, locations,
 * flocks, sheep types and management groups. All three methods test the categories in the same
 * order, so a name listed in two categories is handled by the first one. Lookup lists are read
 * from the shared globals only when a matching column is first converted.
 */
using System.Linq;
using System.Collections.Generic;
using ValraLin.Data.Interfaces;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware.Agrident.Awr300.Interfaces;
using System;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep.Enums;
using RalveLia.Data.Sheep;

namespace RalveLia.Data.Hardware.Agrident.Awr300.Definitions
{
    /// <summary>
    /// Special Sheep Records
    /// </summary>
    public class SheepDefinitions : ISpecialDefinitions
    {
        /// <summary>
        /// Each list is fetched from Data.Globals on first access to Value and then held for the
        /// life of this instance.
        /// </summary>
        private readonly Lazy<List<Location>> locationList = new Lazy<List<Location>>(() => Data.Globals.Locations);
        private readonly Lazy<List<Flock>> sheepFlocksList = new Lazy<List<Flock>>(() => Data.Globals.SheepFlocks);
        private readonly Lazy<List<SheepType>> sheepTypesList = new Lazy<List<SheepType>>(() => Data.Globals.SheepTypes);
        private readonly Lazy<List<ManagementGroup>> managementGroupList = new Lazy<List<ManagementGroup>>(() => Data.Globals.SheepManagementGroups);

        /// <summary>
        /// Names of special enumeration definitions
        /// </summary>
        public Dictionary<string, Func<int, string>> Enums { get; set; } = new Dictionary<string, Func<int, string>>() {
            {"Polled", Polled.ToString },
            {"AssuranceScheme", Common.Enums.LivestockAssurance.ToString},
            {"CountryOfOrigin", CountryCode.ToString },
            {"ProductionType", ProductionType.ToString},
            {"AnimalSex", PhsSex.ToString },
            {"LitterSize", LitterSize.ToString},
            {"OnFarm", OnFarmStatus.ToString },
        };

        /// <summary>
        /// Column names are matched exactly and case-sensitively, and callers can replace any of
        /// these lists to change which columns are looked up.
        /// </summary>
        public List<string> Locations { get; set; } = new List<string> { "Location", "LocationPurchasedFrom", "LocationSaleTo" };
        public List<string> SheepFlocks { get; set; } = new List<string> { "Flock" };
        public List<string> SheepTypes { get; set; } = new List<string> { "SheepType" };
        public List<string> ManagementGroups { get; set; } = new List<string> { "ManagementGroup" };

        /// <summary>
        /// Converts an integer value to display to the user
        /// </summary>
        public string ConvertInteger(object dataItem, string colName, System.Reflection.PropertyInfo propInfo)
        {
            // The property must hold a boxed int or the cast throws. If the converter returns
            // null, the raw number is shown instead; for example, an unmatched Polled value of 7
            // displays as "7".
            if (Enums.ContainsKey(colName))
                return Enums[colName]((int)propInfo.GetValue(dataItem, null)) ?? propInfo.GetValue(dataItem, null).ToString();

            // An id with no matching location falls back to the number itself.
            if (Locations.Contains(colName))
                return locationList.Value.FindLocationName((int)propInfo.GetValue(dataItem, null)) ?? propInfo.GetValue(dataItem, null).ToString();

            // A flock id with no match gives a null FlockName, so the raw id is shown.
            if (SheepFlocks.Contains(colName))
                return sheepFlocksList.Value.FirstOrDefault(item => item.FlockId == (int)propInfo.GetValue(dataItem, null))?.FlockName ?? propInfo.GetValue(dataItem, null).ToString();

            if (SheepTypes.Contains(colName))
                return sheepTypesList.Value.FirstOrDefault(item => item.TypeId == (int)propInfo.GetValue(dataItem, null))?.TypeName ?? propInfo.GetValue(dataItem, null).ToString();

            // Unlike the other categories, an unmatched management group id shows "-" rather than
            // the number.
            if (ManagementGroups.Contains(colName))
                return managementGroupList.Value.FirstOrDefault(item => item.ManagementGroupId == (int)propInfo.GetValue(dataItem, null))?.GroupName ?? "-";

            // Columns in no category show the plain integer.
            return propInfo.GetValue(dataItem, null).ToString();
        } // End of ConvertInteger Method

        /// <summary>
        /// Gets the Type of Column in the GridView based on the Special categories
        /// </summary>
        public string GetColumnType(string propName)
        {
            // Same order as ConvertInteger, so a column's type label matches the conversion it
            // gets.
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

            // Any name outside the five categories is treated as an ordinary number.
            return "Number (Integer)";
        } // End of GetColumnType Method

        /// <summary>
        /// Determines if a property is a normal integer or requires special casing
        /// </summary>
        public bool IsPureInteger(string propName)
        {
            // Returns false exactly when GetColumnType would return a label other than "Number
            // (Integer)".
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
        } // End of IsPureInteger Method
    }
}
