/*
 * Describes measuring units as integer codes and gives each code labels, a measured quantity, a
 * set of codes it may be converted to, and a conversion factor. Each lookup is a switch over the
 * code constants, so a new unit needs a case in every switch and an entry in ValuePairs, or it
 * falls to the default cases. Convert multiplies a value by the source factor and divides by the
 * target factor, taking both from one of three parallel tables for double, decimal and float. No
 * state is held, and every list or array is built anew on each call.
 */
using System.Collections.Generic;
using System.Linq;

namespace ValraLin.Data
{
    /// <summary>
    /// Codes are grouped by range: 1xx weight, 2xx capacity, 3xx area, 4xx length, and 1000 and
    /// above countable items.
    /// </summary>
    public class Units
    {
        #region Type
        /// <summary>
        /// General is 0, so an int field left at its default reads as General. It is also what
        /// CompatibleTypes returns for codes it does not know.
        /// </summary>
        public const int General = 0;

        public const int Milligram = 101;
        public const int Gram = 102;
        public const int Kilogram = 103;
        public const int Tonne = 104;
        /// <summary>
        /// CWT's factor of 50000 grams makes one equal to 50 kg. Its code follows Tonne, though by
        /// size it lies between Kilogram and Tonne.
        /// </summary>
        public const int CWT = 105;
        public const int Millilitre = 200;
        public const int Litre = 201;
        public const int FluidOunce = 202;
        public const int Pint = 203;
        public const int CubicMetres = 204;
        public const int Acre = 300;
        public const int Hectare = 301;
        public const int Yard = 401;
        public const int Metre = 402;
        public const int Bale = 1001;
        public const int Plant = 1002;

        /// <summary>
        /// Tablet to Tube form a second countable block from 1101. Among the countable codes, only
        /// these four list General as compatible.
        /// </summary>
        public const int Tablet = 1101;
        public const int Bolus = 1102;
        public const int Syringe = 1103;
        public const int Tube = 1104;

        /// <summary>
        /// This relation is not symmetric. Tablet lists General, but General only lists itself.
        /// Unknown codes, including -1, get General only.
        /// </summary>
        public static List<int> CompatibleTypes(int unit)
        {
            // Units of one type do not all reach each other. Milligram lists only Milligram and
            // Gram, so mg to kg counts as incompatible, and Gram lacks CWT and Tonne.
            switch (unit)
            {
                case Milligram: return new List<int> { Milligram, Gram };
                case Gram: return new List<int> { Milligram, Gram, Kilogram };
                case Kilogram: return new List<int> { Gram, Kilogram, CWT, Tonne };
                case CWT: return new List<int> { Kilogram, CWT, Tonne };
                case Tonne: return new List<int> { Kilogram, CWT, Tonne };
                case Millilitre: return new List<int> { Millilitre, Litre, FluidOunce, Pint };
                // Litre is the only unit besides CubicMetres itself that lists CubicMetres.
                // Millilitre and CubicMetres do not list each other either way.
                case Litre: return new List<int> { Millilitre, Litre, FluidOunce, Pint, CubicMetres };
                case FluidOunce: return new List<int> { Millilitre, Litre, FluidOunce, Pint };
                case Pint: return new List<int> { Millilitre, Litre, FluidOunce, Pint };
                case Hectare: return new List<int> { Hectare, Acre };
                case Acre: return new List<int> { Hectare, Acre };
                case Metre: return new List<int> { Metre, Yard };
                case Yard: return new List<int> { Metre, Yard };
                case CubicMetres: return new List<int> { Litre, FluidOunce, Pint, CubicMetres };
                case Bale: return new List<int> { Bale };
                case Plant: return new List<int> { Plant };
                case Tablet: return new List<int> { Tablet, General };
                case Bolus: return new List<int> { Bolus, General };
                case Syringe: return new List<int> { Syringe, General };
                case Tube: return new List<int> { Tube, General };
                default: return new List<int> { General };
            }
        }

