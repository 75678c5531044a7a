/*
 * Defines the Asparagus crop type as a nested CropTypeFactory class. The constructor fixes its id
 * and display name and then looks up its drop-down flag by that id. The overrides return fixed
 * category values. Two static helpers give a nitrogen recommendation by crop year and SNS index,
 * and a constant N max.
 */
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using System;

namespace RalveLia.Data.Land
{
    public partial class CropTypeFactory
    {
        public class Asparagus : CropType
        {
            public Asparagus()
            {
                cropTypeId = -114;
                cropName = "Asparagus";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 7;
            public override Int32 Genus => 1;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Year 1 is looked up by snsIndex: indices 0 to 2 all give 150, and the rate falls to
            /// 0 from index 5. Year 2 gives 120 whatever the index. Any later year, such as 3,
            /// skips both branches and gets the 40 and 160 pair with the winter-rainfall note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 year, Int32 snsIndex)
            {
                // New Plantings
                if (year == 1)
                {
                    switch (snsIndex)
                    {
                        case 0:
                            return new NitrogenRequirement(150);

                        case 1:
                            return new NitrogenRequirement(150);

                        case 2:
                            return new NitrogenRequirement(150);

                        case 3:
                            return new NitrogenRequirement(90);

                        case 4:
                            return new NitrogenRequirement(20);

                        case 5:
                            return new NitrogenRequirement(0);

                        case 6:
                            return new NitrogenRequirement(0);
                    }
                }

                // Asparagus after first year so only 120
                if (year == 2)
                    return new NitrogenRequirement(120);

                return new NitrogenRequirement(40, 160, "The recommendation is dependent on the previous winter rainfall.");
            }

            public static decimal NMax(int year)
            {
                return 180;
            }
        }
    }
}
