/*
 * Maps the program's integer codes to types and display text. Database column codes become ADO.NET
 * DbType values and column type names for OleDb and SQL Server table definitions. Lead-source and
 * county codes become display labels. A farm holding number string is turned into a county code
 * and then into a country code. Every type holds only constants and static methods, so there is no
 * shared state and no required call order. An unlisted code makes the column-type methods throw,
 * while the label methods return "Unknown".
 */
using ValraLin.Data.Db;
using ValraLin.Data.Cryptology;
using System;
using System.Data;
using ValraLin.Data.Db.CyvirenDb;

namespace ValraLin.Data.Enums
{
    /// <summary>
    /// Column type codes, read both by the DbType mappers and by the DDL string builders below. Any
    /// int can be passed to these methods. A value with no constant, such as 2, reaches a default
    /// branch and throws.
    /// </summary>
    public static class DbColumnType
    {
        public const int AutoIncrement = 0;
        public const int Int32 = 1;
        public const int Decimal = 3;
        public const int String = 4;
        public const int Text = 5;
        public const int DateTime = 6;
        public const int Boolean = 7;

        /// <summary>
        /// SQL Server names for the same codes, as the SQL Server queries call them.
        /// </summary>
        public const int Identity = AutoIncrement;
        /// <summary>
        /// Each alias has the same value as its primary constant, so a switch cannot list both as
        /// case labels because that would be a duplicate case. The switches below name only the
        /// primary constants, and that also covers the aliases.
        /// </summary>
        public const int Int = Int32;
        public const int NVarChar = String;
        public const int NVarCharMax = Text;
        public const int Bit = Boolean;

        /// <summary>
        /// Gives the ADO.NET parameter type for a bare column code. For example, ToDbType(Decimal)
        /// returns DbType.Decimal.
        /// </summary>
        public static DbType ToDbType(int columnType)
        {
            switch(columnType)
            {
                // AutoIncrement and Int32 both become DbType.Int32, and String and Text both
                // become DbType.String, so the result cannot be mapped back to one column code.
                case AutoIncrement: return DbType.Int32;
                case Int32: return DbType.Int32;
                case Decimal: return DbType.Decimal;
                case String: return DbType.String;
                case Text: return DbType.String;
                case DateTime: return DbType.DateTime;
                case Boolean: return DbType.Boolean;
                // Unknown codes throw a plain Exception instead of returning a fallback, so
                // callers must pass one of the listed codes.
                default: throw new Exception("Unsupported column type");
            }
        }

        /// <summary>
        /// Uses the same mapping as the int overload, keyed on column.ColumnType. A change to one
        /// switch has to be repeated in the other or the two will disagree.
        /// </summary>
        public static DbType ToDbType(CyvirenDbColumn column)
        {
            switch (column.ColumnType)
            {
                case AutoIncrement: return DbType.Int32;
                case Int32: return DbType.Int32;
                case Decimal: return DbType.Decimal;
                case String: return DbType.String;
                case Text: return DbType.String;
                case DateTime: return DbType.DateTime;
                case Boolean: return DbType.Boolean;
                default: throw new Exception("Unsupported column type");
            }
        }

        /// <summary>
        /// Builds the column type text used in OleDb CREATE/ALTER statements. Only Decimal and
        /// String read sizing from the column; the other codes return fixed text.
        /// </summary>
        public static string ToOleDbTypeString(CyvirenDbColumn column)
        {
            switch (column.ColumnType)
            {
                case AutoIncrement: return "AUTOINCREMENT"; 
                case Int32: return "LONG";
                // Precision and scale come straight from the column. For example, precision 10 and
                // scale 2 give "DECIMAL(10,2)".
                case Decimal: return string.Format("DECIMAL({0},{1})", column.DecimalPrecision, column.DecimalScale);
                // TextLength sets the bound, so TextLength 50 gives "VARCHAR(50)". Text uses MEMO
                // and ignores TextLength.
                case String: return string.Format("VARCHAR({0})", column.TextLength);
                case Text: return "MEMO";
                case DateTime: return "DATE";
                case Boolean: return "BIT";
                default: throw new Exception("Column type not supported");
            }
        }