        /// <summary>
        /// Rebuilt on every access, in ValuePairs order.
        /// </summary>
        public static int[] AllUnits => ValuePairs().GetList().Select(item => item.DataValue).ToArray();

        public static DisplayPairList<int> ValuePairs()
        {
            // Each call builds a fresh list, so ValuePairsPlusEmpty can append to its copy without
            // changing what later calls return.
            var list = new DisplayPairList<int>();
            list.Add(General, "units");
            list.Add(Milligram, "mg");
            list.Add(Gram, "g");
            list.Add(Kilogram, "kg");
            list.Add(Tonne, "t");
            list.Add(CWT, "cwt");
            list.Add(Millilitre, "ml");
            list.Add(Litre, "lt");
            list.Add(FluidOunce, "floz");
            list.Add(Pint, "pt");
            // The label here is "acre" while ToString(Acre) gives "ac".
            list.Add(Acre, "acre");
            list.Add(Hectare, "ha");
            list.Add(Yard, "yd");
            list.Add(Metre, "m");
            list.Add(CubicMetres, "m³");
            list.Add(Bale, "bale");
            list.Add(Plant, "plant");
            list.Add(Tablet, "tablet");
            list.Add(Bolus, "bolus");
            list.Add(Syringe, "syringe");
            list.Add(Tube, "tube");
            return list;
        }

        /// <summary>
        /// The extra pair goes last, after the 21 unit pairs.
        /// </summary>
        public static DisplayPairList<int> ValuePairsPlusEmpty(string minusOneText)
        {
            var list = ValuePairs();
            // -1 is not a unit code, so ToString(-1) is empty and CompatibleTypes(-1) gives
            // General.
            list.Add(-1, minusOneText);
            return list;
        }

        public static DisplayPairList<int> CompatibleValuePairs(int unit)
        {
            var list = new DisplayPairList<int>();

            // Labels come from ToString, so Acre shows as "ac" here and as "acre" in ValuePairs.
            // For Kilogram this yields g, kg, cwt and t, in that order.
            foreach (var u in CompatibleTypes(unit))
            {
                list.Add(u, ToString(u));
            }

            return list;
        }

        #region Conversion Factors
        /// <summary>
        /// Factors are relative to a base per type: gram for weight, litre for capacity, hectare
        /// for area, metre for length. Unknown and countable units use 1. The three factor tables
        /// must stay in step.
        /// </summary>
        public static double DblConversionFactor(int unit)
        {
            // CubicMetres is 1000 because it counts litres, and Pint 0.56826125 means one pint is
            // about 0.568 litres. General and countable units take the default 1, so converting
            // between them leaves the value unchanged.
            switch (unit)
            {
                case Milligram: return 0.001;
                case Gram: return 1;
                case Kilogram: return 1000;
                case CWT: return 50000;
                case Tonne: return 1000000;
                case Millilitre: return 0.001;
                case Litre: return 1;
                case FluidOunce: return 0.028413121;
                case Pint: return 0.56826125;
                case Hectare: return 1;
                case Acre: return 0.4047;
                case Metre: return 1;
                case Yard: return 0.9144;
                case CubicMetres: return 1000;
                default: return 1;
            }
        }

        /// <summary>
        /// Holds the same digits as the double table, but as decimals, so short factors such as
        /// 0.001M and 0.4047M are exact rather than binary approximations.
        /// </summary>
        public static decimal DecConversionFactor(int unit)
        {
            switch (unit)
            {
                case Milligram: return 0.001M;
                case Gram: return 1M;
                case Kilogram: return 1000M;
                case CWT: return 50000M;
                case Tonne: return 1000000M;
                case Millilitre: return 0.001M;
                case Litre: return 1M;
                case FluidOunce: return 0.028413121M;
                case Pint: return 0.56826125M;
                case Hectare: return 1M;
                case Acre: return 0.4047M;
                case Metre: return 1M;
                case Yard: return 0.9144M;
                case CubicMetres: return 1000M;
                default: return 1M;
            }
        }

