/*
 * Three static classes hold integer codes for AWR 300 settings: audio volume, tag format and EID
 * display format. Each class maps its codes to display text in ToString(int). ToString(string)
 * parses the text as an integer and hands it on to that method. ValuePairs builds a
 * DisplayPairList of code and label pairs for selection lists. Code and label stay paired only
 * because the constants, the switch cases and the Add calls are written out separately for each
 * class.
 */
using System;
using ValraLin.Data;

namespace ValraLin.Hardware.Agrident.Awr300.Enums
{
    /// <summary>
    /// Volume codes are percentages in steps of 20, and only these six values have labels.
    /// </summary>
    public static class Awr300AudioVolume
    {
        public const int Mute = 0;
        public const int Twenty = 20;
        public const int Fourty = 40;
        public const int Sixty = 60;
        public const int Eighty = 80;
        public const int Loudest = 100;

        /// <summary>
        /// Text that does not parse as an Int32, such as null or "abc", gives "Unknown"; "60"
        /// parses to 60 and gives "60%".
        /// </summary>
        public static string ToString(string val)
        {
            int intVal;
            if(!Int32.TryParse(val, out intVal))
            {
                return "Unknown";
            }
            return ToString(intVal);
        }

        public static string ToString(int val)
        {
            // Any code outside the constants, for example 50, falls to the default and gives
            // "Unknown".
            switch(val)
            {
                case Mute: { return "Mute"; }         
                case Twenty: { return "20%"; }		
                case Fourty: { return "40%"; }			
                case Sixty: { return "60%"; }			
                case Eighty: { return "80%"; }	
                case Loudest: { return "Loudest"; }		
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// A new list is built on each call, in ascending code order, with the same labels that
        /// ToString returns.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();    
            list.Add(Mute, "Mute");
            list.Add(Twenty, "20%");
            list.Add(Fourty, "40%");
            list.Add(Sixty, "60%");
            list.Add(Eighty, "80%");
            list.Add(Loudest, "Loudest");
            return list;
        }
    }

    /// <summary>
    /// Tag format codes run from 0 to 5 with no gaps.
    /// </summary>
    public static class Awr300TagFormat
    {
        public const int IsoLong = 0;
        public const int ShortAscii15 = 1;
        public const int ShortAscii16 = 2;
        public const int Nlis = 3;
        public const int Iso24631 = 4;
        public const int Hex = 5;

        /// <summary>
        /// True only for codes 1, 2 and 3; ISO Long, ISO 24631, Hex and any unknown code give
        /// false.
        /// </summary>
        public static bool IsRalveLiaCompatible(int val)
        {
            return val == ShortAscii15 || val == ShortAscii16 || val == Nlis;
        }

        /// <summary>
        /// Parsing works the same as for volume, so "3" gives "NLIS" and non-numeric text gives
        /// "Unknown".
        /// </summary>
        public static string ToString(string val)
        {
            int intVal;
            if(!Int32.TryParse(val, out intVal))
            {
                return "Unknown";
            }
            return ToString(intVal);
        }

        public static string ToString(int val)
        {
            switch(val)
            {
                case IsoLong: { return "ISO Long"; }		
                case ShortAscii15: { return "Short ASCII 15"; }	
                case ShortAscii16: { return "Short ASCII 16"; }	
                case Nlis: { return "NLIS"; }		
                case Iso24631: { return "ISO 24631"; }	
                case Hex: { return "Hex"; }
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(IsoLong, "ISO Long");
            list.Add(ShortAscii15, "Short ASCII 15");
            list.Add(ShortAscii16, "Short ASCII 16");
            list.Add(Nlis, "NLIS");
            list.Add(Iso24631, "ISO 24631");
            list.Add(Hex, "Hex");
            return list;
        }
    }

    /// <summary>
    /// These codes are 0, 16 and 32 and are not consecutive, so a value such as 1 maps to
    /// "Unknown".
    /// </summary>
    public static class Awr300EidDisplayFormat
    {
        public const int Numeric = 0;
        public const int Hex = 16;
        public const int Alphanumeric = 32;

        public static string ToString(string val)
        {
            int intVal;
            if(!Int32.TryParse(val, out intVal))
            {
                return "Unknown";
            }
            return ToString(intVal);
        }

        public static string ToString(int val)
        {
            switch(val)
            {
                case Numeric: { return "Numeric (ISO with 3 digit country code)"; }			
                case Hex: { return "HEX"; }				
                case Alphanumeric: { return "Alphanumeric (ISO with 2 letter countrycode)"; }		

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Numeric and Alphanumeric get shorter labels here than ToString returns, so the two
        /// outputs do not match text for text.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(Numeric, "Numeric");
            list.Add(Hex, "HEX");
            list.Add(Alphanumeric, "Alphanumeric");
            return list;
        }
    }
}
