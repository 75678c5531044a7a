/*
 * Defines integer codes for notification panel types and maps them to a 32x32 icon and to a keyed
 * flag dictionary. The codes are grouped as 0 to 3, 101 to 103 and 201 to 219, with None as 0.
 * GetMotif and CreateDictionary each list the same constants separately, so a new type needs an
 * entry in both or it gets a null icon or no dictionary key.
 */
using System.Collections.Generic;
using System.Drawing;

namespace RalveLia.Common.Notifications
{
    /// <summary>
    /// Plain int constants rather than an enum, so any int can be passed in; GetMotif answers
    /// unknown values with null.
    /// </summary>
    public class NotificationPanelType
    {
        #region Variables

        /// <summary>
        /// None is the only code with an icon but no key in CreateDictionary.
        /// </summary>
        public const int None = 0;
        public const int Updater = 1;
        public const int Payment = 2;
        public const int Backup = 3;
        public const int Bcms = 101;
        public const int ScotMoves = 102;
        public const int CtwsCredentials = 103;
        public const int HighlandCattleSociety = 201;
        public const int AberdeenAngusCattleSociety = 202;
        public const int BeefShorthornSociety = 203;
        public const int HerefordSociety = 204;
        public const int CharolaisSociety = 205;
        public const int SimmentalSociety = 206;
        public const int BeldaVel = 207;
        public const int BritishBlueSociety = 208;
        public const int DexterSociety = 209;
        public const int GloucesterSociety = 210;
        public const int LonghornSociety = 211;
        public const int DevonSociety = 212;
        public const int LuingSociety = 213;
        public const int LincolnRedSociety = 214;
        public const int SalersSociety = 215;
        public const int SouthDevonSociety = 216;
        public const int LowlineSociety = 217;
        public const int SussexSociety = 218;
        public const int StabiliserSociety = 219;

        #endregion

        #region Methods

        /// <summary>
        /// Looks up the icon for a code by exact match; callers must allow a null result for
        /// unlisted codes.
        /// </summary>
        public static Bitmap GetMotif(int panelType)
        {
            switch (panelType)
            {
                case None:
                    // None maps to a tick, Updater to the error image.
                    return Images.Size32x32.Normal.Tick;
                case Updater:
                    return Images.Size32x32.Normal.Error;
                case Payment:
                    return Images.Size32x32.Normal.PoundAdd;
                case Backup:
                    return Images.Size32x32.Normal.Usb;
                case Bcms:
                    return Images.Size32x32.Normal.Bcms;
                case ScotMoves:
                    return Images.Size32x32.Normal.ScotMoves;
                // CtwsCredentials reuses the Bcms image, so these two panel types show the same
                // icon.
                case CtwsCredentials:
                    return Images.Size32x32.Normal.Bcms;
                case HighlandCattleSociety:
                    return Images.Size32x32.Normal.Highland;
                case AberdeenAngusCattleSociety:
                    return Images.Size32x32.Normal.AberdeenAngus;
                case BeefShorthornSociety:
                    return Images.Size32x32.Normal.BeefShorthorn;
                case HerefordSociety:
                    return Images.Size32x32.Normal.Hereford;
                case CharolaisSociety:
                    return Images.Size32x32.Normal.Charolais;
                case SimmentalSociety:
                    return Images.Size32x32.Normal.Simmental;
                // BeldaVel is drawn with the Blondes image.
                case BeldaVel:
                    return Images.Size32x32.Normal.Blondes;
                case BritishBlueSociety:
                    return Images.Size32x32.Normal.BritishBlue;
                case DexterSociety:
                    return Images.Size32x32.Normal.Dexter;
                case GloucesterSociety:
                    return Images.Size32x32.Normal.Gloucester;
                case LonghornSociety:
                    return Images.Size32x32.Normal.Longhorn;
                case DevonSociety:
                    return Images.Size32x32.Normal.Devon;
                case LuingSociety:
                    return Images.Size32x32.Normal.Luing;
                case LincolnRedSociety:
                    return Images.Size32x32.Normal.LincolnRed;
                case SalersSociety:
                    return Images.Size32x32.Normal.Salers;
                case SouthDevonSociety:
                    return Images.Size32x32.Normal.SouthDevon;
                case LowlineSociety:
                    return Images.Size32x32.Normal.Lowline;
                case SussexSociety:
                    return Images.Size32x32.Normal.Sussex;
                case StabiliserSociety:
                    return Images.Size32x32.Normal.Stabiliser;
                // Any int outside the listed codes, such as 4 or 220, returns null rather than
                // throwing.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds a new dictionary on each call, with one key for each code except None, 25 in all,
        /// every value starting false. Because the collection initializer calls Add, giving two
        /// constants the same number would make this throw ArgumentException when called.
        /// </summary>
        public static Dictionary<int, bool> CreateDictionary()
        {
            return new Dictionary<int, bool>
                   {
                       {Updater, false},
                       {Payment, false},
                       {Backup, false},
                       {Bcms, false},
                       {ScotMoves, false},
                       {CtwsCredentials, false},
                       {HighlandCattleSociety, false},
                       {AberdeenAngusCattleSociety, false},
                       {BeefShorthornSociety, false},
                       {HerefordSociety, false},
                       {CharolaisSociety, false},
                       {SimmentalSociety, false},
                       {BeldaVel, false},
                       {BritishBlueSociety, false},
                       {DexterSociety, false},
                       {GloucesterSociety, false},
                       {LonghornSociety, false},
                       {DevonSociety, false},
                       {LuingSociety, false},
                       {LincolnRedSociety, false},
                       {SalersSociety, false},
                       {SouthDevonSociety, false},
                       {LowlineSociety, false},
                       {SussexSociety, false},
                       {StabiliserSociety, false}
                   };
        }

        #endregion
    }
}
