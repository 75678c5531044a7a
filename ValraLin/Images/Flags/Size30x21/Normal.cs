namespace ValraLin.Images.Flags.Size30x21 {
    using System;
    using System.Drawing;
    
    /// <summary>
    /// Static class to return 30x21 normal graphics
    /// </summary>
    public class Normal {

        /// <summary>
        /// Prefix of the 30x21 flag files. Every property here and every case in Country resolves
        /// under it.
        /// </summary>
        public const string domain = "ValraLin.Images.Flags.Size30x21";

        /// <summary>
        /// Image of a england symbol
        /// </summary>
        public static Bitmap England {
            get {
                // Each read loads a new Bitmap, so every Country call also returns a new image.
                return ImageLoader.GetImage(new string[] { domain, "England.png" });
            }
        }

        /// <summary>
        /// Image of a scotland symbol
        /// </summary>
        public static Bitmap Scotland {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Scotland.png" });
            }
        }

        /// <summary>
        /// Image of a wales symbol
        /// </summary>
        public static Bitmap Wales {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Wales.png" });
            }
        }

        /// <summary>
        /// Image of a northernireland symbol
        /// </summary>
        public static Bitmap NorthernIreland {
            get {
                return ImageLoader.GetImage(new string[] { domain, "NorthernIreland.png" });
            }
        }

        /// <summary>
        /// Image of a isleofman symbol
        /// </summary>
        public static Bitmap IsleOfMan {
            get {
                // IsleOfMan, Jersey and Guernsey have their own codes in Country: 833, 832 and
                // 831.
                return ImageLoader.GetImage(new string[] { domain, "IsleOfMan.png" });
            }
        }

        /// <summary>
        /// Image of a jersey symbol
        /// </summary>
        public static Bitmap Jersey {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Jersey.png" });
            }
        }

        /// <summary>
        /// Image of a guernsey symbol
        /// </summary>
        public static Bitmap Guernsey {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Guernsey.png" });
            }
        }

        /// <summary>
        /// Image of a unitedkingdom symbol
        /// </summary>
        public static Bitmap UnitedKingdom {
            get {
                // This is reached from Country with code 826.
                return ImageLoader.GetImage(new string[] { domain, "UnitedKingdom.png" });
            }
        }

        /// <summary>
        /// Image of a ireland symbol
        /// </summary>
        public static Bitmap Ireland {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Ireland.png" });
            }
        }

        /// <summary>
        /// Image of a france symbol
        /// </summary>
        public static Bitmap France {
            get {
                return ImageLoader.GetImage(new string[] { domain, "France.png" });
            }
        }

        /// <summary>
        /// Image of a netherlands symbol
        /// </summary>
        public static Bitmap Netherlands {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Netherlands.png" });
            }
        }

        /// <summary>
        /// Image of a australia symbol
        /// </summary>
        public static Bitmap Australia {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Australia.png" });
            }
        }

        /// <summary>
        /// Image of a belgium symbol
        /// </summary>
        public static Bitmap Belgium {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Belgium.png" });
            }
        }

        /// <summary>
        /// Image of a canada symbol
        /// </summary>
        public static Bitmap Canada {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Canada.png" });
            }
        }

        /// <summary>
        /// Image of a denmark symbol
        /// </summary>
        public static Bitmap Denmark {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Denmark.png" });
            }
        }

        /// <summary>
        /// Image of a faroes symbol
        /// </summary>
        public static Bitmap Faroes {
            get {
                // The file is named Faroes, and Country maps code 234 to it.
                return ImageLoader.GetImage(new string[] { domain, "Faroes.png" });
            }
        }

        /// <summary>
        /// Image of a finland symbol
        /// </summary>
        public static Bitmap Finland {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Finland.png" });
            }
        }

        /// <summary>
        /// Image of a germany symbol
        /// </summary>
        public static Bitmap Germany {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Germany.png" });
            }
        }

        /// <summary>
        /// Image of a norway symbol
        /// </summary>
        public static Bitmap Norway {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Norway.png" });
            }
        }

        /// <summary>
        /// Image of a southafrica symbol
        /// </summary>
        public static Bitmap SouthAfrica {
            get {
                return ImageLoader.GetImage(new string[] { domain, "SouthAfrica.png" });
            }
        }

        /// <summary>
        /// Image of a sweden symbol
        /// </summary>
        public static Bitmap Sweden {
            get {
                return ImageLoader.GetImage(new string[] { domain, "Sweden.png" });
            }
        }

        /// <summary>
        /// Image of a unitedstates symbol
        /// </summary>
        public static Bitmap UnitedStates {
            get {
                return ImageLoader.GetImage(new string[] { domain, "UnitedStates.png" });
            }
        }

        /// <summary>
        /// Image of a newzealand symbol
        /// </summary>
        public static Bitmap NewZealand {
            get {
                return ImageLoader.GetImage(new string[] { domain, "NewZealand.png" });
            }
        }

        /// <summary>
        /// Maps a numeric country code to its 30x21 flag. Codes below 1000 are ISO 3166-1 numeric
        /// codes, for example 826 for the United Kingdom and 250 for France. Codes 9001 to 9004 lie
        /// outside that standard and pick England, Scotland, Wales and Northern Ireland. Any other
        /// value, including 0 and negatives, returns null, so callers must check the result before
        /// drawing. Each hit loads a new Bitmap, which the caller owns.
        /// </summary>
        public static Bitmap Country(int country) {
            switch (country) {
                // The 900x codes are local to this method. No ISO code names the four home nations
                // separately.
                case 9001: return England;
                case 9002: return Scotland;
                case 9003: return Wales;
                case 9004: return NorthernIreland;
                case 833: return IsleOfMan;
                case 832: return Jersey;
                case 831: return Guernsey;
                // 826 gives the Union flag. A caller wanting a single home nation must pass 9001
                // to 9004 instead.
                case 826: return UnitedKingdom;
                case 372: return Ireland;
                case 250: return France;
                case 528: return Netherlands;
                case 36: return Australia;
                case 56: return Belgium;
                case 124: return Canada;
                case 208: return Denmark;
                case 234: return Faroes;
                case 246: return Finland;
                case 276: return Germany;
                case 578: return Norway;
                case 710: return SouthAfrica;
                case 752: return Sweden;
                case 840: return UnitedStates;
                case 554: return NewZealand;
                // An unknown code returns null rather than throwing, so a fallback image such as
                // FlagEmpty27x20 is the caller's choice.
                default: return null;
            }
        }

    }

}
