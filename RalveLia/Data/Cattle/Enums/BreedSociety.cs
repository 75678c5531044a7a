/*
 * Maps integer breed-society codes to display names, to each society's ValidBreeds breed-code
 * list, and to the registration types each society takes. The codes fall into three bands: 1–9,
 * 101–104 and 301–306. FindSociety and CheckBreed read each band's lists from the Abri,
 * PedigreePlus and Grassroots namespaces in turn, and AbriValuePairs, PedigreePlusValuePairs and
 * GrassrootsValuePairs return those same bands. FindSociety turns a breed code into a society
 * code, CheckBreed tests a code against a known society, and ToFullName and ToString turn a
 * society code back into text, giving "Unknown" for -1 and any unlisted value.
 * GetRegistrationTypes supplies the list that BreedSocietyRegistrationType.ToTuples turns into
 * tuples.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.WebServices.Abri;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Data.WebServices.PedigreePlus;
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    /// <summary>
    /// Societies are plain int constants that every method compares in a switch or an if-chain. A
    /// new society therefore needs a case in ToFullName, ToString, CheckBreed and
    /// GetRegistrationTypes, a branch in FindSociety and an entry in the matching ValuePairs lists,
    /// or it shows as "Unknown", fails every breed check and gets no registration types.
    /// </summary>
    public class BreedSociety
    {
        /// <summary>
        /// None (0) has names in ToFullName and ToString and is listed by ValuePairs. FindSociety
        /// never returns it and CheckBreed returns false for it.
        /// </summary>
        public const int None = 0;
        /// <summary>
        /// Band 1–9 pairs with the breed lists in the Abri namespace and is the set AbriValuePairs
        /// returns.
        /// </summary>
        public const int AberdeenAngus = 1;
        public const int BeefShorthorn = 2;
        public const int Hereford = 3;
        public const int Charolais = 4;
        public const int Simmental = 5;
        public const int BritishBlue = 6;
        public const int Salers = 7;
        public const int SouthDevon = 8;
        public const int Stabiliser = 9;

        /// <summary>
        /// Band 101–104 pairs with the breed lists in the PedigreePlus namespace.
        /// </summary>
        public const int Highland = 101;
        public const int Blondes = 102;
        public const int Lowline = 103;
        public const int Sussex = 104;

        /// <summary>
        /// Band 301–306 pairs with the breed lists in the Grassroots namespace; no constant lies in
        /// 10–100 or 201–300.
        /// </summary>
        public const int Dexter = 301;
        public const int Gloucester = 302;
        public const int Longhorn = 303;
        public const int Devon = 304;
        public const int Luing = 305;
        public const int LincolnRed = 306;

        /// <summary>
        /// Returns the society's formal name, for example Charolais (4) gives "British Charolais
        /// Cattle Society". Any value with no case, including the -1 that FindSociety returns on no
        /// match, falls out of the switch to "Unknown".
        /// </summary>
        public static string ToFullName(int val)
        {
            switch (val)
            {
                case None:
                    return "None";
                case AberdeenAngus:
                    return "Aberdeen-Angus Cattle Society";
                case BeefShorthorn:
                    return "Beef Shorthorn Cattle Society";
                case Hereford:
                    return "Hereford Cattle Society";
                case Charolais:
                    return "British Charolais Cattle Society";
                case Simmental:
                    return "British Simmental Cattle Society";
                case BritishBlue:
                    return "British Blue Cattle Society";
                case Salers:
                    return "Salers Cattle Society";
                case SouthDevon:
                    return "South Devon Herd Book Society";
                case Highland:
                    return "Highland Cattle Society";
                case Blondes:
                    return "British Blondes Society";
                case Lowline:
                    return "British Lowline Society";
                case Sussex:
                    return "Sussex Cattle Society";
                case Dexter:
                    return "Dexter Cattle Society";
                case Gloucester:
                    return "Gloucester Cattle Society";
                case Longhorn:
                    return "Longhorn Cattle Society";
                case Devon:
                    return "Devon Cattle Breeders' Society";
                case Luing:
                    return "Luing Cattle Society";
                case LincolnRed:
                    return "Lincoln Red Cattle Society";
                // Stabiliser's case sits last here although its value is 9; the order of switch
                // cases has no effect on the result.
                case Stabiliser:
                    return "Stabiliser Cattle Company";
            }
            return "Unknown";
        }

        /// <summary>
        /// Returns the short label, which matches ValuePairs for every society.
        /// PedigreePlusValuePairs uses shorter labels for Blondes (102) and Lowline (103), so the
        /// two can disagree for those codes. Unlisted values, -1 included, give "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case None:
                    return "None";
                case AberdeenAngus:
                    return "Aberdeen Angus";
                case BeefShorthorn:
                    return "Beef Shorthorn";
                case Hereford:
                    return "Hereford";
                case Charolais:
                    return "Charolais";
                case Simmental:
                    return "Simmental";
                case BritishBlue:
                    return "British Blue";
                case Salers:
                    return "Salers";
                case SouthDevon:
                    return "South Devon";
                case Stabiliser:
                    return "Stabiliser";
                case Highland:
                    return "Highland";
                case Blondes:
                    return "British Blondes";
                case Lowline:
                    return "British Lowline";
                case Sussex:
                    return "Sussex";
                case Dexter:
                    return "Dexter";
                case Gloucester:
                    return "Gloucester";
                case Longhorn:
                    return "Longhorn";
                case Devon:
                    return "Devon";
                case Luing:
                    return "Luing";
                case LincolnRed:
                    return "Lincoln Red";
            }
            return "Unknown";
        }

        /// <summary>
        /// attempts to find a breed society based on a breed code, handling when the breed is found
        /// in more than one society may require a bit more rules based decisions
        /// </summary>
        /// <param name="breedCode">the code from the breed list, must be unique across all societies unless
        /// a special situation has been created, eg catch all, pedigree plus</param>
        /// <returns>breed society value, or -1 if none is found</returns>
        public static int FindSociety(string breedCode)
        {
            // The checks run in a fixed order and the first list that contains the code wins. A
            // code present in more than one list therefore resolves to the earliest society here:
            // the 1–9 band first, then PedigreePlus, then Grassroots. Reordering these lines
            // changes the answer for such shared codes.
            if (RalveLia.Data.WebServices.Abri.AberdeenAngus.ValidBreeds().Contains(breedCode))
                return AberdeenAngus;
            if (RalveLia.Data.WebServices.Abri.BeefShorthorn.ValidBreeds().Contains(breedCode))
                return BeefShorthorn;
            if (RalveLia.Data.WebServices.Abri.Hereford.ValidBreeds().Contains(breedCode))
                return Hereford;
            // The web-service class is qualified by namespace because inside this class a bare
            // name such as Charolais binds to the int constant. The value returned is always this
            // class's constant.
            if (WebServices.Abri.Charolais.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Charolais;
            if (WebServices.Abri.Simmental.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Simmental;
            if (WebServices.Abri.BritishBlue.ValidBreeds().Contains(breedCode))
                return BritishBlue;
            if (WebServices.Abri.Salers.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Salers;
            if (RalveLia.Data.WebServices.Abri.SouthDevon.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.SouthDevon;
            if (RalveLia.Data.WebServices.Abri.Stabiliser.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Stabiliser;

            // Within the PedigreePlus group, Blondes is tested before Highland, against the
            // numeric order of the constants, so a code in both lists resolves to Blondes.
            if (RalveLia.Data.WebServices.PedigreePlus.Blondes.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Blondes;
            if (RalveLia.Data.WebServices.PedigreePlus.Highland.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Highland;
            if (RalveLia.Data.WebServices.PedigreePlus.Lowline.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Lowline;
            if (RalveLia.Data.WebServices.PedigreePlus.Sussex.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Sussex;

            // Grassroots lists are tested in constant order, from 301 to 306.
            if (RalveLia.Data.WebServices.Grassroots.Dexter.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Dexter;
            if (RalveLia.Data.WebServices.Grassroots.Gloucester.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Gloucester;
            if (RalveLia.Data.WebServices.Grassroots.Longhorn.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Longhorn;
            if (RalveLia.Data.WebServices.Grassroots.Devon.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Devon;
            if (RalveLia.Data.WebServices.Grassroots.Luing.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.Luing;
            if (RalveLia.Data.WebServices.Grassroots.LincolnRed.ValidBreeds().Contains(breedCode))
                return RalveLia.Data.Cattle.Enums.BreedSociety.LincolnRed;

            // -1 lies outside every band and matches no case in ToFullName, ToString, CheckBreed
            // or GetRegistrationTypes. Passed on, it gives "Unknown", false, or a list holding
            // only the optional -1 and None entries.
            return -1;

        }

        /// <summary>
        /// Tests a breed code against one society's list only, so a code shared by two societies
        /// passes for both here, while FindSociety reports just the first. None and any unlisted
        /// society return false without reading a list.
        /// </summary>
        public static bool CheckBreed(int society, string breedCode)
        {
            switch (society)
            {
                case AberdeenAngus:
                    // Each case reads the same ValidBreeds list that FindSociety uses for that
                    // society, so the two methods agree on which codes belong to which society.
                    return RalveLia.Data.WebServices.Abri.AberdeenAngus.ValidBreeds().Contains(breedCode);
                case BeefShorthorn:
                    return RalveLia.Data.WebServices.Abri.BeefShorthorn.ValidBreeds().Contains(breedCode);
                case Hereford:
                    return RalveLia.Data.WebServices.Abri.Hereford.ValidBreeds().Contains(breedCode);
                case Charolais:
                    return RalveLia.Data.WebServices.Abri.Charolais.ValidBreeds().Contains(breedCode);
                case Simmental:
                    return RalveLia.Data.WebServices.Abri.Simmental.ValidBreeds().Contains(breedCode);
                case BritishBlue:
                    return RalveLia.Data.WebServices.Abri.BritishBlue.ValidBreeds().Contains(breedCode);
                case Salers:
                    return RalveLia.Data.WebServices.Abri.Salers.ValidBreeds().Contains(breedCode);
                case SouthDevon:
                    return RalveLia.Data.WebServices.Abri.SouthDevon.ValidBreeds().Contains(breedCode);
                case Stabiliser:
                    return RalveLia.Data.WebServices.Abri.Stabiliser.ValidBreeds().Contains(breedCode);
                case Blondes:
                    return RalveLia.Data.WebServices.PedigreePlus.Blondes.ValidBreeds().Contains(breedCode);
                case Highland:
                    return RalveLia.Data.WebServices.PedigreePlus.Highland.ValidBreeds().Contains(breedCode);
                case Lowline:
                    return RalveLia.Data.WebServices.PedigreePlus.Lowline.ValidBreeds().Contains(breedCode);
                case Sussex:
                    return RalveLia.Data.WebServices.PedigreePlus.Sussex.ValidBreeds().Contains(breedCode);
                case Dexter:
                    return RalveLia.Data.WebServices.Grassroots.Dexter.ValidBreeds().Contains(breedCode);
                case Gloucester:
                    return RalveLia.Data.WebServices.Grassroots.Gloucester.ValidBreeds().Contains(breedCode);
                case Longhorn:
                    return RalveLia.Data.WebServices.Grassroots.Longhorn.ValidBreeds().Contains(breedCode);
                case Devon:
                    return RalveLia.Data.WebServices.Grassroots.Devon.ValidBreeds().Contains(breedCode);
                case Luing:
                    return RalveLia.Data.WebServices.Grassroots.Luing.ValidBreeds().Contains(breedCode);
                case LincolnRed:
                    return RalveLia.Data.WebServices.Grassroots.LincolnRed.ValidBreeds().Contains(breedCode);
            }
            return false;
        }

        /// <summary>
        /// the returned values are only those that are likely to for certain societies so the callig code is expected to accept any by default but in the  case of registration or calf upload it is safe to restrict
        /// 
        /// </summary>
        /// <param name="society"></param>
        /// <returns></returns>
        public static List<int> GetRegistrationTypes(int society, bool includeNone, bool includeEmpty)
        {

            // The list is built in three steps whose order callers see: the -1 empty entry first,
            // then the society's types, then None last. For Charolais with both flags true the
            // result is [-1, 1 (Registration), 5 (Unregistered), 0 (None)]; with both flags false
            // it is [1, 5].
            List<int> result = new List<int>();
            if (includeEmpty)
                result.Add(-1);
            // Societies with no case here, including None and -1, add nothing. The list then holds
            // only whichever of -1 and 0 the flags ask for, and is empty when both flags are
            // false.
            switch (society)
            {
                case AberdeenAngus:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Intimation });
                    break;
                case BeefShorthorn:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Notification });
                    break;
                case Charolais:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Unregistered });
                    break;
                case Hereford:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Notification });
                    break;
                case Simmental:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Notification });
                    break;
                case BritishBlue:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Commercial });
                    break;
                case Salers:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Commercial });
                    break;
                case SouthDevon:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Notification });
                    break;
                // Stabiliser is the only society offered without Registration.
                case Stabiliser:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Notification });
                    break;
                // Highland takes Registration and Notification, while the other societies in the
                // 101–104 band take Registration alone.
                case Highland:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Notification });
                    break;
                case Blondes:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration });
                    break;
                case Lowline:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration });
                    break;
                case Sussex:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration });
                    break;
                // Dexter is the only society with three registration types.
                case Dexter:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Notification, BreedSocietyRegistrationType.Unregistered });
                    break;
                case Gloucester:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Notification });
                    break;
                case Longhorn:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Notification });
                    break;
                case Devon:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Notification });
                    break;
                case Luing:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Notification });
                    break;
                case LincolnRed:
                    result.AddRange(new int[] { BreedSocietyRegistrationType.Registration, BreedSocietyRegistrationType.Notification });
                    break;
            }

            // None is added after the society types, so it comes last in the tuples that
            // BreedSocietyRegistrationType.ToTuples builds from this list.
            if (includeNone)
                result.Add(BreedSocietyRegistrationType.None);

            return result;
        }
        

        /// <summary>
        /// Lists every constant, None included, with the same labels as ToString. Entries are added
        /// in constant order, except that Charolais comes before Hereford.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(None, "None");
            list.Add(AberdeenAngus, "Aberdeen Angus");
            list.Add(BeefShorthorn, "Beef Shorthorn");
            list.Add(Charolais, "Charolais");
            list.Add(Hereford, "Hereford");
            list.Add(Simmental, "Simmental");
            list.Add(BritishBlue, "British Blue");
            list.Add(Salers, "Salers");
            list.Add(SouthDevon, "South Devon");
            list.Add(Stabiliser, "Stabiliser");

            list.Add(Highland, "Highland");
            list.Add(Blondes, "British Blondes");
            list.Add(Lowline, "British Lowline");
            list.Add(Sussex, "Sussex");

            list.Add(Dexter, "Dexter");
            list.Add(Gloucester, "Gloucester");
            list.Add(Longhorn, "Longhorn");
            list.Add(Devon, "Devon");
            list.Add(Luing, "Luing");
            list.Add(LincolnRed, "Lincoln Red");

            return list;
        }

        /// <summary>
        /// Only the 1–9 band, without None, using ValuePairs' labels and its
        /// Charolais-before-Hereford order.
        /// </summary>
        public static DisplayPairList<int> AbriValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(AberdeenAngus, "Aberdeen Angus");
            list.Add(BeefShorthorn, "Beef Shorthorn");
            list.Add(Charolais, "Charolais");
            list.Add(Hereford, "Hereford");
            list.Add(Simmental, "Simmental");
            list.Add(BritishBlue, "British Blue");
            list.Add(Salers, "Salers");
            list.Add(SouthDevon, "South Devon");
            list.Add(Stabiliser, "Stabiliser");

            return list;
        }

        /// <summary>
        /// Only the 301–306 band, in constant order, with ToString's labels.
        /// </summary>
        public static DisplayPairList<int> GrassrootsValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(Dexter, "Dexter");
            list.Add(Gloucester, "Gloucester");
            list.Add(Longhorn, "Longhorn");
            list.Add(Devon, "Devon");
            list.Add(Luing, "Luing");
            list.Add(LincolnRed, "Lincoln Red");

            return list;
        }

        /// <summary>
        /// Only the 101–104 band, with Blondes first. Blondes and Lowline are labelled "Blondes"
        /// and "Lowline" here, not ToString's "British Blondes" and "British Lowline".
        /// </summary>
        public static DisplayPairList<int> PedigreePlusValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(Blondes, "Blondes");
            list.Add(Highland, "Highland");
            list.Add(Lowline, "Lowline");
            list.Add(Sussex, "Sussex");

            return list;
        }
    }
}