        /// <summary>
        /// The SQL Server counterpart of ToOleDbTypeString. It uses the same case order and the
        /// same Decimal and String formatting, so a column gets matching sizes on both back ends.
        /// </summary>
        public static string ToMsSqlTypeString(CyvirenDbColumn column)
        {
            switch (column.ColumnType)
            {
                // IDENTITY(1,1) makes SQL Server number rows from 1 upward in steps of 1.
                case AutoIncrement: return "INT IDENTITY(1,1)";
                case Int32: return "INT";
                case Decimal: return string.Format("DECIMAL({0},{1})", column.DecimalPrecision, column.DecimalScale);
                case String: return string.Format("VARCHAR({0})", column.TextLength);
                // Text takes no length from the column and becomes an unbounded VARCHAR(MAX).
                case Text: return "VARCHAR(MAX)";
                case DateTime: return "DATETIME";
                case Boolean: return "BIT";
                default: throw new Exception("Column type not supported");
            }
        }
    }

    /// <summary>
    /// Codes for how a customer heard of the product, each with a display label.
    /// </summary>
    public class LeadSource
    {
        /// <summary>
        /// The codes fall into hundreds: 0–2 are search engines, 100s social media, 200s sites and
        /// societies, 300s referrals, and 999 is the catch-all Other.
        /// </summary>
        public const int GoogleSearchEngine = 0;
        public const int BingSearchEngine = 1;
        public const int OtherSearchEngine = 2;
        public const int Facebook = 100;
        public const int Twitter = 101;
        public const int Instagram = 102;
        public const int FarmingForum = 200;
        public const int Capterra = 201;
        public const int BreedSociety = 202;
        public const int WordOfMouth = 300;
        public const int AlliedWeighing = 301;
        public const int Other = 999;

        /// <summary>
        /// Returns the label for a lead-source code. Codes with no case return "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case AlliedWeighing:
                    return "Allied Weighing";

                case BingSearchEngine:
                    return "Bing Search";

                case BreedSociety:
                    return "Breed Society";

                case Capterra:
                    return "Capterra";

                case GoogleSearchEngine:
                    return "Google Search";

                case Facebook:
                    return "Facebook";

                case FarmingForum:
                    return "Farming Forum";

                case Instagram:
                    return "Instagram";

                case OtherSearchEngine:
                    return "Other Search Engine";

                case Twitter:
                    return "Twitter";

                case WordOfMouth:
                    return "Word of Mouth";

                case Other:
                    return "Other";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Builds a fresh list of every lead-source code with its label on each call. The label
        /// text repeats the strings in ToString, so a renamed label must be changed in both places.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(AlliedWeighing, "Allied Weighing");
            list.Add(BingSearchEngine, "Bing Search");
            list.Add(BreedSociety, "Breed Society");
            list.Add(Capterra, "Capterra");
            list.Add(GoogleSearchEngine, "Google Search");
            list.Add(Facebook, "Facebook");
            list.Add(FarmingForum, "Farming Forum");
            list.Add(Instagram, "Instagram");
            list.Add(OtherSearchEngine, "Other Search Engine");
            list.Add(Twitter, "Twitter");
            list.Add(WordOfMouth, "Word of Mouth");
            list.Add(Other, "Other");

