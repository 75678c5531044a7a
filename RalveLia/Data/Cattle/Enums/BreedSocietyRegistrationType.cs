using System;
using System.Linq;
using System.Collections.Generic;
using ValraLin.Data;
using System.Drawing;

namespace RalveLia.Data.Cattle.Enums
{
    /// <summary>
    /// list of all registration types that may be applicable in breed socieites. We're assuming that it is possible for the code letter overlap
    /// i.e. a code letter of C may not have the same meaning for all the societies so just treating them generally . Societies should implement a
    /// check if the registration type is applicable for them before using.
    /// >>>> IMPORTANT<<<<<<< this list represent a subset of valid registration types with the same level of hardcodedness as the static data tables, if the 
    ///  new types are added and they are added it's likely relevant to this part of the system they should be added here as well with some system logic for dealing 
    /// with them
    /// as these are also null able and the existing DB records may not be updated the default of none should be assumed if the value is null 
    /// </summary>
    public class BreedSocietyRegistrationType
    {
        /// <summary>
        /// 4 is not assigned, and Weight and Death sit at 101 and 102, apart from the registration
        /// types proper.
        /// </summary>
        public const int None = 0;
        public const int Registration = 1;
        public const int Intimation = 2;
        public const int Notification = 3;
        public const int Unregistered = 5;
        public const int Commercial = 6;

        public const int Weight = 101;
        public const int Death = 102;

        /// <summary>
        /// returns one letter descriptor for the registration type , the calling code should ensure the value selected is appropriate for the given society 
        /// </summary>
        /// <param name="val">registration type as stored in int</param>
        /// <param name="Unknown">Unknow if not recognised</param>
        /// <returns></returns>
        public static string ToCode(int val)
        {
            // None gives an empty code. Weight, Death and any unlisted value give "Unknown", so
            // callers should check for that before using the result as a letter.
            switch (val)
            {
                case None:
                    return string.Empty;
                case Registration:
                    return "R";
                case Intimation:
                    return "I";
                case Notification:
                    return "N";
                case Unregistered:
                    return "U";
                case Commercial:
                    return "C";
                default: return "Unknown";

            }
        }

        /// <summary>
        /// Returns full text definition (non-societ specific)
        /// </summary>
        /// <param name="val">registration type as stored in int</param>
        /// <param name="Unknown">Unknow if not recognised</param>
        /// <returns></returns>
        public static string ToString(int val)
        {
            // -1 is the empty entry added by GetRegistrationTypes when includeEmpty is set. It
            // shows as a single space so the list row is blank but present.
            switch (val)
            {
                case -1:
                    return " ";
                case None:
                    return "None";
                case Registration:
                    return "Registration";
                case Intimation:
                    return "Intimation";
                case Notification:
                    return "Notification";
                case Unregistered:
                    return "Unregistered Calf";
                case Commercial:
                    return "Commercial";
                case BreedSocietyRegistrationType.Weight:
                    return "Weight";
                case Death:
                    return "Death";
                default: return "Unknown";

            }
        }

        /// <summary>
        /// Intimation and Notification share a colour. None, Weight, Death and unknown values all
        /// fall to White.
        /// </summary>
        public static Color ToColour(int val)
        {
            switch (val)
            {
                case Registration:
                    return Color.DodgerBlue;
                case Intimation:
                    return Color.LightGreen;
                case Notification:
                    return Color.LightGreen;
                case Unregistered:
                    return Color.Salmon;
                case Commercial:
                    return Color.Plum;

                default: return Color.White;

            }
        }

        /// <summary>
        /// this function allows this to be used within a few of our controls that expect tuplets 
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static Tuple<int, string> ToTuple(int val)
        {
            // The text comes from ToString, so -1 gives " " and unlisted codes give "Unknown".
            return Tuple.Create(val, ToString(val));
        }

        /// <summary>
        /// The order and optional entries follow GetRegistrationTypes. For example, Dexter with
        /// both flags gives (-1," "),(1,"Registration"),(3,"Notification"),(5,"Unregistered
        /// Calf"),(0,"None").
        /// </summary>
        public static List<Tuple<int,string>> ToTuples(int society,   bool includeNone, bool includeEmpty)
        {
            return
                 BreedSociety.GetRegistrationTypes(society, includeNone, includeEmpty).Select(item => Tuple.Create(item,ToString(item))).ToList();


        }

        /// <summary>
        /// Unregistered is labelled "Unregistered Calves" here but "Unregistered Calf" in ToString.
        /// Weight and Death are added only when includeEvents is true.
        /// </summary>
        public static DisplayPairList<int> ValuePairs(bool includeEvents)
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(None, "None");
            list.Add(Registration, "Registration");
            list.Add(Intimation, "Intimation");
            list.Add(Notification, "Notification");
            list.Add(Unregistered, "Unregistered Calves");
            list.Add(Commercial, "Commercial");

            if (includeEvents)
            {
                list.Add(Weight, "Weight");
                list.Add(Death, "Death");
            }

            return list;
        }

        /// <summary>
        /// Labels come from ToString, in the order given. Duplicates in vals are passed straight to
        /// Add.
        /// </summary>
        public static DisplayPairList<int> ValuePairs(int[] vals)
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
             foreach (var val in vals)
             {
                list.Add(val,  ToString(val));
             }
            return list;
        }
    }
}
