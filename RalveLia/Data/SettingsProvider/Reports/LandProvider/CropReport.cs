/*
 * Holds crop report options and the integer code sets they use. Two nested classes act as enums:
 * each has int constants and a ValuePairs method that builds a DisplayPairList pairing every
 * constant with its display text. DataType and NutrientUnit hold those codes and start at 1.
 * CropYear starts at the current year and is skipped by Json.NET.
 */
using Newtonsoft.Json;
using ValraLin.Data;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.LandProvider
{
    public class CropReport
    {
        #region Classes
        /// <summary>
        /// Codes for what DataType selects, numbered 1 to 3.
        /// </summary>
        public class DataTypeEnum
        {
            public const int Selected = 1;
            public const int CropYear = 2;
            public const int CropType = 3;

            /// <summary>
            /// Builds a new list on every call, in the order Selected, CropYear, CropType, so a
            /// caller that changes the result doesn't affect later calls.
            /// </summary>
            public static DisplayPairList<int> ValuePairs()
            {
                var returnValue = new DisplayPairList<int>();

                returnValue.Add(Selected, "Selected Crops");
                returnValue.Add(CropYear, "Cropping Year");
                returnValue.Add(CropType, "Crop Type");

                return returnValue;
            }
        }

        /// <summary>
        /// Codes for the unit NutrientUnit uses, numbered 1 to 6.
        /// </summary>
        public class NutrientUnitEnum
        {
            public const int Percent = 1;
            public const int Kilogram = 2;
            public const int KilogramHectare = 3;
            public const int KilogramAcre = 4;
            public const int Units = 5;
            public const int UnitsAcre = 6;

            /// <summary>
            /// Same pattern as DataTypeEnum.ValuePairs: a fresh list with all six codes in
            /// ascending order, each paired with its label.
            /// </summary>
            public static DisplayPairList<int> ValuePairs()
            {
                var returnValue = new DisplayPairList<int>();

                returnValue.Add(Percent, "Percentage");
                returnValue.Add(Kilogram, "Kilograms");
                returnValue.Add(KilogramHectare, "Kilograms per Hectare");
                returnValue.Add(KilogramAcre, "Kilograms per Acre");
                returnValue.Add(Units, "Units");
                returnValue.Add(UnitsAcre, "Untis per Acre");

                return returnValue;
            }
        }
        #endregion

        [DefaultValue(DataTypeEnum.Selected)]
        public int DataType { get; set; } = DataTypeEnum.Selected;

        /// <summary>
        /// Both -101 and 301 are only starting codes; the initializers set them, and the attributes
        /// just record them.
        /// </summary>
        [DefaultValue(-101)]
        public int CropType { get; set; } = -101;

        [DefaultValue(301)]
        public int AreaType { get; set; } = 301;

        [DefaultValue(NutrientUnitEnum.Percent)]
        public int NutrientUnit { get; set; } = NutrientUnitEnum.Percent;

        [DefaultValue(true)]
        public bool OperationCosts { get; set; } = true;

        [DefaultValue(true)]
        public bool ProductCosts { get; set; } = true;

        /// <summary>
        /// Read from DateTime.Today when the object is built, so an instance created in a new year
        /// starts at that year.
        /// </summary>
        [JsonIgnore]
        public int CropYear { get; set; } = DateTime.Today.Year;
    }
}