            return list;
        }
    }

    /// <summary>
    /// UK county codes, a holding-number parser that yields a county code, and the grouping of
    /// counties into countries.
    /// </summary>
    public class UkCounties
    {
        /// <summary>
        /// Sentinel that FromHoldingNumber returns for null or malformed input. ToString has no
        /// case for it and so shows "Unknown".
        /// </summary>
        public const int Other = -1;

        /// <summary>
        /// England uses 1–51, Wales 52–60 and Scotland 66–98, following the groups in ToCountry.
        /// The numbers 19, 23, 54 and 61–65 have no constant.
        /// </summary>
        public const int Bedfordshire = 1;
        public const int Berkshire = 2;
        public const int Buckinghamshire = 3;
        public const int Cleveland = 4;
        public const int Cambridgeshire = 5;
        public const int Cheshire = 6;
        public const int Cornwall = 7;
        public const int Cumbria = 8;
        public const int Derbyshire = 9;
        public const int Devonshire = 10;
        public const int Dorset = 11;
        public const int Durham = 12;
        public const int Essex = 13;
        public const int Gloucestershire = 14;
        public const int Hampshire = 15;
        public const int IsleOfWight = 16;
        public const int HerefordWorcester = 17;                                    
        public const int Hertford = 18;
        public const int Kent = 20;                                                 
        public const int Lancashire = 21;
        public const int Leicester = 22;
        public const int Lincolnshire = 24;
        public const int Merseyside = 25;
        public const int GreaterLondonEast = 26;
        public const int GreaterLondon = 27;
        public const int NorfoIk = 28;
        public const int Northamptonshire = 29;
        public const int TyneWear = 30;
        public const int Northumberland = 31;
        public const int Nottinghamshire = 32;
        public const int Oxfordshire = 33;
        public const int Avon = 34;
        public const int Shropshire = 35;
        public const int Somerset = 36;
        public const int Staffordshire = 37;
        public const int Suffolk = 38;
        public const int IslesOfScilly = 39;
        public const int Surrey = 40;
        public const int EastSussex = 41;
        public const int WestSussex = 42;
        public const int Warwickshire = 43;
        public const int GreaterManchester = 44;
        public const int Wiltshire = 45;
        public const int WestMidlands = 46;
        public const int SouthYorkshire = 47;
        public const int NorthYorkshire = 48;
        public const int WestYorkshire = 49;
        public const int CentralYorkshire = 50;
        public const int Humberside = 51;

        public const int Powys = 52;
        public const int Gwynedd = 53;
        public const int Dyfed = 55;
        public const int Clwyd = 56;
        public const int SouthGlamorgan = 57;
        public const int MidGlamorgan = 58;
        public const int WestGlamorgan = 59;
        public const int Gwent = 60;

        public const int Aberdeenshire = 66;
        public const int Angus = 67;
        public const int Argyll = 68;
        public const int Ayrshire = 69;
        public const int Banffshire = 70;
        public const int Berwickshire = 71;
        public const int Bute = 72;
        public const int Caithness = 73;
        public const int Clackmanannan = 74;
        public const int Dumfriesshire = 75;
        public const int Dumbarton = 76;
        public const int EastLothian = 77;
        public const int Fife = 78;
        public const int InvernessShire = 79;
        public const int Kincardineshire = 80;
        public const int Kinross = 81;
        public const int Kirkcudbright = 82;
        public const int Lanarkshire = 83;
        public const int Edinburgh = 84;
        public const int Moray = 85;
        public const int Nairn = 86;
        public const int Orkney = 87;
        public const int Peebles = 88;
        public const int Perth = 89;
        public const int Renfrew = 90;
        public const int RossCromarty = 91;
        public const int Roxburgh = 92;
        public const int Selkirk = 93;
        public const int Shetland = 94;
        public const int Stirling = 95;
        public const int Sutherland = 96;
        public const int WestLothian = 97;
        public const int Wigtown = 98;

        /// <summary>
        /// Reads the county code from the first two digits of a nine-character holding number,
        /// after separators are removed.
        /// </summary>
        public static int FromHoldingNumber(string holdingNumber)
        {
            if (holdingNumber == null)
            {
                return UkCounties.Other;
            }
            // Removes slashes, spaces, hyphens and backslashes, so "12/345/6789", "12-345-6789"
            // and "12 345 6789" all become "123456789".
            string stripped = holdingNumber.Replace("/", "").Replace(" ", "").Replace("-", "").Replace("\\", "");
            // The length is checked only after stripping. For example, "12/345/678" strips to
            // eight characters and returns Other.
            if(stripped.Length != 9)
            {
                return UkCounties.Other;
            }

            // The two leading characters are parsed as a number and returned without checking them
            // against the constants. "123456789" gives 12 (Durham), while a prefix with no
            // constant, such as 19, is returned as 19. Non-numeric prefixes return Other.
            if(int.TryParse(stripped.Substring(0, 2), out int result))
            {
                return result;
            } 
            else
            {
                return UkCounties.Other;
            }
        }

        /// <summary>
        /// Turns a holding number into a Country value, as an int, by way of its county code. Null
        /// input returns Country.Other without parsing.
        /// </summary>
        public static int ToCountry(string holdingNumber)
        {
            if (holdingNumber == null)
            {
                return (int)Country.Other;
            }

            // The string given back by HoldingNumber.Parse(holdingNumber, "") is what gets
            // stripped and measured, not the raw input.
            int county = UkCounties.FromHoldingNumber(HoldingNumber.Parse(holdingNumber, ""));

            // Each county constant appears in exactly one group below. A new county constant must
            // be added here, or it will fall through to Country.Other.
            switch(county)
            {
                case Bedfordshire:
                case Berkshire:
                case Buckinghamshire:
                case Cleveland:
                case Cambridgeshire:
                case Cheshire:
                case Cornwall:
                case Cumbria:
                case Derbyshire:
                case Devonshire:
                case Dorset:
                case Durham:
                case Essex:
                case Gloucestershire:
                case Hampshire:
                case IsleOfWight:
                case HerefordWorcester:
                case Hertford:
                case Kent:
                case Lancashire:
                case Leicester:
                case Lincolnshire:
                case Merseyside:
                case GreaterLondonEast:
                case GreaterLondon:
                case NorfoIk:
                case Northamptonshire:
                case TyneWear:
                case Northumberland:
                case Nottinghamshire:
                case Oxfordshire:
                case Avon:
                case Shropshire:
                case Somerset:
                case Staffordshire:
                case Suffolk:
                case IslesOfScilly:
                case Surrey:
                case EastSussex:
                case WestSussex:
                case Warwickshire:
                case GreaterManchester:
                case Wiltshire:
                case WestMidlands:
                case SouthYorkshire:
                case NorthYorkshire:
                case WestYorkshire:
                case CentralYorkshire:
                case Humberside:
                    return (int)Country.England;

                case Powys:
                case Gwynedd:
                case Dyfed:
                case Clwyd:
                case SouthGlamorgan:
                case MidGlamorgan:
                case WestGlamorgan:
                case Gwent:
                    return (int)Country.Wales;

                case Aberdeenshire:
                case Angus:
                case Argyll:
                case Ayrshire:
                case Banffshire:
                case Berwickshire:
                case Bute:
                case Caithness:
                case Clackmanannan:
                case Dumfriesshire:
                case Dumbarton:
                case EastLothian:
                case Fife:
                case InvernessShire:
                case Kincardineshire:
                case Kinross:
                case Kirkcudbright:
                case Lanarkshire:
                case Edinburgh:
                case Moray:
                case Nairn:
                case Orkney:
                case Peebles:
                case Perth:
                case Renfrew:
                case RossCromarty:
                case Roxburgh:
                case Selkirk:
                case Shetland:
                case Stirling:
                case Sutherland:
                case WestLothian:
                case Wigtown:
                    return (int)Country.Scotland;

                // Covers Other (-1) and any parsed prefix that has no county constant.
                default: return (int)Country.Other;
            }
        }

        /// <summary>
        /// Returns the display name of a county code. Other and any unlisted code give "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Bedfordshire:
                    return "Bedfordshire";
                case Berkshire:
                    return "Berkshire";
                case Buckinghamshire:
                    return "Buckinghamshire";
                case Cleveland:
                    return "Cleveland";
                case Cambridgeshire:
                    return "Cambridgeshire";
                case Cheshire:
                    return "Cheshire";
                case Cornwall:
                    return "Cornwall";
                case Cumbria:
                    return "Cumbria";
                case Derbyshire:
                    return "Derbyshire";
                case Devonshire:
                    return "Devonshire";
                case Dorset:
                    return "Dorset";
                case Durham:
                    return "Durham";
                case Essex:
                    return "Essex";
                case Gloucestershire:
                    return "Gloucestershire";
                case Hampshire:
                    return "Hampshire";
                case IsleOfWight:
                    return "Isle Of Wight";
                case HerefordWorcester:
                    return "Hereford & Worcester";
                case Hertford:
                    return "Hertford";
                case Kent:
                    return "Kent";
                case Lancashire:
                    return "Lancashire";
                case Leicester:
                    return "Leicester";
                case Lincolnshire:
                    return "Lincolnshire";
                case Merseyside:
                    return "Merseyside";
                case GreaterLondonEast:
                    return "Greater London East";
                case GreaterLondon:
                    return "Greater London";
                case NorfoIk:
                    return "NorfoIk";
                case Northamptonshire:
                    return "Northamptonshire";
                case TyneWear:
                    return "Tyne & Wear";
                case Northumberland:
                    return "Northumberland";
                case Nottinghamshire:
                    return "Nottinghamshire";
                case Oxfordshire:
                    return "Oxfordshire";
                case Avon:
                    return "Avon";
                case Shropshire:
                    return "Shropshire";
                case Somerset:
                    return "Somerset";
                case Staffordshire:
                    return "Staffordshire";
                case Suffolk:
                    return "Suffolk";
                case IslesOfScilly:
                    return "Isles Of Scilly";
                case Surrey:
                    return "Surrey";
                case EastSussex:
                    return "East Sussex";
                case WestSussex:
                    return "West Sussex";
                case Warwickshire:
                    return "Warwickshire";
                case GreaterManchester:
                    return "Greater Manchester";
                case Wiltshire:
                    return "Wiltshire";
                case WestMidlands:
                    return "West Midlands";
                case SouthYorkshire:
                    return "South Yorkshire";
                case NorthYorkshire:
                    return "North Yorkshire";
                case WestYorkshire:
                    return "West Yorkshire";
                case CentralYorkshire:
                    return "Central Yorkshire";
                case Humberside:
                    return "Humberside";

                case Powys:
                    return "Powys";
                case Gwynedd:
                    return "Gwynedd";
                case Dyfed:
                    return "Dyfed";
                case Clwyd:
                    return "Clwyd";
                case SouthGlamorgan:
                    return "South Glamorgan";
                case MidGlamorgan:
                    return "Mid Glamorgan";
                case WestGlamorgan:
                    return "West Glamorgan";
                case Gwent:
                    return "Gwent";

                case Aberdeenshire:
                    return "Aberdeenshire";
                case Angus:
                    return "Angus";
                case Argyll:
                    return "Argyll";
                case Ayrshire:
                    return "Ayrshire";
                case Banffshire:
                    return "Banffshire";
                case Berwickshire:
                    return "Berwickshire";
                case Bute:
                    return "Bute";
                case Caithness:
                    return "Caithness";
                case Clackmanannan:
                    return "Clackmanannan";
                case Dumfriesshire:
                    return "Dumfriesshire";
                case Dumbarton:
                    return "Dumbarton";
                case EastLothian:
                    return "East Lothian";
                case Fife:
                    return "Fife";
                case InvernessShire:
                    return "Inverness-Shire";
                case Kincardineshire:
                    return "Kincardineshire";
                case Kinross:
                    return "Kinross";
                case Kirkcudbright:
                    return "Kirkcudbright";
                case Lanarkshire:
                    return "Lanarkshire";
                case Edinburgh:
                    return "Edinburgh";
                case Moray:
                    return "Moray";
                case Nairn:
                    return "Nairn";
                case Orkney:
                    return "Orkney";
                case Peebles:
                    return "Peebles";
                case Perth:
                    return "Perth";
                case Renfrew:
                    return "Renfrew";
                case RossCromarty:
                    return "Ross & Cromarty";
                case Roxburgh:
                    return "Roxburgh";
                case Selkirk:
                    return "Selkirk";
                case Shetland:
                    return "Shetland";
                case Stirling:
                    return "Stirling";
                case Sutherland:
                    return "Sutherland";
                case WestLothian:
                    return "West Lothian";
                case Wigtown:
                    return "Wigtown";

                default:
                    return "Unknown";
            }
        }
    }
}