        /// <summary>
        /// Float factors are rounded, so results can differ slightly from the double and decimal
        /// overloads.
        /// </summary>
        public static float SngConversionFactor(int unit)
        {
            switch (unit)
            {
                case Milligram: return 0.001F;
                case Gram: return 1;
                case Kilogram: return 1000;
                case CWT: return 50000;
                case Tonne: return 1000000;
                case Millilitre: return 0.001F;
                case Litre: return 1;
                // This factor keeps one digit fewer than the other tables: 0.02841312 against
                // 0.028413121.
                case FluidOunce: return 0.02841312F;
                case Pint: return 0.56826125F;
                case Hectare: return 1;
                case Acre: return 0.4047F;
                case Metre: return 1;
                case Yard: return 0.9144F;
                case CubicMetres: return 1000;
                default: return 1;
            }
        }
        #endregion

        #region Descriptions
        /// <summary>
        /// Short labels, the same as in ValuePairs except for Acre. CompatibleValuePairs shows
        /// these to the user.
        /// </summary>
        public static string ToString(int unit)
        {
            switch (unit)
            {
                case Acre: return "ac";
                case CWT: return "cwt";
                case Gram: return "g";
                case Hectare: return "ha";
                case Kilogram: return "kg";
                case Litre: return "lt";
                case Metre: return "m";
                case Millilitre: return "ml";
                case Tonne: return "t";
                case Yard: return "yd";
                case General: return "units";
                case Milligram: return "mg";
                case FluidOunce: return "floz";
                case Pint: return "pt";
                case CubicMetres: return "m³";
                case Bale: return "bale";
                case Plant: return "plant";
                case Tablet: return "tablet";
                case Bolus: return "bolus";
                case Syringe: return "syringe";
                case Tube: return "tube";
                // Unknown codes, including -1, give an empty string.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Abbreviation, a spaced hyphen and the full name, so ToFullString(Pint) is "pt - Pint".
        /// Unknown codes, including -1, give an empty string.
        /// </summary>
        public static string ToFullString(int unit)
        {
            switch (unit)
            {
                case Acre: return "ac - Acre";
                case CWT: return "cwt - Hundredweight";
                case Gram: return "g - Gram";
                case Hectare: return "ha - Hectare";
                case Kilogram: return "kg - Kilogram";
                case Litre: return "lt - Litre";
                case Metre: return "m - Metre";
                case Millilitre: return "ml - Millilitre";
                case Tonne: return "t - Tonne";
                case Yard: return "yd - Yard";
                case General: return "units - Generic";
                case Milligram: return "mg - Milligram";
                case FluidOunce: return "floz - Fluid Ounce";
                case Pint: return "pt - Pint";
                case CubicMetres: return "m³ - Cubic Metres";
                // Countable units have no abbreviation prefix.
                case Bale: return "Bale";
                case Plant: return "Plant";
                case Tablet: return "Tablet";
                case Bolus: return "Bolus";
                case Syringe: return "Syringe";
                case Tube: return "Tube";
                default: return string.Empty;
            }
        }
        #endregion

        #region Measurement
        /// <summary>
        /// The Types constants are not unit codes. Types.Weight is 1, which as a unit code would
        /// fall to the default cases.
        /// </summary>
        public class Types
        {
            public const int Common = 0;
            public const int Weight = 1;
            public const int Capacity = 2;
            public const int Area = 3;
            public const int Length = 4;

            public static int[] GetUnits(int unitType)
            {
                // Common and any unknown type give General only.
                switch (unitType)
                {
                    // Each array lists the largest unit first. Bale, Plant and the four medicine
                    // units belong to none of these types.
                    case Weight: return new[] { Tonne, CWT, Kilogram, Gram, Milligram };
                    case Capacity: return new[] { CubicMetres, Litre, Millilitre, Pint, FluidOunce };
                    case Area: return new[] { Hectare, Acre };
                    case Length: return new[] { Metre, Yard };
                    default: return new[] { General };
                }
            }
        }

        /// <summary>The base unit of each kind, as cast to an int unit: (int)UnitType.AreaHa is Hectare.</summary>
        public enum UnitType
        {
            /// <summary>
            /// Each member's value is a unit code, so casting Kilogram to UnitType gives MassKg.
            /// AreaAc holds the Acre code.
            /// </summary>
            MassKg = Kilogram,
            VolumeL = Litre,
            AreaHa = Hectare,
            AreaAc = Acre
        }

        /// <summary>
        /// Returns a Types constant, for example GetType(Pint) is Types.Capacity, which is 2.
        /// </summary>
        public static int GetType(int unit)
        {
            switch (unit)
            {
                case Milligram:
                case Gram:
                case Kilogram:
                case Tonne:
                case CWT:
                    return Types.Weight;

                case Millilitre:
                case Litre:
                case FluidOunce:
                case Pint:
                case CubicMetres:
                    return Types.Capacity;

                case Acre:
                case Hectare:
                    return Types.Area;

                case Yard:
                case Metre:
                    return Types.Length;

                // Countable units such as Bale and Tablet also land here, the same as General.
                default:
                    return Types.Common;
            }
        }

        /// <summary>
        /// CubicMetres, Hectare and Metre count as metric, while CWT, Pint, FluidOunce, Acre and
        /// Yard give false.
        /// </summary>
        public static bool IsMetric(int unit)
        {
            switch (unit)
            {
                case Milligram:
                case Gram:
                case Kilogram:
                case Tonne:
                case Millilitre:
                case Litre:
                case CubicMetres:
                case Hectare:
                case Metre:
                    return true;

                // General and countable units report false as well, not only imperial units.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Two units of the same type are not always compatible either: IsCompatible(Milligram,
        /// Kilogram) is false.
        /// </summary>
        public static bool IsCompatible(int unitA, int unitB)
        {
            // Inherits the asymmetry of CompatibleTypes: IsCompatible(Tablet, General) is true,
            // but IsCompatible(General, Tablet) is false.
            return CompatibleTypes(unitA).Contains(unitB);
        }

        /// <summary>
        /// These checks use the GetUnits arrays rather than GetType. Both give the same code sets
        /// for each type, and General gives false in all four.
        /// </summary>
        public static bool IsWeight(int unit)
        {
            return Types.GetUnits(Types.Weight).Contains(unit);
        }

        public static bool IsCapacity(int unit)
        {
            return Types.GetUnits(Types.Capacity).Contains(unit);
        }

        public static bool IsArea(int unit)
        {
            return Types.GetUnits(Types.Area).Contains(unit);
        }

        public static bool IsLength(int unit)
        {
            return Types.GetUnits(Types.Length).Contains(unit);
        }

        #endregion

        #region Conversions
        /// <summary>
        /// The value goes through the base unit. 3 kg to g is 3 * 1000 / 1 = 3000, and 10 acre to
        /// ha is 10 * 0.4047 / 1 = 4.047. Mixing types is not checked: 1 kg to litres returns 1000,
        /// so check IsCompatible first.
        /// </summary>
        public static double Convert(int from, double val, int to)
        {
            // For example, 2 pt to ml is 2 * 0.56826125 / 0.001, which is 1136.5225.
            return val * DblConversionFactor(from) / DblConversionFactor(to);
        }

        /// <summary>
        /// Tonne to Milligram multiplies by 1000000 and then divides by 0.001, so results above
        /// about 7.9e28 make decimal arithmetic throw OverflowException.
        /// </summary>
        public static decimal Convert(int from, decimal val, int to)
        {
            // Every factor is non-zero, so the division cannot throw DivideByZeroException.
            return val * DecConversionFactor(from) / DecConversionFactor(to);
        }

        /// <summary>
        /// Multiplies before dividing, as the other overloads do, so the result carries the
        /// rounding of both float factors.
        /// </summary>
        public static float Convert(int from, float val, int to)
        {
            return val * SngConversionFactor(from) / SngConversionFactor(to);
        }
        #endregion
        #endregion
    }
}
