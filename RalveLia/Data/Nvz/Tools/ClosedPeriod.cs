/*
 * Tells whether an application date falls inside a closed period for organic or manufactured
 * applications, returning true when it does. Both methods look up the crop's category and treat
 * Grass separately from every other category. Each window is built from the application date's own
 * year, so a closed window runs from an autumn cut-off to year end and, where present, from 1
 * January to a January cut-off.
 */
using System;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Nvz.Enums.Sns;

// ReSharper disable once CheckNamespace - Part of NVZ. 
namespace RalveLia.Data.Nvz.Tools
{
    public static class ClosedPeriod
    {
        public static bool Organic(int cropType, DateTime cropSown, DateTime applicationDate, int soilCategory)
        {
            bool shallow = Land.Enums.SoilCategory.IsShallowSandy(soilCategory);
            // Very early means sown from 1 August up to midnight at the start of 15 September in
            // the same year; a sowing time later on 15 September already counts as not very early.
            bool sowVeryEarly = cropSown.Month >= 8 && cropSown <= new DateTime(cropSown.Year, 9, 15);
            if (Land.CropTypeExtensions.FindOrLoad(RalveLia.Data.Globals.CropTypes, cropType).CropCategory ==
                CropCategory.Grass)
            {
                if (shallow)
                {
                    if (applicationDate >= new DateTime(applicationDate.Year, 9, 1))
                    {
                        return true;
                    }
                }
                else
                {
                    // Both bounds are at midnight, so 1–30 January is closed, 31 January is open,
                    // and anything from 15 October on is closed, for example 20 December.
                    if (applicationDate < new DateTime(applicationDate.Year, 1, 31) || applicationDate >=
                        new DateTime(applicationDate.Year, 10, 15))
                    {
                        return true;
                    }
                }
            }
            else
            {
                if (shallow)
                {
                    // On shallow soils a crop sown on 10 September closes from 15 September, while
                    // one sown on 20 September closes from 1 August, so a later sowing gives a
                    // longer closed window.
                    if (sowVeryEarly)
                    {
                        if (applicationDate >= new DateTime(applicationDate.Year, 9, 15))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (applicationDate >= new DateTime(applicationDate.Year, 8, 1))
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    if (applicationDate < new DateTime(applicationDate.Year, 1, 31) || applicationDate >=
                        new DateTime(applicationDate.Year, 10, 1))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool Manufactured(int cropType, DateTime applicationDate, int soilCategory)
        {
            if (Land.CropTypeExtensions.FindOrLoad(RalveLia.Data.Globals.CropTypes, cropType).CropCategory ==
                CropCategory.Grass)
            {
                // Both branches close 1–14 January and differ only in the autumn start: 15
                // September for grass, 1 September otherwise.
                if (applicationDate < new DateTime(applicationDate.Year, 1, 15))
                {
                    return true;
                }

                if (applicationDate >= new DateTime(applicationDate.Year, 9, 15))
                {
                    return true;
                }
            }
            else
            {
                if (applicationDate < new DateTime(applicationDate.Year, 1, 15))
                {
                    return true;
                }

                if (applicationDate >= new DateTime(applicationDate.Year, 9, 1))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
