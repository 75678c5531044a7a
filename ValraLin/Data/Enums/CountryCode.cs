/*
 * Maps countries between integer codes, two- and three-letter codes, eartag prefixes, display
 * names and GB postcodes. Integer codes not caught by a switch are resolved through a list that is
 * deserialized once from an embedded JSON resource and cached in a static field. The home-nation
 * codes 9001–9004 are answered by switch cases before any lookup, so their results do not depend
 * on the resource. ToNumeric goes the other way, from a letter code to an integer, and falls back
 * to 999 (Unknown). The Is… predicates test codes against fixed ranges or lists and never touch
 * the resource.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;

namespace ValraLin.Data.Enums
{
    /// <summary>
    /// As of 2020, the ISO 3166-1 establishes the following seven ISO 3166-1 numeric three-digit country codes that are not in use: 
    /// 
    ///     901 which can be used for U.K. only 
    ///     902 which can be used for U.S.A. only 
    ///     903 which can be used for Cameroon only 
    ///     904 which can be used for France only including Corsica 
    ///     905 which can be used for Viet Nam only 
    ///     906 which can be used for Zimbabwe only 
    ///     907 which can be used for Korea (the Democratic People's Republic of) only. 
    ///     
    /// Also available user-assigned codes for use in reverse or intermediary country translation.
    /// 
    ///     899 which could be used for Northern Ireland
    ///     
    /// special codes for registration purposes
    /// 
    ///     9001 for England
    ///     9002 for Scotland
    ///     9003 for Wales
    ///     9004 for Northern Ireland
    ///     
    /// </summary>
    public class CountryCode
    {
        /// <summary>
        /// Unknown
        /// </summary>
        public const int Unknown = 999;
        /// <summary>
        /// The United Kingdom contains England, Scotland, Wales and Northern Ireland
        /// </summary>
        public const int England = 9001;
        /// <summary>
        /// The United Kingdom contains England, Scotland, Wales and Northern Ireland
        /// </summary>
        public const int Scotland = 9002;
        /// <summary>
        /// The United Kingdom contains England, Scotland, Wales and Northern Ireland
        /// </summary>
        public const int Wales = 9003;
        /// <summary>
        /// The United Kingdom contains England, Scotland, Wales and Northern Ireland
        /// </summary>
        public const int NorthernIreland = 9004;

        /// <summary>
        /// ToNumeric returns 826 for "UK", and IsUnitedKingdom accepts it alongside 831–833 and
        /// 9001–9004.
        /// </summary>
        public const int UnitedKingdom = 826;
        public const int Ireland = 372;
        public const int IsleOfMan = 833;
        public const int Jersey = 832;
        public const int Guernsey = 831;
        public const int France = 250;
        public const int Netherlands = 528;
        public const int Australia = 36;
        public const int Belgium = 56;
        public const int Canada = 124;
        public const int Denmark = 208;
        public const int Faroes = 234;
        public const int Finland = 246;
        public const int Germany = 276;
        public const int Norway = 578;
        public const int SouthAfrica = 710;
        public const int Sweden = 752;
        public const int UnitedStates = 840;
        public const int NewZealand = 554;

        /// <summary>
        /// Null until CountryCodeList first loads it. After that every caller gets this same list
        /// instance, so any change made to it is seen by all later lookups.
        /// </summary>
        private static List<CountryCode> countrycodeList;

        /// <summary>
        /// Filled from the JSON resource. Numeric is the key every int-to-text converter searches
        /// on, and Alpha2 is the key ToNumeric searches on.
        /// </summary>
        public int Numeric { get; set; }
        public string Alpha2 { get; set; } = string.Empty;
        public string Alpha3 { get; set; } = string.Empty;
        /// <summary>
        /// ToEartag returns this for any code its switch does not catch, so the resource decides
        /// the prefix for codes such as 826.
        /// </summary>
        public string Eartag { get; set; } = string.Empty;
        public string Country { get; set; } = string.Empty;


        /// <summary>
        /// Loads lazily: the first read opens the embedded resource, reads it to the end,
        /// deserializes the whole array and stores it for reuse. If no embedded file has this name,
        /// GetManifestResourceStream returns null and the StreamReader constructor throws
        /// ArgumentNullException; nothing is cached, so each later read tries again.
        /// </summary>
        public static List<CountryCode> CountryCodeList
        {
            get
            {
                if (countrycodeList != null) { return countrycodeList; }

                var assembly = Assembly.GetExecutingAssembly();
                // Manifest resource names come from the project's root namespace and the file's
                // folder path, so moving or renaming the JSON file changes the name this must
                // match.
                var resourceName = "ValraLin.Data.Resources.CountryCode.json";

                using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                using (StreamReader reader = new StreamReader(stream))
                {
                    // An empty JSON array gives an empty list, and every lookup then falls through
                    // to its Unknown, "XX" or "XXX" result.
                    var result = JsonConvert.DeserializeObject<List<CountryCode>>(reader.ReadToEnd(), new JsonSerializerSettings() { ObjectCreationHandling = ObjectCreationHandling.Replace });
                    countrycodeList = result;

                    return result;
                }
            }
        }


        public static int ToNumeric(string countryCode)
        {
            // "UK" and "XI" are answered before the list lookup, so ToNumeric("uk") gives 826 and
            // ToNumeric("xi") gives 899 whatever the resource holds. A null argument throws
            // NullReferenceException here because Equals is called on it.
            if (countryCode.Equals("UK", StringComparison.OrdinalIgnoreCase)) { return UnitedKingdom; }
            if (countryCode.Equals("XI", StringComparison.OrdinalIgnoreCase)) { return 899; }

            // Otherwise Alpha2 is compared case-insensitively, so "fr" and "FR" find the same
            // entry and return its Numeric; a code with no entry gives 999.
            if (CountryCodeList.TryFirst(item => item.Alpha2.Equals(countryCode, StringComparison.OrdinalIgnoreCase), out var result))
            {
                return result.Numeric;
            }
            else
            {
                return Unknown;
            }
        }

        /// <summary>
        /// The home-nation codes all collapse to "GB", so ToAlpha2(9003) is "GB". Every other code
        /// is looked up by Numeric, and a code missing from the list (899 included, unless the
        /// resource holds it) gives "XX".
        /// </summary>
        public static string ToAlpha2(int countryCode)
        {
            switch (countryCode)
            {
                case England: return "GB";
                case Scotland: return "GB";
                case Wales: return "GB";
                case NorthernIreland: return "GB";
                default:
                    if (CountryCodeList.TryFirst(item => item.Numeric == countryCode, out var result))
                    {
                        return result.Alpha2;
                    }
                    else
                    {
                        return "XX";
                    }
            }
        }
        /// <summary>
        /// Same pattern as ToAlpha2 with three-letter results; a code missing from the list gives
        /// "XXX", not "XX".
        /// </summary>
        public static string ToAlpha3(int countryCode)
        {
            switch (countryCode)
            {
                case England: return "GBR";
                case Scotland: return "GBR";
                case Wales: return "GBR";
                case NorthernIreland: return "GBR";
                default:
                    if (CountryCodeList.TryFirst(item => item.Numeric == countryCode, out var result))
                    {
                        return result.Alpha3;
                    }
                    else
                    {
                        return "XXX";
                    }
            }
        }
        /// <summary>
        /// England, Scotland and Wales give "UK", while Northern Ireland and 899 share the "XI"
        /// case, so ToEartag(ToNumeric("XI")) returns "XI". ToNumeric("UK") gives 826, and the
        /// prefix for 826 comes from the resource.
        /// </summary>
        public static string ToEartag(int countryCode)
        {
            switch (countryCode)
            {
                case England: return "UK";
                case Scotland: return "UK";
                case Wales: return "UK";
                case 899:
                case NorthernIreland: return "XI";
                default:
                    if (CountryCodeList.TryFirst(item => item.Numeric == countryCode, out var result))
                    {
                        return result.Eartag;
                    }
                    else
                    {
                        return "XX";
                    }
            }
        }

        /// <summary>
        /// A static overload that takes an int, so it sits beside object.ToString() rather than
        /// replacing it. Home nations get fixed names, other codes get the resource's Country text,
        /// and a code missing from the list gives "Unknown". ValuePairs uses it for the 999 entry.
        /// </summary>
        public static string ToString(int countryCode)
        {
            switch (countryCode)
            {
                case England: return "England";
                case Scotland: return "Scotland";
                case Wales: return "Wales";
                case NorthernIreland: return "Northern Ireland";
                default:
                    if (CountryCodeList.TryFirst(item => item.Numeric == countryCode, out var result))
                    {
                        return result.Country;
                    }
                    else
                    {
                        return "Unknown";
                    }
            }
        }


        /// <summary>
        /// Only works for GB post codes
        /// </summary>
        /// <param name="postcode"></param>
        /// <returns></returns>
        public static int FromPostCode(string postcode)
        {
            // Shorter input cannot hold an area code, so it gives Unknown; a null postcode throws
            // here on Length. The matches below are case-sensitive on the raw leading characters,
            // so lowercase input or a leading space falls through to Unknown.
            if (postcode.Length < 2) { return Unknown; }
            var pcodeareamini = postcode.Substring(0, 2);

            // Two-letter areas are tried first. The method only ever returns England, Scotland,
            // Wales, NorthernIreland or Unknown, and an area with no case here, such as "GY" or
            // "IM", ends as Unknown.
            switch (pcodeareamini)
            {
                case "AB": return Scotland;
                case "AL": return England;
                case "BA": return England;
                case "BB": return England;
                case "BD": return England;
                case "BH": return England;
                case "BL": return England;
                case "BN": return England;
                case "BR": return England;
                case "BS": return England;
                case "BT": return NorthernIreland;
                case "CA": return England;
                case "CB": return England;
                case "CF": return Wales;
                case "CM": return England;
                case "CO": return England;
                case "CR": return England;
                case "CT": return England;
                case "CV": return England;
                case "CW": return England;
                case "DA": return England;
                case "DD": return Scotland;
                case "DE": return England;
                case "DG": return Scotland;
                case "DH": return England;
                case "DL": return England;
                case "DN": return England;
                case "DT": return England;
                case "DY": return England;
                case "EC": return England;
                case "EH": return Scotland;
                case "EN": return England;
                case "EX": return England;
                case "FK": return Scotland;
                case "FY": return England;
                case "GL": return England;
                case "GU": return England;
                case "HA": return England;
                case "HD": return England;
                case "HG": return England;
                case "HP": return England;
                case "HR": return England;
                case "HS": return Scotland;
                case "HU": return England;
                case "HX": return England;
                case "IG": return England;
                case "IP": return England;
                case "IV": return Scotland;
                case "KA": return Scotland;
                case "KT": return England;
                case "KW": return Scotland;
                case "KY": return Scotland;
                case "LA": return England;
                case "LD": return Wales;
                case "LE": return England;
                case "LL": return Wales;
                case "LN": return England;
                case "LS": return England;
                case "LU": return England;
                case "ME": return England;
                case "MK": return England;
                case "ML": return Scotland;
                case "NE": return England;
                case "NG": return England;
                case "NN": return England;
                case "NP": return Wales;
                case "NR": return England;
                case "NW": return England;
                case "OL": return England;
                case "OX": return England;
                case "PA": return Scotland;
                case "PE": return England;
                case "PH": return Scotland;
                case "PL": return England;
                case "PO": return England;
                case "PR": return England;
                case "RG": return England;
                case "RH": return England;
                case "RM": return England;
                case "SA": return Wales;
                case "SE": return England;
                case "SG": return England;
                case "SK": return England;
                case "SL": return England;
                case "SM": return England;
                case "SN": return England;
                case "SO": return England;
                case "SP": return England;
                case "SR": return England;
                case "SS": return England;
                case "ST": return England;
                case "SW": return England;
                case "TA": return England;
                case "TF": return England;
                case "TN": return England;
                case "TQ": return England;
                case "TR": return England;
                case "TS": return England;
                case "TW": return England;
                case "UB": return England;
                case "WA": return England;
                case "WC": return England;
                case "WD": return England;
                case "WF": return England;
                case "WN": return England;
                case "WR": return England;
                case "WS": return England;
                case "WV": return England;
                case "YO": return England;
                case "ZE": return Scotland;

                default: break;
            }

            // Single-letter areas are tried only when the second character is a digit. For
            // example, "G1 1AA" gives "G" and so Scotland, and "M1" gives England. "GY1" skips
            // this step because 'Y' is not a digit, so it returns Unknown instead of matching "G".
            if (char.IsDigit(postcode[1]))
            {
                pcodeareamini = postcode.Substring(0, 1);

                switch (pcodeareamini)
                {
                    case "B": return England;
                    case "E": return England;
                    case "G": return Scotland;
                    case "L": return England;
                    case "M": return England;
                    case "N": return England;
                    case "S": return England;
                    case "W": return England;
                    default: break;
                }
            }


            return Unknown;
        }
        /// <summary>
        /// True only for 9001–9003; NorthernIreland (9004) and the plain UnitedKingdom code 826
        /// both give false.
        /// </summary>
        public static bool IsGreatBritain(int val)
        {
            if (val >= England && val <= Wales) { return true; }
            return false;
        }
        /// <summary>
        /// Accepts 826, the range 831–833 that holds Guernsey, Jersey and IsleOfMan, and 9001–9004.
        /// 899, which ToNumeric returns for "XI", is not accepted.
        /// </summary>
        public static bool IsUnitedKingdom(int val)
        {
            if (val == UnitedKingdom || (val >= Guernsey && val <= IsleOfMan) || (val >= England && val <= NorthernIreland)) { return true; }
            return false;
        }
        /// <summary>
        /// A fixed switch list that does not use the resource. It includes Norway (578), Faroes
        /// (234) and Ireland (372) but not 826 or any of 9001–9004, so
        /// IsEuropean(CountryCode.England) is false.
        /// </summary>
        public static bool IsEuropean(int val)
        {
            switch (val)
            {
                case 8:
                case 20:
                case 40:
                case 51:
                case 56:
                case 70:
                case 100:
                case 112:
                case 191:
                case 196:
                case 203:
                case 208:
                case 233:
                case 234:
                case 246:
                case 250:
                case 268:
                case 276:
                case 292:
                case 300:
                case 336:
                case 348:
                case 352:
                case 372:
                case 380:
                case 428:
                case 438:
                case 440:
                case 442:
                case 470:
                case 492:
                case 498:
                case 499:
                case 528:
                case 578:
                case 616:
                case 620:
                case 642:
                case 643:
                case 674:
                case 688:
                case 703:
                case 705:
                case 724:
                case 752:
                case 756:
                case 792:
                case 804:
                case 807:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// A narrower fixed list. Every code here also appears in IsEuropean, while Norway (578),
        /// Faroes (234) and 826 give false.
        /// </summary>
        public static bool IsEuropeanUnion(int val)
        {
            switch (val)
            {
                case 40:
                case 56:
                case 100:
                case 191:
                case 196:
                case 203:
                case 208:
                case 233:
                case 246:
                case 250:
                case 276:
                case 300:
                case 348:
                case 372:
                case 380:
                case 428:
                case 440:
                case 442:
                case 470:
                case 528:
                case 616:
                case 620:
                case 642:
                case 703:
                case 705:
                case 724:
                case 752:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Adds pairs in a set order: the four home nations first when requested, then each
        /// resource entry with its Country text, then Unknown last. With
        /// includeSpecialUnitedKingdom false, the home nations are not added up front, and any
        /// 9001–9004 entries in the resource pass the filter below. unknownText replaces only the
        /// label of the 999 entry.
        /// </summary>
        public static DisplayPairList<int> ValuePairs(bool includeSpecialUnitedKingdom = true, bool includeUnknown = true, string unknownText = null)
        {
            var result = new DisplayPairList<int>();

            if (includeSpecialUnitedKingdom)
            {
                result.Add(England, ToString(England));
                result.Add(Scotland, ToString(Scotland));
                result.Add(Wales, ToString(Wales));
                result.Add(NorthernIreland, ToString(NorthernIreland));
            }
            foreach (var item in CountryCodeList)
            {
                // The list holds the home nations too; those added above are not listed twice.
                if (includeSpecialUnitedKingdom && item.Numeric >= England && item.Numeric <= NorthernIreland) continue;
                result.Add(item.Numeric, item.Country);
            }
            if (includeUnknown)
            {
                result.Add(Unknown, unknownText ?? ToString(Unknown));
            }
            return result;
        }

    }
}
