/*
 * Supplies fixed reference tables of NitrogenContent entries, one static method per category. Each
 * call builds a new list, so changing a returned list does not affect later calls. The figures are
 * literals in the code and nothing is read from the database. The solid manure entries and the two
 * fertiliser ranges carry all three nutrients, using zero where one is absent. The slurry and
 * separated-slurry entries carry only nitrogen.
 */
using System.Collections.Generic;

namespace RalveLia.Data.Stock
{
    public class NitrogenContents
    {
        /// <summary>
        /// Arguments map in order to Nitrogen, Phosphorus and Potassium. For example, the cattle
        /// entry gives Nitrogen 0.6, Phosphorus 0.32 and Potassium 0.8.
        /// </summary>
        public static List<NitrogenContent> LoadManureSolid()
        {
            List<NitrogenContent> items = new List<NitrogenContent>()
            {
                new NitrogenContent("Cattle farmyard manure",   0.6M ,0.32M ,0.8M ),
                new NitrogenContent("Pig farmyard manure",      0.7M ,0.6M ,0.8M ),
                new NitrogenContent("Sheep farmyard manure",    0.7M ,0.32M ,0.8M ),
                new NitrogenContent("Duck farmyard manure",     0.65M ,0.55M ,0.75M ),
                new NitrogenContent("Poultry layer manure",     1.9M ,1.4M ,0.95M ),
                new NitrogenContent("Poultry broiler litter",   3M ,2.5M ,1.8M ),
                new NitrogenContent("Turkey litter",            3M ,2.5M ,1.8M ),
                new NitrogenContent("Horse farmyard manure",    0.7M ,0.5M ,0.6M ),
                new NitrogenContent("Goat farmyard manure",     0.7M ,0.32M ,0.8M )
            };

            return items;
        }

        /// <summary>
        /// Uses the two-argument constructor, so Phosphorus and Potassium are zero for every entry
        /// here and in the separated-slurry list.
        /// </summary>
        public static List<NitrogenContent> LoadManureSlurry()
        {
            List<NitrogenContent> items = new List<NitrogenContent>()
            {
                new NitrogenContent("Dairy cattle",   0.26M ),
                new NitrogenContent("Beef cattle",    0.2M ),
                new NitrogenContent("Pigs",     0.4M ),
            };

            return items;
        }

        /// <summary>
        /// The liquid and solid fractions of the same slurry are separate entries, told apart only
        /// by their names.
        /// </summary>
        public static List<NitrogenContent> LoadManureSeperated()
        {
            List<NitrogenContent> items = new List<NitrogenContent>()
            {
                new NitrogenContent("Seperated cattle slurry, liquid fraction, strainer box",   0.15M ),
                new NitrogenContent("Seperated cattle slurry, liquid fraction, weeping-wall",   0.2M ),
                new NitrogenContent("Seperated cattle slurry, liquid fraction, mechanically seperated", 0.3M ),
                new NitrogenContent("Seperated cattle slurry, solid fraction", 0.4M ),
                new NitrogenContent("Seperated pig slurry, liquid fraction",    0.3M ),
                new NitrogenContent("Seperated pig slurry, solid fraction",     0.5M ),
            };

            return items;
        }


        /// <summary>
        /// The ratio in each name is only text. Code reading the figures must use the Nitrogen,
        /// Phosphorus and Potassium properties rather than parse FertiliserName. The plain 0
        /// arguments convert implicitly to decimal zero.
        /// </summary>
        public static List<NitrogenContent> LoadGrowhow()
        {
            List<NitrogenContent> items = new List<NitrogenContent>()
            {
                new NitrogenContent("Nitram 34.5%",   34.5M , 0 , 0 ),
                new NitrogenContent("DoubleTop 27N",  27M , 0 , 0 ),
                new NitrogenContent("SingleTop 27N",  27M , 0 , 0 ),
                new NitrogenContent("CropMaster 27:4:4", 27M , 4M , 4M ),
                new NitrogenContent("Swardsman 25:5:5",  25M , 5M , 5M ),
                new NitrogenContent("Twenty Ten Ten  20:10:10", 20M , 10M , 10M ),
                new NitrogenContent("Cut & Graze 21:5:9", 21M , 5M , 9M ),
                new NitrogenContent("Kayenne 26:0:15",  26.5M , 0 , 15M ),
                new NitrogenContent("Kayenne Sulphur 25:0:13 ", 25M , 0 , 13M ),
                new NitrogenContent("Early Bite 25:10:0", 25M , 10M , 0 ),
                new NitrogenContent("MultiCut 25:4:13",  25M , 4M , 13M ),
                new NitrogenContent("MultiCut Sulphur 23:4:13",  25M , 4M , 13M ),
                new NitrogenContent("Number Four 15:15:20", 15M , 15M , 20M ),
                new NitrogenContent("Number Seven 17:17:17", 17M , 17M , 17M ),
            };

            return items;
        }

        /// <summary>
        /// Same shape as the list above. The nitrogen-only products pass zero explicitly for the
        /// other two figures, which gives the same result as the two-argument constructor.
        /// </summary>
        public static List<NitrogenContent> LoadYara()
        {
            List<NitrogenContent> items = new List<NitrogenContent>()
            {
                new NitrogenContent("Prilled Nitrogen",   34.5M , 0 , 0 ),
                new NitrogenContent("Extran",  33.5M , 0 , 0 ),
                new NitrogenContent("Sulphur Plus",  29M , 0 , 0 ),
                new NitrogenContent("Calcium Nitrate", 15.5M , 0 , 0 ),
                new NitrogenContent("New Extra Grass", 27M , 5M , 5M ),
                new NitrogenContent("After Cut",  24M , 4M , 14M ),
                new NitrogenContent("Sulphur Cut",  22M , 4M , 14M ),
                new NitrogenContent("New 52", 21M , 8M , 11M ),
                new NitrogenContent("Universal 16", 16M , 16M , 16M ),
                new NitrogenContent("New Maincrop", 14M , 14M , 21M )
            };

            return items;
        }
    }
}
