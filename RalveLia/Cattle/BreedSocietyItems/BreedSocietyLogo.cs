/*
 * Maps a breed society number to one of two logo images from the Normal image set. GetBanner picks
 * a wider banner form and GetMotif a smaller emblem form, each through its own switch over the
 * same nineteen numbers. The nested constant class only gives names to society numbers for
 * callers; the switches match literal numbers and never read those constants. Either method
 * returns null for an unknown number, so callers must handle a missing image. The class keeps no
 * state, so its methods may be called in any order.
 */
namespace RalveLia.Cattle.BreedSocietyItems
{
    using RalveLia.Common.Images.Logos;
    using System.Drawing;
    using BreedSociety = RalveLia.Data.Cattle.Enums.BreedSociety;

    public static class BreedSocietyLogo
    {
        /// <summary>The society numbers that GetBanner and GetMotif take, by the names the breed society screen uses.</summary>
        public static class BREEDSOCIETY
        {
            /// <summary>
            /// Each constant takes its value from BreedSociety at compile time. Its value is the
            /// number a caller passes to GetBanner or GetMotif.
            /// </summary>
            public const int AA = BreedSociety.AberdeenAngus, BS = BreedSociety.BeefShorthorn, HB = BreedSociety.Hereford, CB = BreedSociety.Charolais;
            public const int SI = BreedSociety.Simmental, BB = BreedSociety.BritishBlue, ASSOCIATIONDESCOMBATS = BreedSociety.Salers, SDC = BreedSociety.SouthDevon;
            public const int STABILISER = BreedSociety.Stabiliser, HIGHLAND = BreedSociety.Highland, BLONDESOC = BreedSociety.Blondes, LOWLINE = BreedSociety.Lowline;
            public const int SUSSEX = BreedSociety.Sussex, DEXTER = BreedSociety.Dexter, GLOUCESTER = BreedSociety.Gloucester, LONGHORN = BreedSociety.Longhorn;
            public const int DEVONCOTTLEUK = BreedSociety.Devon, LUING = BreedSociety.Luing, LINCOLNRED = BreedSociety.LincolnRed;
        }

        /// <summary>
        /// Returns the banner image for a society number, or null when no case matches; for
        /// example, 10 or 0 falls through the switch.
        /// </summary>
        public static Image GetBanner(int society)
        {
            // The numbers fall into three ranges: 1 to 9, 101 to 104 and 301 to 306. Case order
            // has no effect, so 4 listed before 3 still matches only its own value.
            switch (society)
            {
                case 1:
                    return Normal.AberdeenAngusBanner364x71;
                // Societies 2, 3, 6 and 301 to 304 return the same named resource here and in
                // GetMotif.
                case 2:
                    return Normal.BeefShorthorn143x80;
                case 4:
                    return Normal.Charolais282x80;
                case 3:
                    return Normal.Hereford80x80;
                case 5:
                    return Normal.Simmental336x99;
                case 6:
                    return Normal.BritishBlue151x100;
                case 7:
                    return Normal.Salers150x150;
                case 8:
                    return Normal.SouthDevon150x82;
                case 9:
                    return Normal.Stabiliser302x190;
                case 102:
                    return Normal.Blondes200x153;
                case 101:
                    return Normal.HighlandBanner656x154;
                case 103:
                    return Normal.Lowline300x162;
                case 104:
                    return Normal.Sussex300x214;
                case 301:
                    return Normal.Dexter100x100;
                case 302:
                    return Normal.Gloucester100x100;
                case 303:
                    return Normal.Longhorn230x62;
                case 304:
                    return Normal.Devon78x80;
                case 305:
                    return Normal.Luing300x118;
                case 306:
                    return Normal.LincolnRed123x123;
            }

            // Reached only when no case matched; there is no default image.
            return null;
        }

        /// <summary>
        /// Returns the emblem image for a society number, using the same numbers as GetBanner. A
        /// number left out of one switch would give null from that method only, so both lists must
        /// change together.
        /// </summary>
        public static Image GetMotif(int society)
        {
            switch (society)
            {
                case 1:
                    return Normal.AberdeenAngus64x42;
                case 2:
                    return Normal.BeefShorthorn143x80;
                case 4:
                    return Normal.Charolais80x80;
                case 3:
                    return Normal.Hereford80x80;
                case 5:
                    return Normal.Simmental75x75;
                case 6:
                    return Normal.BritishBlue151x100;
                case 7:
                    return Normal.Salers80x80;
                case 8:
                    return Normal.SouthDevon80x44;
                case 9:
                    return Normal.Stabiliser127x80;
                case 102:
                    return Normal.Blondes80x61;
                case 101:
                    return Normal.Highland80x80;
                case 103:
                    return Normal.Lowline80x80;
                case 104:
                    return Normal.Sussex80x80;
                case 301:
                    return Normal.Dexter100x100;
                case 302:
                    return Normal.Gloucester100x100;
                case 303:
                    return Normal.Longhorn230x62;
                case 304:
                    return Normal.Devon78x80;
                case 305:
                    return Normal.Luing80x80;
                case 306:
                    return Normal.LincolnRed80x80;
            }

            // Gives the same null result for unknown numbers as GetBanner.
            return null;
        }
    }
}
