/*
 * Assigns a soil nitrogen supply index from a rainfall level, a soil category and the category of
 * the previous crop, and maps that index to a band of nitrogen supply. Supply picks one of three
 * lookup methods by rainfall; each finds the previous crop's CropCategory in Globals.CropTypes,
 * then uses nested switches on soil category and crop category to build a new instance holding an
 * index and, for some cells, an advisory comment. Any combination the tables do not list falls
 * through to index 6 with an "Unable to calculate" comment. Nitrogen then turns the stored Index
 * into a Range on each read, so changing Index changes the band returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// A plain value holder, not a database item: it has no key and no dirty tracking, and nothing
    /// here saves it.
    /// </summary>
    public class SoilNitrogenSupply
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:RalveLia.Data.Land.SoilNitrogenSupply" />
        /// class.
        /// </summary>
        public SoilNitrogenSupply()
        {
            // -1 is outside every case in Nitrogen, so a default-built instance reports Range(0)
            // until Index is set.
            Index = -1;
            // Comments starts as an empty list rather than null, so callers can add to or
            // enumerate it straight away.
            Comments = new List<string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:RalveLia.Data.Land.SoilNitrogenSupply" />
        /// class.
        /// </summary>
        /// <param name="index">Index value.</param>
        public SoilNitrogenSupply(int index)
        {
            Index = index;
            Comments = new List<string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:RalveLia.Data.Land.SoilNitrogenSupply" />
        /// class.
        /// </summary>
        /// <param name="index">Index value.</param>
        /// <param name="comment">Index comment.</param>
        public SoilNitrogenSupply(int index, string comment)
        {
            Index = index;
            // The list always gets exactly one entry here; a null comment is stored as a null
            // element rather than leaving the list empty.
            Comments = new List<string> { comment };
        }

        /// <summary>
        /// Gets/sets the index value.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Gets a <see cref="ValraLin.Data.Range"/> object representing the nitrogen supply of the current index.
        /// </summary>
        /// <value>A <see cref="ValraLin.Data.Range"/>representing the range.</value>
        public Range Nitrogen
        {
            get
            {
                // Indexes 0 to 5 give closed bands, such as Index 3 giving 101 to 120; index 6
                // uses the one-argument Range constructor; any other value, including -1, gives
                // Range(0). A new Range is built on every read.
                switch (Index)
                {
                    case 0: return new Range(0, 60);
                    case 1: return new Range(61, 80);
                    case 2: return new Range(81, 100);
                    case 3: return new Range(101, 120);
                    case 4: return new Range(121, 160);
                    case 5: return new Range(161, 240);
                    case 6: return new Range(240);
                    default: return new Range(0);
                }
            }
        }

        /// <summary>
        /// Gets/sets a list of comments relating to the index.
        /// </summary>
        public List<string> Comments { get; set; }
        /// <summary>
        /// Returns the soil nitrogen supply number asoociated with a current rainfall level, soil category and previous crop type.
        /// </summary>
        /// <param name="rainfall">Rainfall level (0, 1 or 2).</param>
        /// <param name="soilCategory">Soil category - see <see cref="RalveLia.Data.Land.SoilCategories.SoilCategoriesList"/> for IDs.</param>
        /// <param name="previousCrop">Previous crop type - see <see cref="RalveLia.Data.Crops.CropType"/> for IDs.</param>
        /// <returns>A <see cref="RalveLia.Data.Land.SoilNitrogenSupply"/> object.</returns>
        public static SoilNitrogenSupply Supply(int rainfall, int soilCategory, int previousCrop)
        {
            // Only 0 and 1 are checked explicitly; any other value, such as 2, 7 or -1, is treated
            // as high rainfall.
            switch (rainfall)
            {
                case 0: return RainfallLow(soilCategory, previousCrop);
                case 1: return RainfallMedium(soilCategory, previousCrop);
                default: return RainfallHigh(soilCategory, previousCrop);
            }
        }

        private static SoilNitrogenSupply RainfallLow(int soilCategory, int previousCrop)
        {
            // First throws InvalidOperationException when no crop type has this TypeId, so an
            // unknown previousCrop fails here before any soil category is checked, including soil
            // categories 5 and 6, which ignore the crop.
            var category = Globals.CropTypes.First(item => item.TypeId == previousCrop).CropCategory;

            switch(soilCategory)
            {
                // Example: low rainfall, soil category 0 and a crop in category 9 return index 2,
                // which Nitrogen maps to 81 to 100.
                case 0:
                    switch(category)
                    {
                        case 0:
                        case 4:
                        case 7:
                            return new SoilNitrogenSupply(0);
                        case 1:
                        case 2:
                        case 3:
                        case 5:
                        case 8:
                        case 11:
                        case 12:
                            return new SoilNitrogenSupply(1);
                        case 9:
                            return new SoilNitrogenSupply(2);
                    }
                    // Crop categories missing from the inner switch, such as 6 or 10, break out of
                    // the outer switch and reach the fallback at the end of the method.
                    break;
                // Soil categories 1 and 2 share one table at low rainfall; categories 3 and 4
                // share the next table and score one index higher for most crop categories.
                case 1:
                case 2:
                    switch (category)
                    {
                        case 0:
                        case 2:
                        case 4:
                        case 7:
                            return new SoilNitrogenSupply(1);
                        case 1:
                        case 3:
                        case 5:
                        case 11:
                        case 12:
                            return new SoilNitrogenSupply(2);
                        case 8:
                            return new SoilNitrogenSupply(3);
                        case 9:
                            return new SoilNitrogenSupply(4, "Index may need to be increased by up to 1 where significantly larger amounts of leafy residues are incorporated");
                    }
                    break;
                case 3:
                case 4:
                    switch (category)
                    {
                        case 0:
                        case 2:
                        case 4:
                        case 7:
                            return new SoilNitrogenSupply(2);
                        case 1:
                        case 3:
                        case 5:
                        case 8:
                        case 11:
                        case 12:
                            return new SoilNitrogenSupply(3);
                        case 9:
                            return new SoilNitrogenSupply(4, "Index may need to be increased by up to 1 where significantly larger amounts of leafy residues are incorporated");
                    }
                    break;
                // Soil categories 5 and 6 return index 6 for every crop category; the comment text
                // carries the wider index range the caller may want to consider.
                case 5:
                    return new SoilNitrogenSupply(6, "Field experience is particularly useful when assessing the nitrogen requirements of organic soils (Index 3-6)");
                case 6:
                    return new SoilNitrogenSupply(6, "Field experience is particularly useful when assessing the nitrogen requirements of organic soils (Index 4-6)");
            }

            // Reached for a soil category outside 0 to 6 or for a crop category that has no case
            // in the matching table; it still returns index 6, so callers must check the comment
            // to tell this apart from a real result.
            return new SoilNitrogenSupply(6, "Unable to calculate soil nitrogen supply for the selected criteria");
        }

        private static SoilNitrogenSupply RainfallMedium(int soilCategory, int previousCrop)
        {
            // The same crop lookup as at low rainfall, with the same exception for an unknown crop
            // ID.
            var category = Globals.CropTypes.First(item => item.TypeId == previousCrop).CropCategory;

            switch (soilCategory)
            {
                // At medium rainfall, soil category 0 places crop categories 1, 2, 3 and 8 at
                // index 0, lower than in the low rainfall table.
                case 0:
                    switch (category)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 7:
                        case 8:
                            return new SoilNitrogenSupply(0);
                        case 5:
                        case 9:
                        case 11:
                        case 12:
                            return new SoilNitrogenSupply(1);
                    }
                    break;
                case 1:
                case 2:
                    switch (category)
                    {
                        case 0:
                        case 2:
                        case 4:
                        case 7:
                            return new SoilNitrogenSupply(1);
                        case 1:
                        case 3:
                        case 5:
                        case 8:
                        case 11:
                        case 12:
                            return new SoilNitrogenSupply(2);
                        case 9:
                            return new SoilNitrogenSupply(3);
                    }
                    break;
                // Unlike the low rainfall table, soil categories 3 and 4 each have their own table
                // here; they differ only for crop categories 5, 8 and 11.
                case 3:
                    switch (category)
                    {
                        case 0:
                        case 2:
                        case 4:
                        case 7:
                            return new SoilNitrogenSupply(1);
                        case 1:
                        case 3:
                        case 5:
                        case 11:
                        case 12:
                            return new SoilNitrogenSupply(2);
                        case 8:
                            return new SoilNitrogenSupply(3);
                        case 9:
                            return new SoilNitrogenSupply(4);
                    }
                    break;
                case 4:
                    switch (category)
                    {
                        case 0:
                        case 2:
                        case 4:
                        case 7:
                            return new SoilNitrogenSupply(1);
                        case 1:
                        case 3:
                        case 12:
                            return new SoilNitrogenSupply(2);
                        case 5:
                        case 8:
                        case 11:
                            return new SoilNitrogenSupply(3);
                        case 9:
                            return new SoilNitrogenSupply(4);
                    }
                    break;
                case 5:
                    return new SoilNitrogenSupply(6, "Field experience is particularly useful when assessing the nitrogen requirements of organic soils (Index 3-6)");
                case 6:
                    // At this rainfall level the soil category 6 comment refers to peaty soils
                    // with a range of 4 to 6.
                    return new SoilNitrogenSupply(6, "Field experience is particularly useful when assessing the nitrogen requirements of peaty soils (Index 4-6)");
            }

            // Same fallback as the low rainfall table: unlisted soil or crop categories give index
            // 6 with the "Unable to calculate" comment.
            return new SoilNitrogenSupply(6, "Unable to calculate soil nitrogen supply for the selected criteria");
        }

        private static SoilNitrogenSupply RainfallHigh(int soilCategory, int previousCrop)
        {
            // This method also serves every rainfall value other than 0 and 1, because Supply uses
            // it as its default branch.
            var category = Globals.CropTypes.First(item => item.TypeId == previousCrop).CropCategory;

            switch (soilCategory)
            {
                // At high rainfall, soil category 0 puts every listed crop category at index 0
                // except category 9.
                case 0:
                    switch (category)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 7:
                        case 8:
                        case 11:
                        case 12:
                            return new SoilNitrogenSupply(0);
                        case 9:
                            // This is the only cell whose comment suggests lowering the index; the
                            // other advisory comments suggest raising it or give a range.
                            return new SoilNitrogenSupply(1, "Index may need to be lowered by 1 where residues incorporated in the autumn and not followed immediately by an autumn-sown crop");
                    }
                    break;
                case 1:
                case 2:
                    switch (category)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 7:
                        case 8:
                        case 11:
                        case 12:
                     
                            return new SoilNitrogenSupply(1);
                        case 9:
                            return new SoilNitrogenSupply(2);
                    }
                    break;
                // Soil category 3 places crop categories 5, 9 and 11 at index 2 and every other
                // listed category at index 1.
                case 3:
                    switch (category)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 7:
                        case 8:
                        case 12:
                            return new SoilNitrogenSupply(1);
                        case 5:
                        case 9:
                        case 11:
                            return new SoilNitrogenSupply(2);
                    }
                    break;
                // Soil category 4 at high rainfall is the only table here that reaches index 3,
                // for crop category 9.
                case 4:
                    switch (category)
                    {
                        case 0:
                        case 2:
                        case 4:
                        case 7:
                            return new SoilNitrogenSupply(1);
                        case 1:
                        case 3:
                        case 5:
                        case 8:
                        case 11:
                        case 12:
                            return new SoilNitrogenSupply(2);
                        case 9:
                            return new SoilNitrogenSupply(3);
                    }
                    break;
                case 5:
                    return new SoilNitrogenSupply(6, "Field experience is particularly useful when assessing the nitrogen requirements of organic soils (Index 3-6)");
                case 6:
                    return new SoilNitrogenSupply(6, "Field experience is particularly useful when assessing the nitrogen requirements of peaty soils (Index 4-6)");
            }

            // Reached for unlisted soil categories or crop categories such as 6 and 10, which no
            // table in this class handles.
            return new SoilNitrogenSupply(6, "Unable to calculate soil nitrogen supply for the selected criteria");
        }
    }
}
