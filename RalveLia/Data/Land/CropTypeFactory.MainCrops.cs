/*
 * Holds most of the crop catalogue as nested CropType subclasses of the partial CropTypeFactory.
 * Each class fixes its id, display name, category, genus and diversification values. Many also
 * have a static NitrogenRequired that maps soil category, SNS index, crop sub-type or livestock
 * system to a NitrogenRequirement from hard-coded tables. Constructors assign cropTypeId before
 * calling CropTypeStaticIndex.InDropDown, which is passed that id. Several crops reuse another
 * crop's table by delegating to its NitrogenRequired, and some route the virtual NMaxLimit to a
 * static NMax.
 */
using RalveLia.Data.Land.Enums;
using System;
using System.Collections.Generic;

namespace RalveLia.Data.Land
{
    public partial class CropTypeFactory
    {
        /// <summary>
        /// Spring barley has a 5.5 yield value and an N max routed through NMaxLimit. Its nitrogen
        /// lookup has separate malting and feed tables, both keyed first by soil category and then
        /// by SNS index.
        /// </summary>
        public class BarleySpring : CropType
        {
            /// <summary>
            /// Order matters here: cropTypeId is set before InDropDown is called, because the
            /// drop-down flag is looked up from CropTypeStaticIndex by that id.
            /// </summary>
            public BarleySpring()
            {
                cropTypeId = -103;
                cropName = "Barley, spring";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            /// <summary>
            /// In this file Yield is overridden only by the two barley classes, the two wheat
            /// classes and winter oilseed rape.
            /// </summary>
            public override decimal Yield => 5.5M;
            public override Int32 CropCategory => 0;
            /// <summary>
            /// Genus 2 is shared with BarleyWinter, so the two barley crops carry the same genus
            /// value but different CropDiversification values (2 here, 1 for winter).
            /// </summary>
            public override Int32 Genus => 2;

            public override Int32 CropDiversification => 2;

            /// <summary>
            /// Forwards the instance-level limit to the static NMax, so code holding only a
            /// CropType reference gets the same 150 as a direct static call.
            /// </summary>
            public override decimal NMaxLimit(int year) => NMax(year);

            /// <summary>
            /// The malting tables are tried first. A matching malting case returns at once. An
            /// unmatched SNS index only breaks out of the malting switch and drops into the feed
            /// table below, which also covers only indices 0 to 6 and so ends at the final message.
            /// Soil categories other than 0, 5 and 6 share each default table.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex, Boolean malting)
            {
                if (malting)
                {
                    switch (soilCategory)
                    {
                        // Malting barley on soil 0 starts at 100 and falls by 30 per index to 40
                        // at index 2. It gives the (0, 40) result at index 3 and nothing from
                        // index 4 upward.
                        case 0:
                            switch (snsIndex)
                            {
                                case 0:
                                    return new NitrogenRequirement(100);

                                case 1:
                                    return new NitrogenRequirement(70);

                                case 2:
                                    return new NitrogenRequirement(40);

                                case 3:
                                    return new NitrogenRequirement(0, 40);

                                case 4:
                                    return new NitrogenRequirement(0);

                                case 5:
                                    return new NitrogenRequirement(0);

                                case 6:
                                    return new NitrogenRequirement(0);
                            }

                            // Reached only when snsIndex is outside 0 to 6. It leaves the malting
                            // switch, so the feed table below is tried next.
                            break;

                        // On soil 5 malting barley gets one flat 50 for indices 0 through 3, so
                        // the index has no effect until it reaches 4.
                        case 5:
                            switch (snsIndex)
                            {
                                case 0:
                                case 1:
                                case 2:
                                case 3:
                                    return new NitrogenRequirement(50);

                                case 4:
                                    return new NitrogenRequirement(0, 40);

                                case 5:
                                    return new NitrogenRequirement(0);

                                case 6:
                                    return new NitrogenRequirement(0);
                            }

                            break;

                        // Malting barley on soil category 6 gets 0 whatever the SNS index, so no
                        // index is checked and there is no fall-through.
                        case 6:
                            return new NitrogenRequirement(0);

                        // All soil categories not listed use this table, including 1 to 4 and any
                        // out-of-range value. For example, soil 2 with index 1 gives 120.
                        default:
                            switch (snsIndex)
                            {
                                case 0:
                                    return new NitrogenRequirement(140);

                                case 1:
                                    return new NitrogenRequirement(120);

                                case 2:
                                    return new NitrogenRequirement(80);

                                case 3:
                                    return new NitrogenRequirement(50);

                                case 4:
                                    return new NitrogenRequirement(0, 40);

                                case 5:
                                    return new NitrogenRequirement(0);

                                case 6:
                                    return new NitrogenRequirement(0);
                            }

                            // As with the other malting breaks, only an index outside 0 to 6 gets
                            // here.
                            break;
                    }
                }

                // The feed barley table is also reached by malting requests whose index was not
                // matched above. It has the same layout as the malting table with higher rates:
                // soil 0 at index 0 gives 110, against 100 for malting.
                switch (soilCategory)
                {
                    case 0:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(110);

                            case 1:
                                return new NitrogenRequirement(80);

                            case 2:
                                return new NitrogenRequirement(50);

                            case 3:
                                return new NitrogenRequirement(30);

                            case 4:
                                return new NitrogenRequirement(0, 30);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }

                        break;

                    // Feed barley on soil 5 holds at 70 for indices 0 to 3, then gives 30 at index
                    // 4 and the (0, 30) result at index 5.
                    case 5:
                        switch (snsIndex)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                return new NitrogenRequirement(70);

                            case 4:
                                return new NitrogenRequirement(30);

                            case 5:
                                return new NitrogenRequirement(0, 30);

                            case 6:
                                return new NitrogenRequirement(0);
                        }

                        break;

                    // Unlike the malting table, feed barley on soil category 6 returns the (0, 30)
                    // result rather than a flat 0, again without reading the index.
                    case 6:
                        return new NitrogenRequirement(0, 30);

                    // This default feed table covers every other soil category. For example, index
                    // 3 gives 70 and index 5 gives the (0, 30) result.
                    default:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(160);

                            case 1:
                                return new NitrogenRequirement(140);

                            case 2:
                                return new NitrogenRequirement(110);

                            case 3:
                                return new NitrogenRequirement(70);

                            case 4:
                                return new NitrogenRequirement(30);

                            case 5:
                                return new NitrogenRequirement(0, 30);

                            case 6:
                                return new NitrogenRequirement(0);
                        }

                        break;
                }

                // Every soil category is covered by a case or a default, so only an SNS index
                // outside 0 to 6 reaches this 0 result with its message.
                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }

            /// <summary>
            /// Returns 150 for any year, and this is also what NMaxLimit returns for spring barley.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 150;
            }
        }
        /// <summary>
        /// Winter barley has yield 6.5 and an N max of 180 routed through NMaxLimit. Its lookup
        /// follows BarleySpring's malting-then-feed structure, but the feed tables attach advisory
        /// notes and split soil categories more finely.
        /// </summary>
        public class BarleyWinter : CropType
        {
            public BarleyWinter()
            {
                cropTypeId = -102;
                cropName = "Barley, winter";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override decimal Yield => 6.5M;
            public override Int32 CropCategory => 0;
            public override Int32 Genus => 2;

            /// <summary>
            /// Winter barley has CropDiversification 1, while spring barley has 2, although both
            /// have Genus 2.
            /// </summary>
            public override Int32 CropDiversification => 1;

            /// <summary>
            /// Routes the instance limit to the static NMax, giving 180 whatever year is passed.
            /// </summary>
            public override decimal NMaxLimit(int year) => NMax(year);

            /// <summary>
            /// Malting requests are tried first. An unmatched index breaks out and drops into the
            /// feed tables, where any index outside 0 to 6 ends at the final message. Feed results
            /// carry a notes list; malting results carry none.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex, Boolean malting)
            {
                if (malting)
                {
                    switch (soilCategory)
                    {
                        // Malting barley on soil 0 falls by 40 per index from 120 to 40 at index
                        // 2, then gives the (0, 40) result at index 3.
                        case 0:
                            switch (snsIndex)
                            {
                                case 0:
                                    return new NitrogenRequirement(120);

                                case 1:
                                    return new NitrogenRequirement(80);

                                case 2:
                                    return new NitrogenRequirement(40);

                                case 3:
                                    return new NitrogenRequirement(0, 40);

                                case 4:
                                    return new NitrogenRequirement(0);

                                case 5:
                                    return new NitrogenRequirement(0);

                                case 6:
                                    return new NitrogenRequirement(0);
                            }

                            // Only an index outside 0 to 6 breaks here, and the feed tables below
                            // are then tried.
                            break;

                        // On soil 5 malting barley holds a flat 70 for indices 0 to 3, then gives
                        // the (0, 40) result at index 4.
                        case 5:
                            switch (snsIndex)
                            {
                                case 0:
                                case 1:
                                case 2:
                                case 3:
                                    return new NitrogenRequirement(70);

                                case 4:
                                    return new NitrogenRequirement(0, 40);

                                case 5:
                                    return new NitrogenRequirement(0);

                                case 6:
                                    return new NitrogenRequirement(0);
                            }

                            break;

                        // Malting barley on soil category 6 gets 0 for any index.
                        case 6:
                            return new NitrogenRequirement(0);

                        // This default malting table covers soil categories 1 to 4 and any other
                        // value. For example, index 2 gives 100 and index 3 gives 70.
                        default:
                            switch (snsIndex)
                            {
                                case 0:
                                    return new NitrogenRequirement(160);

                                case 1:
                                    return new NitrogenRequirement(130);

                                case 2:
                                    return new NitrogenRequirement(100);

                                case 3:
                                    return new NitrogenRequirement(70);

                                case 4:
                                    return new NitrogenRequirement(0, 40);

                                case 5:
                                    return new NitrogenRequirement(0);

                                case 6:
                                    return new NitrogenRequirement(0);
                            }
                            break;
                    }
                }

                // A new list is built on every call, so notes gathered for one request are not
                // carried into another. The lodging note is added before the soil switch and
                // therefore goes with every feed result that comes from a table.
                var notes = new List<string>();

                notes.Add("Reduce the recommendation by 25kgN/ha if the lodging risk is high.");

                switch (soilCategory)
                {
                    // Soil 0 adds a second note before the index lookup, so its results carry two
                    // notes. The 6.5 t/ha threshold in that note equals this class's Yield value.
                    case 0:
                        notes.Add("For yields greater than 6.5 t/ha you may increase the recommendation by 10-20 kg N/ha.");
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(150, notes);

                            case 1:
                                return new NitrogenRequirement(120, notes);

                            case 2:
                                return new NitrogenRequirement(90, notes);

                            case 3:
                                return new NitrogenRequirement(60, notes);

                            // At index 4 this table gives the (30, 60) result and at index 5 the
                            // (0, 30) result, before reaching 0 at index 6.
                            case 4:
                                return new NitrogenRequirement(30, 60, notes);

                            case 5:
                                return new NitrogenRequirement(0, 30, notes);

                            case 6:
                                return new NitrogenRequirement(0, notes);
                        }

                        break;

                    // Soil 1 has the highest feed rates: 210 at index 0, and even at index 6 it
                    // gives the (0, 20) result rather than a flat 0.
                    case 1:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(210, notes);

                            case 1:
                                return new NitrogenRequirement(190, notes);

                            case 2:
                                return new NitrogenRequirement(150, notes);

                            case 3:
                                return new NitrogenRequirement(120, notes);

                            case 4:
                                return new NitrogenRequirement(60, notes);

                            case 5:
                                return new NitrogenRequirement(20, 60, notes);

                            case 6:
                                return new NitrogenRequirement(0, 20, notes);
                        }

                        break;

                    // Soil categories 2 and 3 share one table. It is 20 below soil 1 at indices 0
                    // and 1 (190 against 210 at index 0), 10 below at indices 2 and 3, and equal
                    // to soil 1 from index 4.
                    case 2:
                    case 3:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(190, notes);

                            case 1:
                                return new NitrogenRequirement(170, notes);

                            case 2:
                                return new NitrogenRequirement(140, notes);

                            case 3:
                                return new NitrogenRequirement(110, notes);

                            case 4:
                                return new NitrogenRequirement(60, notes);

                            case 5:
                                return new NitrogenRequirement(20, 60, notes);

                            case 6:
                                return new NitrogenRequirement(0, 20, notes);
                        }

                        break;

                    // Soil 4 runs from 160 at index 0 down to 30 at index 4, then gives the (0,
                    // 20) result and finally 0.
                    case 4:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(160, notes);

                            case 1:
                                return new NitrogenRequirement(140, notes);

                            case 2:
                                return new NitrogenRequirement(110, notes);

                            case 3:
                                return new NitrogenRequirement(70, notes);

                            case 4:
                                return new NitrogenRequirement(30, notes);

                            case 5:
                                return new NitrogenRequirement(0, 20, notes);

                            case 6:
                                return new NitrogenRequirement(0, notes);
                        }

                        break;

                    // Soil 5 holds at 110 for indices 0 to 3, so only index 4 and above lower it.
                    case 5:
                        switch (snsIndex)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                return new NitrogenRequirement(110, notes);

                            case 4:
                                return new NitrogenRequirement(60, notes);

                            case 5:
                                return new NitrogenRequirement(0, 40, notes);

                            case 6:
                                return new NitrogenRequirement(0, notes);
                        }

                        break;

                    // Soil 6 returns the (0, 40) result with the notes, whatever the index.
                    case 6:
                        return new NitrogenRequirement(0, 40, notes);
                }

                // This switch has no default, so a soil category outside 0 to 6 ends here, as does
                // any index outside 0 to 6. This result carries only the message, not the lodging
                // notes list.
                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }

            /// <summary>
            /// Returns 180 for any year, and NMaxLimit hands this value back for winter barley.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 180;
            }
        }
        /// <summary>
        /// Blackberries have no nitrogen table of their own. The lookup delegates to Redcurrants,
        /// so editing that table changes Blackberries too.
        /// </summary>
        public class Blackberries : CropType
        {
            public Blackberries()
            {
                cropTypeId = -153;
                cropName = "Blackberries";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            /// <summary>
            /// Genus 4 is shared with Loganberries, Raspberries and Tayberries, and all four take
            /// their nitrogen from the Redcurrants table.
            /// </summary>
            public override Int32 Genus => 4;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Takes a soil category only. For example, soil 4 gives 70 through Redcurrants.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory)
            {
                return CropTypeFactory.Redcurrants.NitrogenRequired(soilCategory);
            }
        }
        /// <summary>
        /// Blackcurrants share Genus 5 with Redcurrants and Gooseberries but keep their own, higher
        /// nitrogen table.
        /// </summary>
        public class Blackcurrants : CropType
        {
            public Blackcurrants()
            {
                cropTypeId = -147;
                cropName = "Blackcurrants";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 5;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Keyed by soil category alone: 0 and 1 give 160, 3 gives 120 and 4 gives 110. Every
            /// other value, including 2, 5, 6 and out-of-range input, gives 140, so this lookup
            /// never returns the unable message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory)
            {
                switch (soilCategory)
                {
                    case 0:
                    case 1:
                        return new NitrogenRequirement(160);

                    case 4:
                        return new NitrogenRequirement(110);

                    case 3:
                        return new NitrogenRequirement(120);

                    default:
                        return new NitrogenRequirement(140);
                }
            }
        }
        /// <summary>
        /// Brussels sprouts have one SNS-index table and an N max of 370 that is reached only
        /// through the static NMax, because this class does not override NMaxLimit.
        /// </summary>
        public class BrusselSprouts : CropType
        {
            public BrusselSprouts()
            {
                cropTypeId = -159;
                cropName = "Brussel sprouts";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 9;
            /// <summary>
            /// Genus 6 is also used by Cabbages, Calabrese, Cauliflowers, Collards, the harvest
            /// turnips and swedes, both oilseed rapes and the two Brassica classes.
            /// </summary>
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// Falls from 330 at index 0 to 80 at index 5. Index 6 gives 0 with a note about low
            /// mineral nitrogen, and any other index gives 0 with the unable message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(330);

                    case 1:
                        return new NitrogenRequirement(300);

                    case 2:
                        return new NitrogenRequirement(270);

                    case 3:
                        return new NitrogenRequirement(230);

                    case 4:
                        return new NitrogenRequirement(180);

                    case 5:
                        return new NitrogenRequirement(80);

                    case 6:
                        return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if there is little mineral nitrogen in the 0-30 cm of soil.");

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            /// <summary>
            /// Returns 370 for any year, the same value Cabbages, Calabrese and Cauliflowers give.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 370;
            }
        }
        /// <summary>
        /// Autumn bulb onions. Their table is also used by BulbOnionsSpring, which delegates to it.
        /// </summary>
        public class BulbOnionsAutumn : CropType
        {
            public BulbOnionsAutumn()
            {
                cropTypeId = -139;
                cropName = "Bulb onions, autumn";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 7;
            /// <summary>
            /// Genus 7 with CropDiversification 5 is shared by both bulb onion classes, Leeks and
            /// both salad onion classes.
            /// </summary>
            public override Int32 Genus => 7;

            public override Int32 CropDiversification => 5;

            /// <summary>
            /// Indices 5 and 6 share a 0 result with a note, so the index stops changing the result
            /// after 4. For example, index 3 gives 90 and index 4 gives 60.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(160);

                    case 1:
                        return new NitrogenRequirement(130);

                    case 2:
                        return new NitrogenRequirement(110);

                    case 3:
                        return new NitrogenRequirement(90);

                    case 4:
                        return new NitrogenRequirement(60);

                    case 5:
                    case 6:
                        return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if soil nitrogen levels are low in the 0-30 cm of soil.");

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            /// <summary>
            /// Returns 280 for any year; this class does not override NMaxLimit.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 280;
            }
        }
        /// <summary>
        /// Spring bulb onions have the same category, genus and diversification values as the
        /// autumn crop and reuse its nitrogen table.
        /// </summary>
        public class BulbOnionsSpring : CropType
        {
            public BulbOnionsSpring()
            {
                cropTypeId = -116;
                cropName = "Bulb onions, spring";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 7;
            public override Int32 Genus => 7;

            public override Int32 CropDiversification => 5;

            /// <summary>
            /// Delegates so that both onion crops always give identical results; for example, index
            /// 4 gives 60.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                return CropTypeFactory.BulbOnionsAutumn.NitrogenRequired(snsIndex);
            }

            /// <summary>
            /// The same 280 as the autumn crop, kept as a separate constant.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 280;
            }
        }
        /// <summary>
        /// No NMax is defined here. Genus and CropDiversification are set to -1 and -2.
        /// </summary>
        public class BulbsAndBulbFlowers : CropType
		{
            public BulbsAndBulbFlowers()
            {
                cropTypeId = -140;
                cropName = "Bulbs & bulb flowers";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 7;
            public override Int32 Genus => -1;

            public override Int32 CropDiversification => -2;

            /// <summary>
            /// Only indices 0 to 2 call for nitrogen (125, 100 and 50). Indices 3 to 6 give 0 with
            /// no note, and other indices give the unable message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
			{
				switch (snsIndex)
				{
					case 0:
						return new NitrogenRequirement(125);

					case 1:
						return new NitrogenRequirement(100);

					case 2:
						return new NitrogenRequirement(50);

					case 3:
						return new NitrogenRequirement(0);

					case 4:
						return new NitrogenRequirement(0);

					case 5:
						return new NitrogenRequirement(0);

					case 6:
						return new NitrogenRequirement(0);

					default:
						return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
				}
			}

		}
        /// <summary>
        /// Cabbages take a cabbage type as well as the SNS index, and the type selects one of three
        /// tables.
        /// </summary>
        public class Cabbages : CropType
        {
            public Cabbages()
            {
                cropTypeId = -129;
                cropName = "Cabbages";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            /// <summary>
            /// Category 8 is shared with Collards, Carrots, Beetroot, Parsnips, the harvest turnips
            /// and swedes, Leeks and Lettuce.
            /// </summary>
            public override Int32 CropCategory => 8;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// Type 0 has the highest rates. Type 1 is 15 to 20 lower, and type 2 lower still. For
            /// example, index 2 gives 280, 260 and 180 for types 0, 1 and 2.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 cabbageType, Int32 snsIndex)
            {
                switch (cabbageType)
                {
                    case 0:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(340);

                            case 1:
                                return new NitrogenRequirement(310);

                            case 2:
                                return new NitrogenRequirement(280);

                            case 3:
                                return new NitrogenRequirement(240);

                            case 4:
                                return new NitrogenRequirement(190);

                            case 5:
                                return new NitrogenRequirement(90);

                            // On types 0 and 1, index 6 gives 0 plus the low-mineral-nitrogen
                            // note. Type 2 gives the same result from index 5.
                            case 6:
                                return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if there is little mineral nitrogen in the 0-30 cm of soil.");
                        }
                        break;

                    case 1:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(325);

                            case 1:
                                return new NitrogenRequirement(290);

                            case 2:
                                return new NitrogenRequirement(260);

                            case 3:
                                return new NitrogenRequirement(220);

                            case 4:
                                return new NitrogenRequirement(170);

                            case 5:
                                return new NitrogenRequirement(70);

                            case 6:
                                return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if there is little mineral nitrogen in the 0-30 cm of soil.");
                        }
                        break;

                    // Type 2 starts at 240 and drops by 30 per index to 180 at index 2, then by 40
                    // and 50 to 90 at index 4.
                    case 2:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(240);

                            case 1:
                                return new NitrogenRequirement(210);

                            case 2:
                                return new NitrogenRequirement(180);

                            case 3:
                                return new NitrogenRequirement(140);

                            case 4:
                                return new NitrogenRequirement(90);

                            case 5:
                            case 6:
                                return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if there is little mineral nitrogen in the 0-30 cm of soil.");
                        }

                        break;
                }
                return new NitrogenRequirement(40, 160, "The recommendation is dependent on the previous winter rainfall.");
            }

            /// <summary>
            /// Returns 370 for any year, the same value as the other large vegetable brassica
            /// classes in this file.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 370;
            }
        }
        /// <summary>
        /// Calabrese has its own SNS-index table and an N max of 370 reached through the static
        /// NMax.
        /// </summary>
        public class Calabrese : CropType
        {
            public Calabrese()
            {
                cropTypeId = -131;
                cropName = "Calabrese";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 9;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// Drops from 235 at index 0 to 80 at index 4. Indices 5 and 6 share the 0-with-note
            /// result, and anything outside 0 to 6 gives the unable message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(235);

                    case 1:
                        return new NitrogenRequirement(200);

                    case 2:
                        return new NitrogenRequirement(165);

                    case 3:
                        return new NitrogenRequirement(135);

                    case 4:
                        return new NitrogenRequirement(80);

                    case 5:
                    case 6:
                        return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if there is little mineral nitrogen in the 0-30 cm of soil.");

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }
            /// <summary>
            /// Returns 370 for any year; this class does not override NMaxLimit.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 370;
            }
        }
        /// <summary>
        /// Cauliflowers take a cauliflower type that selects between two tables, each keyed by SNS
        /// index.
        /// </summary>
        public class Cauliflowers : CropType
        {
            public Cauliflowers()
            {
                cropTypeId = -130;
                cropName = "Cauliflowers";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 9;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// Types 0 and 1 share a table of single values. Types 2 and 3 share a table whose
            /// notes split each total into seedbed and top-dressing. Any other type, or an index
            /// outside 0 to 6, breaks out to the unable message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 cauliflowerType, Int32 snsIndex)
            {
                switch (cauliflowerType)
                {
                    case 0:
                    case 1:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(290);

                            case 1:
                                return new NitrogenRequirement(260);

                            case 2:
                                return new NitrogenRequirement(235);

                            case 3:
                                return new NitrogenRequirement(210);

                            case 4:
                                return new NitrogenRequirement(170);

                            case 5:
                                return new NitrogenRequirement(80);

                            case 6:
                                return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if there is little mineral nitrogen in the 0-30 cm of soil.");
                        }
                        break;

                    case 2:
                    case 3:
                        switch (snsIndex)
                        {
                            case 0:
                                // The seedbed share stays at 100 for indices 0 to 3, so only the
                                // top-dressing shrinks: from 290 = 100 + 190 down to 210 = 100 +
                                // 110.
                                return new NitrogenRequirement(290, "Seedbed 100 kg N/ha and top-dressing 190 kg N/ha.");

                            case 1:
                                return new NitrogenRequirement(260, "Seedbed 100 kg N/ha and top-dressing 160 kg N/ha.");

                            case 2:
                                return new NitrogenRequirement(235, "Seedbed 100 kg N/ha and top-dressing 135 kg N/ha.");

                            case 3:
                                return new NitrogenRequirement(210, "Seedbed 100 kg N/ha and top-dressing 110 kg N/ha.");

                            // At index 4 the seedbed share falls to 60, so 160 = 60 + 100.
                            case 4:
                                return new NitrogenRequirement(160, "Seedbed 60 kg N/ha and top-dressing 100 kg N/ha.");

                            // At index 5 there is no seedbed share at all; the whole 80 goes on as
                            // top-dressing.
                            case 5:
                                return new NitrogenRequirement(80, "Top-dressing 80 kg N/ha.");

                            case 6:
                                return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if there is little mineral nitrogen in the 0-30 cm of soil.");
                        }

                        break;
                }

                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }

            /// <summary>
            /// Returns 370 for any year.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 370;
            }
        }
        /// <summary>
        /// Celery has a two-band table and an N max of 280 reached through the static NMax.
        /// </summary>
        public class Celery : CropType
        {
            public Celery()
            {
                cropTypeId = -132;
                cropName = "Celery";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 7;
            /// <summary>
            /// Genus 9 and CropDiversification 7 appear on no other class in this document.
            /// </summary>
            public override Int32 Genus => 9;

            public override Int32 CropDiversification => 7;

            /// <summary>
            /// Indices 0 to 3 share one result. Its pair of 150 and 225 matches the note: 75 in the
            /// seedbed plus a 75 to 150 top-dressing. Indices 4 to 6 give 0 with the
            /// low-mineral-nitrogen note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                switch (snsIndex)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        var notes = "Seedbed 75 kg N/ha and a top-dressing 75-150 kg N/ha will be required 4-6 weeks after planting.";
                        return new NitrogenRequirement(150, 225, notes);

                    case 4:
                    case 5:
                    case 6:
                        return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if there is little mineral nitrogen in the 0-30 cm of soil.");

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            /// <summary>
            /// Returns 280 for any year; this class does not override NMaxLimit.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 280;
            }
        }
        /// <summary>
        /// Cherries reuse the Pears table, as Plums also do.
        /// </summary>
        public class Cherries : CropType
        {
            public Cherries()
            {
                cropTypeId = -145;
                cropName = "Cherries";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            /// <summary>
            /// Genus 10 is shared with Plums, while Pears, whose table both use, has Genus 27.
            /// </summary>
            public override Int32 Genus => 10;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Passes topfruit, soil category and SNS index straight to Pears. For example,
            /// topfruit 0 on soil 4 gives 90 with the herbicide-strip note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 topfruit, Int32 soilCategory, Int32 snsIndex)
            {
                return CropTypeFactory.Pears.NitrogenRequired(topfruit, soilCategory, snsIndex);
            }
        }
        /// <summary>
        /// Cider apples delegate to the culinary apple table.
        /// </summary>
        public class CiderApples : CropType
        {
            public CiderApples()
            {
                cropTypeId = -143;
                cropName = "Apples, cider";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            /// <summary>
            /// Genus 11 is shared by all three apple classes.
            /// </summary>
            public override Int32 Genus => 11;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Delegates to CulinaryApples, so cider apples get the same rates: topfruit 0 on soil
            /// 0 gives 110 with the orchard-area note, and any other topfruit gives 150.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 topfruit, Int32 soilCategory, Int32 snsIndex)
            {
                return CropTypeFactory.CulinaryApples.NitrogenRequired(topfruit, soilCategory, snsIndex);
            }
        }
        /// <summary>
        /// Clover allows an empty planting date and gets 0 nitrogen for any soil and index.
        /// </summary>
        public class Clover : CropType
        {
            public Clover()
            {
                cropTypeId = -113;
                cropName = "Clover";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 6;

            /// <summary>
            /// In this file, Clover, Fallow and Grass are the classes that allow an empty planting
            /// date.
            /// </summary>
            public override bool AllowEmptyPlantingDate => true;

            /// <summary>
            /// Genus 12 with CropDiversification 8 belongs to Clover alone.
            /// </summary>
            public override Int32 Genus => 12;

            public override Int32 CropDiversification => 8;

            /// <summary>
            /// Always returns a plain 0 with no message, whatever the soil category or index.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                return new NitrogenRequirement(0);
            }
        }
        /// <summary>
        /// Collards pick one of two SNS-index tables by an integer selector.
        /// </summary>
        public class Collards : CropType
        {
            public Collards()
            {
                cropTypeId = -160;
                cropName = "Collards";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 8;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// A collards value of 0 selects the lower table. Every other value, negatives
            /// included, selects the higher one, which still gives 90 at index 6 where the first
            /// gives 0 with a note. An index outside 0 to 6 breaks out to the unable message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 collards, Int32 snsIndex)
            {
                switch (collards)
                {
                    case 0:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(210);

                            case 1:
                                return new NitrogenRequirement(190);

                            case 2:
                                return new NitrogenRequirement(180);

                            case 3:
                                return new NitrogenRequirement(160);

                            case 4:
                                return new NitrogenRequirement(140);

                            case 5:
                                return new NitrogenRequirement(90);

                            case 6:
                                return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if there is little mineral nitrogen in the 0-30 cm of soil.");
                        }

                        break;

                    // This higher table is 100 above the first at indices 0 to 2 and narrows to 50
                    // above at index 5. For example, index 3 gives 240 against 160.
                    default:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(310);

                            case 1:
                                return new NitrogenRequirement(290);

                            case 2:
                                return new NitrogenRequirement(270);

                            case 3:
                                return new NitrogenRequirement(240);

                            case 4:
                                return new NitrogenRequirement(210);

                            case 5:
                                return new NitrogenRequirement(140);

                            case 6:
                                return new NitrogenRequirement(90);
                        }

                        break;
                }

                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }
        }
        /// <summary>
        /// Carrots have an SNS-index table and an N max of 180 reached through the static NMax.
        /// </summary>
        public class Carrots : CropType
        {
            public Carrots()
            {
                cropTypeId = -162;
                cropName = "Carrots";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 8;
            /// <summary>
            /// Genus 8 and CropDiversification 6 appear only on Carrots.
            /// </summary>
            public override Int32 Genus => 8;

            public override Int32 CropDiversification => 6;

            /// <summary>
            /// The seedbed-limit note is built once but attached only to indices 0 to 2 (100, 70
            /// and 40). Indices 3 to 6 carry a different note and give 0.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                var notes = "Apply no more than 100 kg N/ha in the seedbed. The remainder should be applied as a topdressing when the crop is fully established.";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(100, notes);

                    case 1:
                        return new NitrogenRequirement(70, notes);

                    case 2:
                        return new NitrogenRequirement(40, notes);

                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if there is little mineral nitrogen in the 0-30 cm of soil.");

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            /// <summary>
            /// Returns 180 for any year; this class does not override NMaxLimit.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 180;
            }
        }
        /// <summary>
        /// Beetroot has a high SNS-index table and an N max of 370.
        /// </summary>
        public class Beetroot : CropType
        {
            public Beetroot()
            {
                cropTypeId = -163;
                cropName = "Beetroot";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 8;
            /// <summary>
            /// Genus 3 and CropDiversification 3 are shared with SugarBeet and with the Mangels and
            /// FodderBeet forage classes.
            /// </summary>
            public override Int32 Genus => 3;

            public override Int32 CropDiversification => 3;

            /// <summary>
            /// Every index from 0 to 6 returns a positive rate with the seedbed-limit note, down to
            /// 60 at index 6. Only out-of-range indices give 0, with the unable message. At index 0
            /// the rate is 290, so the note's 100 kg seedbed cap leaves 190 for top-dressing.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                var notes = "Apply no more than 100 kg N/ha in the seedbed. The remainder should be applied as a topdressing when the crop is fully established.";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(290, notes);

                    case 1:
                        return new NitrogenRequirement(260, notes);

                    case 2:
                        return new NitrogenRequirement(240, notes);

                    case 3:
                        return new NitrogenRequirement(220, notes);

                    case 4:
                        return new NitrogenRequirement(190, notes);

                    case 5:
                        return new NitrogenRequirement(120, notes);

                    case 6:
                        return new NitrogenRequirement(60, notes);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            /// <summary>
            /// Returns 370 for any year.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 370;
            }
        }
        /// <summary>
        /// Parsnips have no table of their own and reuse the harvest turnip table.
        /// </summary>
        public class Parsnips : CropType
        {
            public Parsnips()
            {
                cropTypeId = -166;
                cropName = "Parsnips";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 8;
            /// <summary>
            /// Genus 26 and CropDiversification 22 belong to Parsnips alone.
            /// </summary>
            public override Int32 Genus => 26;

            public override Int32 CropDiversification => 22;

            /// <summary>
            /// Uses the TurnipsHarvest table; for example, index 2 gives 100 with the seedbed-limit
            /// note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex) => CropTypeFactory.TurnipsHarvest.NitrogenRequired(snsIndex);

            /// <summary>
            /// 280, the same N max TurnipsHarvest returns, kept as a separate constant.
            /// </summary>
            public static decimal NMax(int year) => 280;
        }
        /// <summary>
        /// Harvest turnips. Parsnips delegate to this table too.
        /// </summary>
        public class TurnipsHarvest : CropType
        {
            public TurnipsHarvest()
            {
                cropTypeId = -165;
                cropName = "Turnips, harvest";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }
            public override Int32 CropCategory => 8;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

        
            /// <summary>
            /// The seedbed note is attached to indices 0 to 4, which run from 170 down to 20.
            /// Indices 5 and 6 give 0 with the low-mineral note. Parsnips call this method, so
            /// changes here apply to both crops.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                var notes = "Apply no more than 100 kg N/ha in the seedbed. The remainder should be applied as a topdressing when the crop is fully established.";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(170, notes);

                    case 1:
                        return new NitrogenRequirement(130, notes);

                    case 2:
                        return new NitrogenRequirement(100, notes);

                    case 3:
                        return new NitrogenRequirement(70, notes);

                    case 4:
                        return new NitrogenRequirement(20, notes);

                    case 5:
                    case 6:
                        return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if there is little mineral nitrogen in the 0-30 cm of soil.");

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            /// <summary>
            /// Returns 280 for any year; this class does not override NMaxLimit.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 280;
            }
        }
        /// <summary>
        /// Harvest swedes have their own, lower table than harvest turnips.
        /// </summary>
        public class SwedesHarvest : CropType
        {
            public SwedesHarvest()
            {
                cropTypeId = -164;
                cropName = "Swedes, harvest";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 8;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// Falls from 135 to 30 over indices 0 to 3, in steps of 35, 30 and 40. From index 4
            /// the result is 0 with the low-mineral note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                var notes = "Apply no more than 100 kg N/ha in the seedbed. The remainder should be applied as a topdressing when the crop is fully established.";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(135, notes);

                    case 1:
                        return new NitrogenRequirement(100, notes);

                    case 2:
                        return new NitrogenRequirement(70, notes);

                    case 3:
                        return new NitrogenRequirement(30, notes);

                    case 4:
                    case 5:
                    case 6:
                        return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if there is little mineral nitrogen in the 0-30 cm of soil.");

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            public static decimal NMax(int year)
            {
                // Returns 180 for any year.
                return 180;
            }
        }
        /// <summary>
        /// Courgettes build their results from a growing notes list and a pair of values.
        /// </summary>
        public class Courgettes : CropType
        {
            public Courgettes()
            {
                cropTypeId = -136;
                cropName = "Courgettes";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 7;
            /// <summary>
            /// Genus 13 is shared with Squash and Pumpkin; CropDiversification 9 is used by
            /// Courgettes alone.
            /// </summary>
            public override Int32 Genus => 13;

            public override Int32 CropDiversification => 9;

            /// <summary>
            /// A new notes list is built on each call, starting with the seedbed note, and each
            /// case appends to it before returning. In every table case the second value is the
            /// first plus the 75 kg top-dressing the note mentions: 100 + 75 = 175 at indices 0 to
            /// 2 and 40 + 75 = 115 at index 3.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                var notes = new List<string>();
                notes.Add("Nitrogen to be applied to seedbed.");

                switch (snsIndex)
                {
                    case 0:
                        notes.Add("Courgettes may require a top-dressing of up to 75kg N/ha in total.");
                        return new NitrogenRequirement(100, 175, notes);

                    case 1:
                        notes.Add("Courgettes may require a top-dressing of up to 75kg N/ha in total.");
                        return new NitrogenRequirement(100, 175, notes);

                    case 2:
                        notes.Add("Courgettes may require a top-dressing of up to 75kg N/ha in total.");
                        return new NitrogenRequirement(100, 175, notes);

                    case 3:
                        notes.Add("Courgettes may require a top-dressing of up to 75kg N/ha in total.");
                        return new NitrogenRequirement(40, 115, notes);

                    // Indices 4 to 6 also add the low-soil-nitrogen note, so these results carry
                    // three notes and the pair 0 and 75, which is the top-dressing alone.
                    case 4:
                    case 5:
                    case 6:
                        notes.Add("A small amount of nitrogen (seedbed) may be needed if soil nitrogen levels are low in the 0-30 cm of soil.");
                        notes.Add("Courgettes may require a top-dressing of up to 75kg N/ha in total.");
                        return new NitrogenRequirement(0, 75, notes);

                    // The unable result is built from a plain string, so the seedbed note
                    // collected above is not included.
                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            /// <summary>
            /// Returns 280 for any year.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 280;
            }
        }
        /// <summary>
        /// Culinary apples are keyed by a topfruit flag and a soil category. Cider apples delegate
        /// here.
        /// </summary>
        public class CulinaryApples : CropType
        {
            public CulinaryApples()
            {
                cropTypeId = -142;
                cropName = "Apples, culinary";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 11;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// A topfruit value of 0 selects the lower rates plus the orchard-area note. Any other
            /// value selects rates 40 higher on every soil: soil 3 gives 70 against 110. Unlisted
            /// soil categories fall to each default, so no input gives the unable message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 topfruit, Int32 soilCategory, Int32 snsIndex)
            {
                if (topfruit == 0)
                {
                    var notes = "The recommended rates are for the complete orchard area and should be reduced pro-rata where nitrogen is applied to the herbicide strip area only.";

                    switch (soilCategory)
                    {
                        case 0:
                        case 1:
                            return new NitrogenRequirement(110, notes);

                        case 4:
                            return new NitrogenRequirement(60, notes);

                        case 3:
                            return new NitrogenRequirement(70, notes);

                        default:
                            return new NitrogenRequirement(90, notes);
                    }
                }

                switch (soilCategory)
                {
                    case 0:
                    case 1:
                        return new NitrogenRequirement(150);

                    case 4:
                        return new NitrogenRequirement(100);

                    case 3:
                        return new NitrogenRequirement(110);

                    default:
                        return new NitrogenRequirement(130);
                }
            }
        }
        /// <summary>
        /// Dessert apples use the same topfruit and soil layout as culinary apples, with lower
        /// rates.
        /// </summary>
        public class DessertApples : CropType
        {
            public DessertApples()
            {
                cropTypeId = -141;
                cropName = "Apples, dessert";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            /// <summary>
            /// Genus 11 is shared with the culinary and cider apple classes.
            /// </summary>
            public override Int32 Genus => 11;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// The heavy-cropping note goes on every result, and with topfruit 0 the orchard-area
            /// note is added as a second entry. Rates are again 40 lower for topfruit 0: default
            /// soils give 60 against 100.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 topfruit, Int32 soilCategory, Int32 snsIndex)
            {
                var notes = new List<string>();
                notes.Add("Larger nitrogen rates may be needed on varieties with regular heavy cropping potential (i.e. >40t/ha).");

                if (topfruit == 0)
                {
                    notes.Add("The recommended rates are for the complete orchard area and should be reduced pro-rata where nitrogen is applied to the herbicide strip area only.");

                    switch (soilCategory)
                    {
                        case 0:
                        case 1:
                            return new NitrogenRequirement(80, notes);

                        case 4:
                            return new NitrogenRequirement(30, notes);

                        case 3:
                            return new NitrogenRequirement(40, notes);

                        default:
                            return new NitrogenRequirement(60, notes);
                    }
                }

                // Non-zero topfruit results carry the heavy-cropping note only. Soil 0 or 1 gives
                // 120, soil 3 gives 80, soil 4 gives 70 and the rest give 100.
                switch (soilCategory)
                {
                    case 0:
                    case 1:
                        return new NitrogenRequirement(120, notes);

                    case 4:
                        return new NitrogenRequirement(70, notes);

                    case 3:
                        return new NitrogenRequirement(80, notes);

                    default:
                        return new NitrogenRequirement(100, notes);
                }
            }
        }
        /// <summary>
        /// Dwarf beans have a seedbed-only table and an N max of 280.
        /// </summary>
        public class DwarfBeans : CropType
        {
            public DwarfBeans()
            {
                cropTypeId = -156;
                cropName = "Dwarf beans";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 11;
            /// <summary>
            /// Genus 14 with CropDiversification 10 is shared with RunnerBeans, KidneyBean and
            /// GreenBean.
            /// </summary>
            public override Int32 Genus => 14;

            public override Int32 CropDiversification => 10;

            /// <summary>
            /// The seedbed note goes on every table result, and indices 5 and 6 add the
            /// low-soil-nitrogen note and return 0. Rates fall from 180 at index 0 to 30 at index
            /// 4.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                var notes = new List<string>();
                notes.Add("Nitrogen to be applied to seedbed.");

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(180, notes);

                    case 1:
                        return new NitrogenRequirement(150, notes);

                    case 2:
                        return new NitrogenRequirement(120, notes);

                    case 3:
                        return new NitrogenRequirement(80, notes);

                    case 4:
                        return new NitrogenRequirement(30, notes);

                    case 5:
                    case 6:
                        notes.Add("A small amount of nitrogen may be needed if soil nitrogen levels are low in the 0-30 cm of soil.");
                        return new NitrogenRequirement(0, notes);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            /// <summary>
            /// Returns 280 for any year; this class does not override NMaxLimit.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 280;
            }
        }
        /// <summary>
        /// Fallow has no nitrogen lookup or NMax here.
        /// </summary>
        public class Fallow : CropType
        {
            public Fallow()
            {
                cropTypeId = -111;
                cropName = "Fallow";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 12;

            public override bool AllowEmptyPlantingDate => true;

            /// <summary>
            /// Genus 0 is used by Fallow alone.
            /// </summary>
            public override Int32 Genus => 0;

            public override Int32 CropDiversification => 11;

        }
        /// <summary>
        /// Field beans get no nitrogen and an N max of 0.
        /// </summary>
        public class FieldBeans : CropType
        {
            public FieldBeans()
            {
                cropTypeId = -109;
                cropName = "Field beans";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 11;
            /// <summary>
            /// Genus 15 and CropDiversification 12 appear only on Field beans.
            /// </summary>
            public override Int32 Genus => 15;

            public override Int32 CropDiversification => 12;

            /// <summary>
            /// Routes to NMax, so NMaxLimit reports 0 for any year.
            /// </summary>
            public override decimal NMaxLimit(int year) => NMax(year);

            /// <summary>
            /// A plain 0 for any soil category and index.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                return new NitrogenRequirement(0);
            }

            public static decimal NMax(int year)
            {
                return 0;
            }
        }
        /// <summary>
        /// Forage brassicas set only identity and category values. There is no NitrogenRequired or
        /// NMax in this class.
        /// </summary>
        public class BrassicaForage : CropType
        {
            public BrassicaForage()
            {
                cropTypeId = -115;
                cropName = "Brassica, forage";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

        }
        /// <summary>
        /// Forage maize has a soil-then-index lookup and an N max of 150 routed through NMaxLimit.
        /// </summary>
        public class MaizeForage : CropType
        {
            public MaizeForage()
            {
                cropTypeId = -108;
                cropName = "Forage maize";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            /// <summary>
            /// Genus 22 and CropDiversification 18 are shared with Sweetcorn.
            /// </summary>
            public override Int32 Genus => 22;

            public override Int32 CropDiversification => 18;

            public override decimal NMaxLimit(int year) => NMax(year);

            /// <summary>
            /// Soil categories 5 and 6 return 0 with their own messages before the index is read.
            /// All other soils use one index table, from 150 at index 0 to 0 from index 4, and this
            /// inner switch's default gives the unable message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                switch (soilCategory)
                {
                    case 5:
                        return new NitrogenRequirement(0, "Nitrogen requirment for organic soils unknown.");
                    case 6:
                        return new NitrogenRequirement(0, "Nitrogen requirment for peaty soils unknown.");
                    default:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(150);
                            case 1:
                                return new NitrogenRequirement(100);
                            case 2:
                                return new NitrogenRequirement(50);
                            case 3:
                                return new NitrogenRequirement(20);
                            case 4:
                                return new NitrogenRequirement(0);
                            case 5:
                                return new NitrogenRequirement(0);
                            case 6:
                                return new NitrogenRequirement(0);
                            default:
                                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                        }
                }
            }

            /// <summary>
            /// 150 for any year, returned through NMaxLimit.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 150;
            }
        }
        /// <summary>
        /// Gooseberries take their nitrogen from the Redcurrants table.
        /// </summary>
        public class Gooseberries : CropType
        {
            public Gooseberries()
            {
                cropTypeId = -149;
                cropName = "Gooseberries";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            /// <summary>
            /// Genus 5 is shared with Blackcurrants, Redcurrants and WhiteCurrants.
            /// </summary>
            public override Int32 Genus => 5;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Delegates to Redcurrants; for example, soil 0 or 1 gives 120.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory)
            {
                return CropTypeFactory.Redcurrants.NitrogenRequired(soilCategory);
            }
        }
        /// <summary>
        /// Grass allows an empty planting date and has four nitrogen lookups. One is general, keyed
        /// by production type. The other three are grazing tables for dairy, beef and sheep
        /// systems, each keyed by growth class, concentrate level, stocking rate and grass
        /// management.
        /// </summary>
        public class Grass : CropType
        {
            public Grass()
            {
                cropTypeId = -112;
                cropName = "Grass";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 6;

            public override bool AllowEmptyPlantingDate => true;

            /// <summary>
            /// Genus 16 and CropDiversification 13 are used only by Grass.
            /// </summary>
            public override Int32 Genus => 16;

            public override Int32 CropDiversification => 13;


            /// <summary>
            /// This is the only NMaxLimit here whose result depends on the year, through NMax
            /// below.
            /// </summary>
            public override decimal NMaxLimit(int year) => NMax(year);

            /// <summary>
            /// Years up to and including 2011 give 330 and later years give 300: 2011 gives 330 and
            /// 2012 gives 300.
            /// </summary>
            public static decimal NMax(int year)
            {
                if (year <= 2011)
                    return 330;

                return 300;
            }

            /// <summary>
            /// Production type 0 gives 0 and type 1 gives 60, whatever the other inputs. Type 5
            /// reads snsIndex as a negative code and multiplies hayCuts by a per-cut rate: code
            /// -101 with 3 cuts gives 210. Any other type, or type 5 with an unlisted code, gets
            /// the not-available message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 productionType, Int32 snsIndex, Int32 hayCuts)
            {
                if (productionType == 0)
                {
                    return new NitrogenRequirement(0);
                }
                else if (productionType == 1)
                {
                    return new NitrogenRequirement(60);
                }
                else if (productionType == 5)
                {
                    switch (snsIndex)
                    {
                        // hayCuts is multiplied as given, so 0 cuts give 0 and a negative count
                        // gives a negative total.
                        case -100:
                            return new NitrogenRequirement(hayCuts * 100, "100 kg/ha per cut");

                        case -101:
                            return new NitrogenRequirement(hayCuts * 70, "70 kg/ha per cut");

                        case -102:
                            return new NitrogenRequirement(hayCuts * 40, "40 kg/ha per cut");
                    }
                }

                return new NitrogenRequirement(0, "Nitrogen requirement not currently available for the selected criteria");
            }

            /// <summary>
            /// Picks a table by growth class (3 and 4 share one, and 2 has its own), then by
            /// concentrate level 0 to 7, then by exact stocking rate, then by grass management 1 to
            /// 3. Growth classes 0 and 1, unlisted stocking rates and unlisted management values
            /// fall out through the breaks to the not-available message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequiredDairy(Int32 productionType, Int32 snsIndex, Int32 grassManagement, Int32 growthClass, Int32 concentrate, Decimal stockingRate)
            {

                // This text is attached only to the management-3 results, which return two values
                // instead of one.
                var notes = "The amount of Nitrogen required will depend upon the number and timing of the cuts in relation to the grazing. Further guidance can be found in the 'Grazing and cutting systems' section of the Fertiliser Manual (RB209).";
                switch (growthClass)
                {
                    case 4:
                    case 3:
                        switch (concentrate)
                        {
                            case 0:
                                // The stocking rate is compared with == on decimal, which compares
                                // numeric value, so 4.00M matches too. A rate between rows, such
                                // as 3.7, matches nothing and falls through.
                                if (stockingRate == 4.0M)
                                    switch (grassManagement)
                                    {
                                        // In this row management 1 gives the larger value, 2 the
                                        // smaller, and 3 both with the note: 360, 280 and (280,
                                        // 360).
                                        case 1:
                                            return new NitrogenRequirement(360);

                                        case 3:
                                            return new NitrogenRequirement(280, 360, notes);

                                        case 2:
                                            return new NitrogenRequirement(280);
                                    }
                                // Each if in this chain is tested in turn. A given stocking rate
                                // equals at most one row, so at most one inner switch can return.
                                if (stockingRate == 3.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(310);

                                        case 3:
                                            return new NitrogenRequirement(210, 310, notes);

                                        case 2:
                                            return new NitrogenRequirement(210);
                                    }
                                if (stockingRate == 3.0M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(260);

                                        case 3:
                                            return new NitrogenRequirement(150, 260, notes);

                                        case 2:
                                            return new NitrogenRequirement(150);
                                    }

                                // Reached when no stocking row and management value matched. It
                                // leaves the concentrate switch, and the outer break then leads to
                                // the not-available return.
                                break;

                            // Concentrate 1 rows start at 3.0. At that rate management 1 gives
                            // 370, more than the 260 that concentrate 0 gives at the same 3.0
                            // rate.
                            case 1:
                                if (stockingRate == 3.0M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(370);

                                        case 3:
                                            return new NitrogenRequirement(300, 370, notes);

                                        case 2:
                                            return new NitrogenRequirement(300);
                                    }
                                if (stockingRate == 2.6M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(310);

                                        case 3:
                                            return new NitrogenRequirement(210, 310, notes);

                                        case 2:
                                            return new NitrogenRequirement(210);
                                    }
                                if (stockingRate == 2.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(240);

                                        case 3:
                                            return new NitrogenRequirement(150, 240, notes);

                                        case 2:
                                            return new NitrogenRequirement(150);
                                    }

                                break;

                            // Concentrate 2 covers rates 2.6, 2.2 and 1.8. For example, 2.2 with
                            // management 3 gives (210, 280) with the note.
                            case 2:
                                if (stockingRate == 2.6M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(360);

                                        case 3:
                                            return new NitrogenRequirement(320, 360, notes);

                                        case 2:
                                            return new NitrogenRequirement(320);
                                    }
                                if (stockingRate == 2.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(280);

                                        case 3:
                                            return new NitrogenRequirement(210, 280, notes);

                                        case 2:
                                            return new NitrogenRequirement(210);
                                    }
                                if (stockingRate == 1.8M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(200);

                                        case 3:
                                            return new NitrogenRequirement(140, 200, notes);

                                        case 2:
                                            return new NitrogenRequirement(140);
                                    }

                                break;

                            // Concentrate 3 covers rates 2.2, 1.8 and 1.6; for example, 1.6 with
                            // management 2 gives 170.
                            case 3:
                                if (stockingRate == 2.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(360);

                                        case 3:
                                            return new NitrogenRequirement(340, 360, notes);

                                        case 2:
                                            return new NitrogenRequirement(340);
                                    }
                                if (stockingRate == 1.8M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(260);

                                        case 3:
                                            return new NitrogenRequirement(210, 260, notes);

                                        case 2:
                                            return new NitrogenRequirement(210);
                                    }
                                if (stockingRate == 1.6M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(210);

                                        case 3:
                                            return new NitrogenRequirement(170, 210, notes);

                                        case 2:
                                            return new NitrogenRequirement(170);
                                    }

                                break;

                            // Concentrate 4 covers rates 1.9, 1.7 and 1.5. At 1.9 the management-3
                            // pair is narrow, 320 to 330.
                            case 4:
                                if (stockingRate == 1.9M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(330);

                                        case 3:
                                            return new NitrogenRequirement(320, 330, notes);

                                        case 2:
                                            return new NitrogenRequirement(320);
                                    }
                                if (stockingRate == 1.7M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(280);

                                        case 3:
                                            return new NitrogenRequirement(240, 280, notes);

                                        case 2:
                                            return new NitrogenRequirement(240);
                                    }
                                if (stockingRate == 1.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(230);

                                        case 3:
                                            return new NitrogenRequirement(190, 230, notes);

                                        case 2:
                                            return new NitrogenRequirement(190);
                                    }

                                break;

                            // Concentrate 5 covers rates 2.4, 2.1 and 1.8; for example, 2.1 with
                            // management 1 gives 280.
                            case 5:
                                if (stockingRate == 2.4M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(350);

                                        case 3:
                                            return new NitrogenRequirement(330, 350, notes);

                                        case 2:
                                            return new NitrogenRequirement(330);
                                    }
                                if (stockingRate == 2.1M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(280);

                                        case 3:
                                            return new NitrogenRequirement(240, 280, notes);

                                        case 2:
                                            return new NitrogenRequirement(240);
                                    }
                                if (stockingRate == 1.8M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(210);

                                        case 3:
                                            return new NitrogenRequirement(180, 210, notes);

                                        case 2:
                                            return new NitrogenRequirement(180);
                                    }

                                break;

                            // Concentrate 6 covers rates 2.1, 1.9 and 1.7; for example, 1.9 with
                            // management 3 gives (230, 270).
                            case 6:
                                if (stockingRate == 2.1M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(320);

                                        case 3:
                                            return new NitrogenRequirement(290, 320, notes);

                                        case 2:
                                            return new NitrogenRequirement(290);
                                    }
                                if (stockingRate == 1.9M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(270);

                                        case 3:
                                            return new NitrogenRequirement(230, 270, notes);

                                        case 2:
                                            return new NitrogenRequirement(230);
                                    }
                                if (stockingRate == 1.7M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(220);

                                        case 3:
                                            return new NitrogenRequirement(190, 220, notes);

                                        case 2:
                                            return new NitrogenRequirement(190);
                                    }

                                break;

                            // Concentrate 7 covers rates 2.5, 2.2 and 2.0. Because 2.0M equals 2M,
                            // a rate stored as 2 matches the last row.
                            case 7:
                                if (stockingRate == 2.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(350);

                                        case 3:
                                            return new NitrogenRequirement(340, 350, notes);

                                        case 2:
                                            return new NitrogenRequirement(340);
                                    }
                                if (stockingRate == 2.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(310);

                                        case 3:
                                            return new NitrogenRequirement(240, 310, notes);

                                        case 2:
                                            return new NitrogenRequirement(240);
                                    }
                                if (stockingRate == 2.0M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(270);

                                        case 3:
                                            return new NitrogenRequirement(200, 270, notes);

                                        case 2:
                                            return new NitrogenRequirement(200);
                                    }

                                break;
                        }
                        // Leaves the growth-class switch for classes 3 and 4 whenever the
                        // concentrate level or stocking row did not match.
                        break;

                    // Growth class 2 has its own rows for concentrate 0 to 7, at different
                    // stocking rates from classes 3 and 4: concentrate 0 starts at 3.5 rather than
                    // 4.0.
                    case 2:
                        switch (concentrate)
                        {
                            case 0:
                                if (stockingRate == 3.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(340);

                                        case 3:
                                            return new NitrogenRequirement(290, 340, notes);

                                        case 2:
                                            return new NitrogenRequirement(290);
                                    }
                                if (stockingRate == 3.1M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(300);

                                        case 3:
                                            return new NitrogenRequirement(210, 300, notes);

                                        case 2:
                                            return new NitrogenRequirement(210);
                                    }
                                if (stockingRate == 2.8M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(260);

                                        case 3:
                                            return new NitrogenRequirement(170, 260, notes);

                                        case 2:
                                            return new NitrogenRequirement(170);
                                    }

                                break;

                            // Concentrate 1 here covers rates 2.6, 2.4 and 2.2; for example, 2.4
                            // with management 2 gives 240.
                            case 1:
                                if (stockingRate == 2.6M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(330);

                                        case 3:
                                            return new NitrogenRequirement(290, 330, notes);

                                        case 2:
                                            return new NitrogenRequirement(290);
                                    }
                                if (stockingRate == 2.4M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(300);

                                        case 3:
                                            return new NitrogenRequirement(240, 300, notes);

                                        case 2:
                                            return new NitrogenRequirement(240);
                                    }
                                if (stockingRate == 2.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(270);

                                        case 3:
                                            return new NitrogenRequirement(200, 270, notes);

                                        case 2:
                                            return new NitrogenRequirement(200);
                                    }

                                break;

                            // Concentrate 2 covers rates 2.3, 2.1 and 1.8; for example, 2.1 with
                            // management 1 gives 290.
                            case 2:
                                if (stockingRate == 2.3M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(320);

                                        case 3:
                                            return new NitrogenRequirement(320, 340, notes);

                                        case 2:
                                            return new NitrogenRequirement(340);
                                    }
                                if (stockingRate == 2.1M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(290);

                                        case 3:
                                            return new NitrogenRequirement(260, 290, notes);

                                        case 2:
                                            return new NitrogenRequirement(260);
                                    }
                                if (stockingRate == 1.8M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(230);

                                        case 3:
                                            return new NitrogenRequirement(180, 230, notes);

                                        case 2:
                                            return new NitrogenRequirement(180);
                                    }

                                break;

                            // Concentrate 3 covers rates 1.9, 1.7 and 1.5; for example, 1.5 with
                            // management 3 gives (190, 220).
                            case 3:
                                if (stockingRate == 1.9M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(340);

                                        case 3:
                                            return new NitrogenRequirement(310, 340, notes);

                                        case 2:
                                            return new NitrogenRequirement(310);
                                    }
                                if (stockingRate == 1.7M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(240);

                                        case 3:
                                            return new NitrogenRequirement(240, 260, notes);

                                        case 2:
                                            return new NitrogenRequirement(260);
                                    }
                                if (stockingRate == 1.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(220);

                                        case 3:
                                            return new NitrogenRequirement(190, 220, notes);

                                        case 2:
                                            return new NitrogenRequirement(190);
                                    }

                                break;

                            // Concentrate 4 covers rates 1.7, 1.5 and 1.3, the lowest stocking
                            // rates in the dairy tables.
                            case 4:
                                if (stockingRate == 1.7M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(300);

                                        case 3:
                                            return new NitrogenRequirement(300, 340, notes);

                                        case 2:
                                            return new NitrogenRequirement(340);
                                    }
                                if (stockingRate == 1.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(250);

                                        case 3:
                                            return new NitrogenRequirement(240, 250, notes);

                                        case 2:
                                            return new NitrogenRequirement(240);
                                    }
                                if (stockingRate == 1.3M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(200);

                                        case 3:
                                            return new NitrogenRequirement(180, 200, notes);

                                        case 2:
                                            return new NitrogenRequirement(180);
                                    }

                                break;

                            // Concentrate 5 covers rates 2.1, 1.9 and 1.7; for example, 1.7 with
                            // management 2 gives 200.
                            case 5:
                                if (stockingRate == 2.1M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(300);

                                        case 3:
                                            return new NitrogenRequirement(300, 330, notes);

                                        case 2:
                                            return new NitrogenRequirement(330);
                                    }
                                if (stockingRate == 1.9M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(260);

                                        case 3:
                                            return new NitrogenRequirement(250, 260, notes);

                                        case 2:
                                            return new NitrogenRequirement(250);
                                    }
                                if (stockingRate == 1.7M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(220);

                                        case 3:
                                            return new NitrogenRequirement(200, 220, notes);

                                        case 2:
                                            return new NitrogenRequirement(200);
                                    }

                                break;

                            // Concentrate 6 covers rates 1.9, 1.7 and 1.5; for example, 1.5 with
                            // management 1 gives 200.
                            case 6:
                                if (stockingRate == 1.9M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(290);

                                        case 3:
                                            return new NitrogenRequirement(290, 330, notes);

                                        case 2:
                                            return new NitrogenRequirement(330);
                                    }
                                if (stockingRate == 1.7M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(250);

                                        case 3:
                                            return new NitrogenRequirement(240, 250, notes);

                                        case 2:
                                            return new NitrogenRequirement(240);
                                    }
                                if (stockingRate == 1.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(200);

                                        case 3:
                                            return new NitrogenRequirement(190, 200, notes);

                                        case 2:
                                            return new NitrogenRequirement(190);
                                    }

                                break;

                            // Concentrate 7 covers rates 2.2, 2.0 and 1.8; for example, 1.8 with
                            // management 3 gives (200, 270).
                            case 7:
                                if (stockingRate == 2.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(340);

                                        case 3:
                                            return new NitrogenRequirement(340);

                                        case 2:
                                            return new NitrogenRequirement(340);
                                    }
                                if (stockingRate == 2.0M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(300);

                                        case 3:
                                            return new NitrogenRequirement(250, 300, notes);

                                        case 2:
                                            return new NitrogenRequirement(250);
                                    }
                                if (stockingRate == 1.8M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(270);

                                        case 3:
                                            return new NitrogenRequirement(200, 270, notes);

                                        case 2:
                                            return new NitrogenRequirement(200);
                                    }
                                break;
                        }

                        // Ends growth class 2 when nothing matched, leading to the not-available
                        // return.
                        break;
                }
                // This is also the result for any growth class other than 2, 3 or 4.
                return new NitrogenRequirement(0, "Nitrogen requirement not currently available for the selected criteria");
            }
            /// <summary>
            /// Same structure as the dairy lookup, but growth classes 0 and 1 share a table, 3 and
            /// 4 share another, and each growth class has only concentrate levels 0 to 2. A
            /// concentrate of 3 or more always reaches the not-available message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequiredBeef(Int32 productionType, Int32 snsIndex, Int32 grassManagement, Int32 growthClass, Int32 concentrate, Decimal stockingRate)
            {
                // Same note text as the dairy lookup, again attached only to management-3 results.
                var notes = "The amount of Nitrogen required will depend upon the number and timing of the cuts in relation to the grazing. Further guidance can be found in the 'Grazing and cutting systems' section of the Fertiliser Manual (RB209).";
                switch (growthClass)
                {
                    case 4:
                    case 3:
                        switch (concentrate)
                        {
                            case 0:
                                // Growth classes 3 and 4 with concentrate 0 have rows at 2.2, 1.9
                                // and 1.6; for example, 1.9 with management 3 gives (220, 350).
                                if (stockingRate == 2.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(370);

                                        case 3:
                                            return new NitrogenRequirement(330, 370, notes);

                                        case 2:
                                            return new NitrogenRequirement(330);
                                    }
                                if (stockingRate == 1.9M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(350);

                                        case 3:
                                            return new NitrogenRequirement(220, 350, notes);

                                        case 2:
                                            return new NitrogenRequirement(220);
                                    }
                                if (stockingRate == 1.6M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(320);

                                        case 3:
                                            return new NitrogenRequirement(150, 320, notes);

                                        case 2:
                                            return new NitrogenRequirement(150);
                                    }

                                break;

                            // Concentrate 1 rows are at 1.4, 1.2 and 1.0. The management-2 value
                            // drops steeply from 110 to 30, while management 1 stays near 300.
                            case 1:
                                if (stockingRate == 1.4M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(330);

                                        case 3:
                                            return new NitrogenRequirement(110, 330, notes);

                                        case 2:
                                            return new NitrogenRequirement(110);
                                    }
                                if (stockingRate == 1.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(300);

                                        case 3:
                                            return new NitrogenRequirement(70, 300, notes);

                                        case 2:
                                            return new NitrogenRequirement(70);
                                    }
                                if (stockingRate == 1.0M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(280);

                                        case 3:
                                            return new NitrogenRequirement(30, 280, notes);

                                        case 2:
                                            return new NitrogenRequirement(30);
                                    }

                                break;

                            // Concentrate 2 rows are at 0.9, 0.5 and 0.3. They give 0 for
                            // management 2 and pairs starting at 0 for management 3.
                            case 2:
                                if (stockingRate == 0.9M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(240);

                                        case 3:
                                            return new NitrogenRequirement(0, 240, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                if (stockingRate == 0.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(220);

                                        case 3:
                                            return new NitrogenRequirement(0, 220, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                if (stockingRate == 0.3M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(200);

                                        case 3:
                                            return new NitrogenRequirement(0, 200, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }

                                break;
                        }

                        break;

                    // Growth class 2 uses 2.0, 1.8 and 1.6 for concentrate 0, and the same three
                    // rates per level as classes 3 and 4 for concentrates 1 and 2.
                    case 2:
                        switch (concentrate)
                        {
                            case 0:
                                if (stockingRate == 2.0M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(340);

                                        case 3:
                                            return new NitrogenRequirement(330, 340, notes);

                                        case 2:
                                            return new NitrogenRequirement(330);
                                    }
                                if (stockingRate == 1.8M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(320);

                                        case 3:
                                            return new NitrogenRequirement(240, 330, notes);

                                        case 2:
                                            return new NitrogenRequirement(240);
                                    }
                                if (stockingRate == 1.6M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(300);

                                        case 3:
                                            return new NitrogenRequirement(180, 300, notes);

                                        case 2:
                                            return new NitrogenRequirement(180);
                                    }

                                break;

                            // For example, 1.2 with management 3 gives (90, 290), and 1.0 with
                            // management 2 gives 40.
                            case 1:
                                if (stockingRate == 1.4M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(310);

                                        case 3:
                                            return new NitrogenRequirement(140, 310, notes);

                                        case 2:
                                            return new NitrogenRequirement(140);
                                    }
                                if (stockingRate == 1.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(290);

                                        case 3:
                                            return new NitrogenRequirement(90, 290, notes);

                                        case 2:
                                            return new NitrogenRequirement(90);
                                    }
                                if (stockingRate == 1.0M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(280);

                                        case 3:
                                            return new NitrogenRequirement(40, 280, notes);

                                        case 2:
                                            return new NitrogenRequirement(40);
                                    }

                                break;

                            // Concentrate 2 repeats the classes 3-4 pattern of 0 for management 2;
                            // only the 0.5 row differs, at 210 rather than 220 for management 1.
                            case 2:
                                if (stockingRate == 0.9M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(240);

                                        case 3:
                                            return new NitrogenRequirement(0, 240, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                if (stockingRate == 0.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(210);

                                        case 3:
                                            return new NitrogenRequirement(0, 210, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                if (stockingRate == 0.3M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(200);

                                        case 3:
                                            return new NitrogenRequirement(0, 200, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }

                                break;
                        }

                        break;

                    // Growth classes 0 and 1 share one table, which has the smallest management-1
                    // values at concentrate 0: 280, 270 and 260 at rates 1.6, 1.4 and 1.2.
                    case 1:
                    case 0:
                        switch (concentrate)
                        {
                            case 0:
                                if (stockingRate == 1.6M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(280);

                                        case 3:
                                            return new NitrogenRequirement(250, 280, notes);

                                        case 2:
                                            return new NitrogenRequirement(250);
                                    }
                                if (stockingRate == 1.4M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(270);

                                        case 3:
                                            return new NitrogenRequirement(170, 270, notes);

                                        case 2:
                                            return new NitrogenRequirement(170);
                                    }
                                if (stockingRate == 1.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(260);

                                        case 3:
                                            return new NitrogenRequirement(110, 260, notes);

                                        case 2:
                                            return new NitrogenRequirement(110);
                                    }

                                break;

                            // Concentrate 1: 1.4 with management 1 gives 290, against 330 for
                            // classes 3 and 4 at the same rate.
                            case 1:
                                if (stockingRate == 1.4M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(290);

                                        case 3:
                                            return new NitrogenRequirement(200, 290, notes);

                                        case 2:
                                            return new NitrogenRequirement(200);
                                    }
                                if (stockingRate == 1.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(270);

                                        case 3:
                                            return new NitrogenRequirement(120, 270, notes);

                                        case 2:
                                            return new NitrogenRequirement(120);
                                    }
                                if (stockingRate == 1.0M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(260);

                                        case 3:
                                            return new NitrogenRequirement(60, 260, notes);

                                        case 2:
                                            return new NitrogenRequirement(60);
                                    }

                                break;

                            // Concentrate 2: unlike classes 2 to 4, the 0.9 row still gives 30 for
                            // management 2.
                            case 2:
                                if (stockingRate == 0.9M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(230);

                                        case 3:
                                            return new NitrogenRequirement(30, 230, notes);

                                        case 2:
                                            return new NitrogenRequirement(30);
                                    }
                                if (stockingRate == 0.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(210);

                                        case 3:
                                            return new NitrogenRequirement(0, 210, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                if (stockingRate == 0.3M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(200);

                                        case 3:
                                            return new NitrogenRequirement(0, 200, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }

                                break;
                        }
                        break;
                }
                // Any combination not found above, including a concentrate of 3 or more, ends here
                // with 0 and the message.
                return new NitrogenRequirement(0, "Nitrogen requirement not currently available for the selected criteria");
            }

            /// <summary>
            /// The sheep lookup has the beef layout: growth classes 3-4, 2 and 0-1, concentrate 0
            /// to 2, three stocking rates each, and management 1 to 3. Any other combination ends
            /// at the not-available message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequiredSheep(Int32 productionType, Int32 snsIndex, Int32 grassManagement, Int32 growthClass, Int32 concentrate, Decimal stockingRate)
            {

                var notes = "The amount of Nitrogen required will depend upon the number and timing of the cuts in relation to the grazing. Further guidance can be found in the 'Grazing and cutting systems' section of the Fertiliser Manual (RB209).";
                switch (growthClass)
                {
                    case 4:
                    case 3:
                        switch (concentrate)
                        {
                            // Rows are at 2.1, 1.7 and 1.2; for example, 1.7 with management 2
                            // gives 170.
                            case 0:
                                if (stockingRate == 2.1M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(370);

                                        case 3:
                                            return new NitrogenRequirement(280, 370, notes);

                                        case 2:
                                            return new NitrogenRequirement(280);
                                    }
                                if (stockingRate == 1.7M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(340);

                                        case 3:
                                            return new NitrogenRequirement(170, 340, notes);

                                        case 2:
                                            return new NitrogenRequirement(170);
                                    }
                                if (stockingRate == 1.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(300);

                                        case 3:
                                            return new NitrogenRequirement(70, 300, notes);

                                        case 2:
                                            return new NitrogenRequirement(70);
                                    }

                                break;

                            // Rows are at 1.0, 0.7 and 0.5; management 2 gives 0 at 0.7 and below.
                            case 1:
                                if (stockingRate == 1.0M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(280);

                                        case 3:
                                            return new NitrogenRequirement(40, 280, notes);

                                        case 2:
                                            return new NitrogenRequirement(40);
                                    }
                                if (stockingRate == 0.7M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(260);

                                        case 3:
                                            return new NitrogenRequirement(0, 260, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                if (stockingRate == 0.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(240);

                                        case 3:
                                            return new NitrogenRequirement(0, 240, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }

                                break;

                            // Rows are at 0.2, 0.1 and 0.05. The 0.1 and 0.05 rows give identical
                            // results: 200, 0 and (0, 200).
                            case 2:
                                if (stockingRate == 0.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(210);

                                        case 3:
                                            return new NitrogenRequirement(0, 210, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                if (stockingRate == 0.1M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(200);

                                        case 3:
                                            return new NitrogenRequirement(0, 200, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                // The rate must equal 0.05 exactly in value. A rate stored as
                                // 0.050 still matches, because decimal equality ignores trailing
                                // zeros.
                                if (stockingRate == 0.05M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(200);

                                        case 3:
                                            return new NitrogenRequirement(0, 200, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }

                                break;
                        }

                        break;

                    // Growth class 2 with concentrate 0 has rows at 2.0, 1.5 and 1.0; for example,
                    // 1.0 with management 3 gives (50, 270).
                    case 2:
                        switch (concentrate)
                        {
                            case 0:
                                if (stockingRate == 2.0M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(340);

                                        case 3:
                                            return new NitrogenRequirement(340, 350, notes);

                                        case 2:
                                            return new NitrogenRequirement(350);
                                    }
                                if (stockingRate == 1.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(300);

                                        case 3:
                                            return new NitrogenRequirement(170, 300, notes);

                                        case 2:
                                            return new NitrogenRequirement(170);
                                    }
                                if (stockingRate == 1.0M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(270);

                                        case 3:
                                            return new NitrogenRequirement(50, 270, notes);

                                        case 2:
                                            return new NitrogenRequirement(50);
                                    }

                                break;

                            // Concentrate 1 rows are at 0.9, 0.7 and 0.5; for example, 0.9 with
                            // management 2 gives 30.
                            case 1:
                                if (stockingRate == 0.9M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(260);

                                        case 3:
                                            return new NitrogenRequirement(30, 260, notes);

                                        case 2:
                                            return new NitrogenRequirement(30);
                                    }
                                if (stockingRate == 0.7M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(250);

                                        case 3:
                                            return new NitrogenRequirement(0, 250, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                if (stockingRate == 0.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(230);

                                        case 3:
                                            return new NitrogenRequirement(0, 230, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }

                                break;

                            // Concentrate 2 repeats the classes 3-4 values exactly for the same
                            // three rates.
                            case 2:
                                if (stockingRate == 0.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(210);

                                        case 3:
                                            return new NitrogenRequirement(0, 210, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                if (stockingRate == 0.1M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(200);

                                        case 3:
                                            return new NitrogenRequirement(0, 200, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                if (stockingRate == 0.05M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(200);

                                        case 3:
                                            return new NitrogenRequirement(0, 200, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }

                                break;
                        }

                        break;

                    // Growth classes 0 and 1 with concentrate 0 have rows at 1.4, 1.2 and 1.0; for
                    // example, 1.2 with management 3 gives (190, 270).
                    case 1:
                    case 0:
                        switch (concentrate)
                        {
                            case 0:
                                if (stockingRate == 1.4M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(280);

                                        case 3:
                                            return new NitrogenRequirement(270, 280, notes);

                                        case 2:
                                            return new NitrogenRequirement(270);
                                    }
                                if (stockingRate == 1.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(270);

                                        case 3:
                                            return new NitrogenRequirement(190, 270, notes);

                                        case 2:
                                            return new NitrogenRequirement(190);
                                    }
                                if (stockingRate == 1.0M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(260);

                                        case 3:
                                            return new NitrogenRequirement(140, 260, notes);

                                        case 2:
                                            return new NitrogenRequirement(140);
                                    }

                                break;

                            // Concentrate 1 rows are at 0.9, 0.7 and 0.5. Here management 2 stays
                            // above 0, ending at 30.
                            case 1:
                                if (stockingRate == 0.9M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(250);

                                        case 3:
                                            return new NitrogenRequirement(120, 250, notes);

                                        case 2:
                                            return new NitrogenRequirement(120);
                                    }
                                if (stockingRate == 0.7M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(240);

                                        case 3:
                                            return new NitrogenRequirement(70, 240, notes);

                                        case 2:
                                            return new NitrogenRequirement(70);
                                    }
                                if (stockingRate == 0.5M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(230);

                                        case 3:
                                            return new NitrogenRequirement(30, 230, notes);

                                        case 2:
                                            return new NitrogenRequirement(30);
                                    }

                                break;

                            // Concentrate 2 again repeats the same values for rates 0.2, 0.1 and
                            // 0.05.
                            case 2:
                                if (stockingRate == 0.2M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(210);

                                        case 3:
                                            return new NitrogenRequirement(0, 210, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                if (stockingRate == 0.1M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(200);

                                        case 3:
                                            return new NitrogenRequirement(0, 200, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }
                                if (stockingRate == 0.05M)
                                    switch (grassManagement)
                                    {
                                        case 1:
                                            return new NitrogenRequirement(200);

                                        case 3:
                                            return new NitrogenRequirement(0, 200, notes);

                                        case 2:
                                            return new NitrogenRequirement(0);
                                    }

                                break;
                        }
                        break;
                }
                // Reached for a growth class outside 0 to 4, a concentrate above 2, or any
                // unmatched stocking rate or management value.
                return new NitrogenRequirement(0, "Nitrogen requirement not currently available for the selected criteria");
            }
        }
        /// <summary>
        /// Harvested brassicas set identity values only, with Genus 6 and CropDiversification 4
        /// like Cabbages and Calabrese, and have no nitrogen lookup.
        /// </summary>
        public class BrassicaHarvest : CropType
        {
            public BrassicaHarvest()
            {
                cropTypeId = -119;
                cropName = "Brassica, harvest";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 9;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

        }
        /// <summary>
        /// Hops have a soil-only nitrogen lookup.
        /// </summary>
        public class Hops : CropType
        {
            public Hops()
            {
                cropTypeId = -161;
                cropName = "Hops";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            /// <summary>
            /// Genus 17 is used by Hops alone.
            /// </summary>
            public override Int32 Genus => 17;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Soil 3 gives 200, soil 4 gives 180 and every other value gives 220, so no input is
            /// rejected.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory)
            {
                switch (soilCategory)
                {
                    case 3:
                        return new NitrogenRequirement(200);
                    case 4:
                        return new NitrogenRequirement(180);
                    default:
                        return new NitrogenRequirement(220);
                }
            }
        }
        /// <summary>
        /// Leeks have an SNS-index table and an N max of 370.
        /// </summary>
        public class Leeks : CropType
        {
            public Leeks()
            {
                cropTypeId = -137;
                cropName = "Leeks";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 8;
            public override Int32 Genus => 7;

            public override Int32 CropDiversification => 5;

            /// <summary>
            /// Every index from 0 to 6 gives a positive rate, from 200 down to 40, without notes.
            /// Other indices get the unable message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(200);

                    case 1:
                        return new NitrogenRequirement(190);

                    case 2:
                        return new NitrogenRequirement(170);

                    case 3:
                        return new NitrogenRequirement(160);

                    case 4:
                        return new NitrogenRequirement(130);

                    case 5:
                        return new NitrogenRequirement(80);

                    case 6:
                        return new NitrogenRequirement(40);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            /// <summary>
            /// Returns 370 for any year; no NMaxLimit override routes to it.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 370;
            }
        }
        /// <summary>
        /// Lettuce has an SNS-index table and an N max of 280.
        /// </summary>
        public class Lettuce : CropType
        {
            public Lettuce()
            {
                cropTypeId = -133;
                cropName = "Lettuce";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 8;
            /// <summary>
            /// Genus 18 and CropDiversification 14 belong to Lettuce alone.
            /// </summary>
            public override Int32 Genus => 18;

            public override Int32 CropDiversification => 14;

            /// <summary>
            /// A steady table from 200 down to 30. At index 6 lettuce still gets 30, where several
            /// vegetables here give 0.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(200);

                    case 1:
                        return new NitrogenRequirement(180);

                    case 2:
                        return new NitrogenRequirement(160);

                    case 3:
                        return new NitrogenRequirement(150);

                    case 4:
                        return new NitrogenRequirement(125);

                    case 5:
                        return new NitrogenRequirement(75);

                    case 6:
                        return new NitrogenRequirement(30);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            /// <summary>
            /// Returns 280 for any year.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 280;
            }
        }
        /// <summary>
        /// Spring linseed has a soil-then-index table with no N max.
        /// </summary>
        public class LinseedSpring : CropType
        {
            public LinseedSpring()
            {
                cropTypeId = -126;
                cropName = "Linseed, spring";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 1;
            /// <summary>
            /// Genus 19 with CropDiversification 15 is shared with LinseedWinter.
            /// </summary>
            public override Int32 Genus => 19;

            public override Int32 CropDiversification => 15;

            /// <summary>
            /// Soil 0 reaches the (0, 40) result at index 2 and the default table at index 3. Soil
            /// 5 gives (0, 40) for indices 0 to 3, and soil 6 gives 0 for any index. Soils 1 to 4
            /// use the default table, where index 1 gives 80.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                switch (soilCategory)
                {
                    case 0:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(80);

                            case 1:
                                return new NitrogenRequirement(50);

                            case 2:
                                return new NitrogenRequirement(0, 40);

                            case 3:
                                return new NitrogenRequirement(0);

                            case 4:
                                return new NitrogenRequirement(0);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        // Only an index outside 0 to 6 breaks here, leading to the unable message.
                        break;

                    case 5:
                        switch (snsIndex)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                return new NitrogenRequirement(0, 40);

                            case 4:
                                return new NitrogenRequirement(0);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        break;

                    case 6:
                        return new NitrogenRequirement(0);

                    default:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(100);

                            case 1:
                                return new NitrogenRequirement(80);

                            case 2:
                                return new NitrogenRequirement(50);

                            case 3:
                                return new NitrogenRequirement(0, 40);

                            case 4:
                                return new NitrogenRequirement(0);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        break;
                }

                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }
        }
        /// <summary>
        /// Loganberries take their nitrogen from the Redcurrants table.
        /// </summary>
        public class Loganberries : CropType
        {
            public Loganberries()
            {
                cropTypeId = -151;
                cropName = "Loganberries";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 4;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Delegates to Redcurrants; for example, soil 3 gives 80.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory)
            {
                return CropTypeFactory.Redcurrants.NitrogenRequired(soilCategory);
            }
        }
        /// <summary>
        /// Lucerne gets no nitrogen for any input.
        /// </summary>
        public class Lucerne : CropType
        {
            public Lucerne()
            {
                cropTypeId = -158;
                cropName = "Lucerne";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            /// <summary>
            /// Genus 20 and CropDiversification 16 belong to Lucerne alone.
            /// </summary>
            public override Int32 Genus => 20;

            public override Int32 CropDiversification => 16;

            /// <summary>
            /// A plain 0 for every input.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                return new NitrogenRequirement(0);
            }
        }
        /// <summary>
        /// Spring oats. Their table also serves RyeSpring and TriticaleSpring.
        /// </summary>
        public class OatsSpring : CropType
        {
            public OatsSpring()
            {
                cropTypeId = -121;
                cropName = "Oats, spring";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }
            public override Int32 CropCategory => 0;
            public override Int32 Genus => 24;

            public override Int32 CropDiversification => 19;

            /// <summary>
            /// Soil 0 drops by 30 per index to 30 at index 2. Soil 5 holds 40 for indices 0 to 3,
            /// and soil 6 gives 0 for any index. Other soils use the default table, where index 0
            /// gives 140. RyeSpring and TriticaleSpring delegate here, so edits reach all three
            /// crops.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                switch (soilCategory)
                {
                    case 0:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(90);

                            case 1:
                                return new NitrogenRequirement(60);

                            case 2:
                                return new NitrogenRequirement(30);

                            case 3:
                                return new NitrogenRequirement(0, 30);

                            case 4:
                                return new NitrogenRequirement(0);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        // An unmatched index breaks here and reaches the unable message.
                        break;

                    case 5:
                        switch (snsIndex)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                return new NitrogenRequirement(40);

                            case 4:
                                return new NitrogenRequirement(0, 30);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        break;

                    case 6:
                        return new NitrogenRequirement(0);

                    default:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(140);

                            case 1:
                                return new NitrogenRequirement(110);

                            case 2:
                                return new NitrogenRequirement(70);

                            case 3:
                                return new NitrogenRequirement(40);

                            case 4:
                                return new NitrogenRequirement(0, 30);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        break;
                }

                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }
        }
        /// <summary>
        /// Winter oats. RyeWinter and TriticaleWinter reuse this table.
        /// </summary>
        public class OatsWinter : CropType
        {
            public OatsWinter()
            {
                cropTypeId = -120;
                cropName = "Oats, winter";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 0;
            public override Int32 Genus => 24; // Same genus as Spring oats

            public override Int32 CropDiversification => 20;

            /// <summary>
            /// Every table result carries the lodging note. Soil 6 returns (0, 20) for any index.
            /// The default table covers soils 1 to 4 and other values; for example, index 2 gives
            /// 90.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                var notes = "Reduce the recommendation by 25kgN/ha if the lodging risk is high.";

                switch (soilCategory)
                {
                    case 0:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(110, notes);

                            case 1:
                                return new NitrogenRequirement(70, notes);

                            // At index 2, soil 0 switches to a two-value result of 20 and 50,
                            // before narrowing to (0, 20) at index 3.
                            case 2:
                                return new NitrogenRequirement(20, 50, notes);

                            case 3:
                                return new NitrogenRequirement(0, 20, notes);

                            case 4:
                                return new NitrogenRequirement(0, notes);

                            case 5:
                                return new NitrogenRequirement(0, notes);

                            case 6:
                                return new NitrogenRequirement(0, notes);
                        }
                        break;

                    case 5:
                        switch (snsIndex)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                return new NitrogenRequirement(60, notes);

                            case 4:
                                return new NitrogenRequirement(30, notes);

                            case 5:
                                return new NitrogenRequirement(0, 20, notes);

                            case 6:
                                return new NitrogenRequirement(0, notes);
                        }
                        break;

                    case 6:
                        return new NitrogenRequirement(0, 20, notes);

                    default:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(150, notes);

                            case 1:
                                return new NitrogenRequirement(120, notes);

                            case 2:
                                return new NitrogenRequirement(90, notes);

                            case 3:
                                return new NitrogenRequirement(60, notes);

                            case 4:
                                return new NitrogenRequirement(30, notes);

                            case 5:
                                return new NitrogenRequirement(0, 20, notes);

                            case 6:
                                return new NitrogenRequirement(0, notes);
                        }
                        break;
                }

                // The unable result is built without the lodging note.
                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }
        }
        /// <summary>
        /// Spring oilseed rape has a soil-then-index table and no N max.
        /// </summary>
        public class OilseedRapeSpring : CropType
        {
            public OilseedRapeSpring()
            {
                cropTypeId = -105;
                cropName = "Oilseed rape, spring";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 1;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// Same shape as the spring cereal tables: soil 0, soil 5, a flat (0, 40) for soil 6,
            /// and a default. For example, a default soil at index 2 gives 80.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                switch (soilCategory)
                {
                    case 0:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(120);

                            case 1:
                                return new NitrogenRequirement(80);

                            case 2:
                                return new NitrogenRequirement(50);

                            case 3:
                                return new NitrogenRequirement(0, 40);

                            case 4:
                                return new NitrogenRequirement(0);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        break;

                    case 5:
                        switch (snsIndex)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                return new NitrogenRequirement(50);

                            case 4:
                                return new NitrogenRequirement(0, 40);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        break;

                    case 6:
                        return new NitrogenRequirement(0, 40);

                    default:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(150);

                            case 1:
                                return new NitrogenRequirement(120);

                            case 2:
                                return new NitrogenRequirement(80);

                            case 3:
                                return new NitrogenRequirement(50);

                            case 4:
                                return new NitrogenRequirement(0, 40);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        break;
                }
                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }
        }
        /// <summary>
        /// Winter oilseed rape has yield 3.5 and an N max of 250 routed through NMaxLimit.
        /// </summary>
        public class OilseedRapeWinter : CropType
        {
            public OilseedRapeWinter()
            {
                cropTypeId = -104;
                cropName = "Oilseed rape, winter";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 1;

            public override decimal Yield => 3.5M;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// Routes to NMax, which is 250 for any year.
            /// </summary>
            public override decimal NMaxLimit(int year) => NMax(year);

            public static decimal NMax(int year)
            {
                return 250;
            }

            /// <summary>
            /// The autumn-split note is added only when snsIndex is below 3, and only some cases
            /// pass the list on. Soil 6 with index 1 returns (40, 80) with the note. Soil 6 with
            /// index 4 returns (40, 80) with an empty list. A default soil at index 3 returns 120
            /// with no list.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                var notes = new List<string>();
                // A negative index also passes this test, but it then matches no case and ends at
                // the unable message.
                if (snsIndex < 3)
                    notes.Add("Apply the first 30 kg N/ha in the autumn and the remaining in the spring.");

                switch (soilCategory)
                {
                    // Soil 5 gives 120 for indices 0 to 3. Index 3 also passes the list, which is
                    // empty at that index.
                    case 5:
                        switch (snsIndex)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                return new NitrogenRequirement(120, notes);

                            case 4:
                                return new NitrogenRequirement(80);

                            case 5:
                                return new NitrogenRequirement(40, 80);

                            case 6:
                                return new NitrogenRequirement(0, 40);
                        }
                        break;

                    case 6:
                        return new NitrogenRequirement(40, 80, notes);

                    // Default table for soils 0 to 4 and other values: 220, 190 and 160 with the
                    // note, then 120, 80, (40, 80) and (0, 40) without it.
                    default:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(220, notes);

                            case 1:
                                return new NitrogenRequirement(190, notes);

                            case 2:
                                return new NitrogenRequirement(160, notes);

                            case 3:
                                return new NitrogenRequirement(120);

                            case 4:
                                return new NitrogenRequirement(80);

                            case 5:
                                return new NitrogenRequirement(40, 80);

                            case 6:
                                return new NitrogenRequirement(0, 40);
                        }
                        break;

                }

                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }
        }
        /// <summary>
        /// Parsley sets identity and category values only.
        /// </summary>
        public class Parsley : CropType
        {
            public Parsley()
            {
                cropTypeId = -118;
                cropName = "Parsley";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 7;
            /// <summary>
            /// Genus 25 and CropDiversification 21 belong to Parsley alone.
            /// </summary>
            public override Int32 Genus => 25;

            public override Int32 CropDiversification => 21;

        }
        /// <summary>
        /// Pears are keyed by topfruit and soil; Cherries and Plums delegate here.
        /// </summary>
        public class Pears : CropType
        {
            public Pears()
            {
                cropTypeId = -144;
                cropName = "Pears";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 27;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// A topfruit value of 0 gives 140, 90, 100 or 120 by soil, with the orchard-area note.
            /// Any other topfruit gives 40 more on each soil, such as 180 for soil 0 or 1. Unlisted
            /// soil categories take the default in both branches.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 topfruit, Int32 soilCategory, Int32 snsIndex)
            {
                if (topfruit == 0)
                {
                    var notes = "The recommended rates are for the complete orchard area and should be reduced pro-rata where nitrogen is applied to the herbicide strip area only.";

                    switch (soilCategory)
                    {
                        case 0:
                        case 1:
                            return new NitrogenRequirement(140, notes);

                        case 4:
                            return new NitrogenRequirement(90, notes);

                        case 3:
                            return new NitrogenRequirement(100, notes);

                        default:
                            return new NitrogenRequirement(120, notes);
                    }
                }

                switch (soilCategory)
                {
                    case 0:
                    case 1:
                        return new NitrogenRequirement(180);

                    case 4:
                        return new NitrogenRequirement(130);

                    case 3:
                        return new NitrogenRequirement(140);

                    default:
                        return new NitrogenRequirement(160);
                }
            }
        }
        /// <summary>
        /// Peas get no nitrogen and an N max of 0.
        /// </summary>
        public class Peas : CropType
        {
            public Peas()
            {
                cropTypeId = -110;
                cropName = "Peas";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 5;
            /// <summary>
            /// Genus 28 and CropDiversification 23 are used only by Peas.
            /// </summary>
            public override Int32 Genus => 28;

            public override Int32 CropDiversification => 23;

            /// <summary>
            /// Peas report an N max of 0 through NMaxLimit.
            /// </summary>
            public override decimal NMaxLimit(int year) => NMax(year);

            /// <summary>
            /// A plain 0 for any soil category and index.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                return new NitrogenRequirement(0);
            }

            public static decimal NMax(int year)
            {
                return 0;
            }
        }
        /// <summary>
        /// Plums take their nitrogen from the Pears table.
        /// </summary>
        public class Plums : CropType
        {
            public Plums()
            {
                cropTypeId = -146;
                cropName = "Plums";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 10;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Delegates to Pears; for example, topfruit 1 on soil 4 gives 130.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 topfruit, Int32 soilCategory, Int32 snsIndex)
            {
                return CropTypeFactory.Pears.NitrogenRequired(topfruit, soilCategory, snsIndex);
            }
        }
        /// <summary>
        /// Potatoes have an N max of 270 but no nitrogen rates.
        /// </summary>
        public class Potatoes : CropType
        {
            public Potatoes()
            {
                cropTypeId = -107;
                cropName = "Potatoes";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 3;
            /// <summary>
            /// Genus 29 and CropDiversification 24 belong to Potatoes alone.
            /// </summary>
            public override Int32 Genus => 29;

            public override Int32 CropDiversification => 24;

            /// <summary>
            /// The N max of 270 is routed through NMaxLimit even though the lookup below returns no
            /// rate.
            /// </summary>
            public override decimal NMaxLimit(int year) => NMax(year);

            /// <summary>
            /// Always returns 0 with a not-available message, for any soil and index.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                return new NitrogenRequirement(0, "Nitrogen requirement not currently available for the selected crop");
            }

            public static decimal NMax(int year)
            {
                return 270;
            }
        }
        /// <summary>
        /// Radish has an SNS-index table and an N max of 180.
        /// </summary>
        public class Radish : CropType
        {
            public Radish()
            {
                cropTypeId = -134;
                cropName = "Radish";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 7;
            public override Int32 Genus => 30;

            /// <summary>
            /// Radish uses CropDiversification 4, like the Genus 6 crops, although its own Genus is
            /// 30.
            /// </summary>
            public override Int32 CropDiversification => 4;

            /// <summary>
            /// Falls from 100 to 20 over indices 0 to 5, and index 6 gives 0 with the
            /// low-soil-nitrogen note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(100);

                    case 1:
                        return new NitrogenRequirement(90);

                    case 2:
                        return new NitrogenRequirement(80);

                    case 3:
                        return new NitrogenRequirement(65);

                    case 4:
                        return new NitrogenRequirement(50);

                    case 5:
                        return new NitrogenRequirement(20);

                    case 6:
                        return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if soil nitrogen levels are low in the 0-30 cm of soil.");

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            /// <summary>
            /// Returns 180 for any year.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 180;
            }
        }
        /// <summary>
        /// Raspberries take their nitrogen from the Redcurrants table.
        /// </summary>
        public class Raspberries : CropType
        {
            public Raspberries()
            {
                cropTypeId = -150;
                cropName = "Raspberries";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }
            public override Int32 CropCategory => 10;
            public override Int32 Genus => 4;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Delegates to Redcurrants; soil 2 falls to its default of 100.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory)
            {
                return CropTypeFactory.Redcurrants.NitrogenRequired(soilCategory);
            }
        }
        /// <summary>
        /// Redcurrants hold the soil-only table shared by several soft fruits.
        /// </summary>
        public class Redcurrants : CropType
        {
            public Redcurrants()
            {
                cropTypeId = -148;
                cropName = "Redcurrants";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 5;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Shared by Blackberries, Gooseberries, Loganberries, Raspberries and Tayberries. Soil
            /// 0 or 1 gives 120, soil 3 gives 80, soil 4 gives 70 and any other value gives 100.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory)
            {
                switch (soilCategory)
                {
                    case 0:
                    case 1:
                        return new NitrogenRequirement(120);

                    case 4:
                        return new NitrogenRequirement(70);

                    case 3:
                        return new NitrogenRequirement(80);

                    default:
                        return new NitrogenRequirement(100);
                }
            }
        }
        /// <summary>
        /// Runner beans have a seedbed table with an optional top-dressing and an N max of 280.
        /// </summary>
        public class RunnerBeans : CropType
        {
            public RunnerBeans()
            {
                cropTypeId = -157;
                cropName = "RunnerBeans";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 11;
            public override Int32 Genus => 14;

            public override Int32 CropDiversification => 10;

            /// <summary>
            /// Each table case appends the top-dressing note, and its second value is the first
            /// plus 75: 180 + 75 = 255 at index 0. Indices 5 and 6 add a low-soil-nitrogen note
            /// first, giving three notes and the pair 0 and 75.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                var notes = new List<string>();
                notes.Add("Nitrogen to be applied to seedbed.");
                switch (snsIndex)
                {
                    case 0:
                        notes.Add("Runner beans can require a further top-dressing of up to 75kg N/ha at early picking stage.");
                        return new NitrogenRequirement(180, 255, notes);

                    case 1:
                        notes.Add("Runner beans can require a further top-dressing of up to 75kg N/ha at early picking stage.");
                        return new NitrogenRequirement(150, 225, notes);

                    case 2:
                        notes.Add("Runner beans can require a further top-dressing of up to 75kg N/ha at early picking stage.");
                        return new NitrogenRequirement(120, 195, notes);

                    case 3:
                        notes.Add("Runner beans can require a further top-dressing of up to 75kg N/ha at early picking stage.");
                        return new NitrogenRequirement(80, 155, notes);

                    case 4:
                        notes.Add("Runner beans can require a further top-dressing of up to 75kg N/ha at early picking stage.");
                        return new NitrogenRequirement(30, 105, notes);

                    case 5:
                    case 6:
                        notes.Add("A small amount of nitrogen (seedbed) may be needed if soil nitrogen levels are low in the 0-30 cm of soil.");
                        notes.Add("Runner beans can require a further top-dressing of up to 75kg N/ha at early picking stage.");
                        return new NitrogenRequirement(0, 75, notes);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }

            /// <summary>
            /// Returns 280 for any year; this class does not override NMaxLimit.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 280;
            }
        }
        /// <summary>
        /// Ryegrass grown for seed has no Genus or CropDiversification override.
        /// </summary>
        public class RyegrassForSeed : CropType
        {
            public RyegrassForSeed()
            {
                cropTypeId = -128;
                cropName = "Ryegrass, grown for seed";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }
            /// <summary>
            /// Category 12 is shared with Fallow and Woodland.
            /// </summary>
            public override Int32 CropCategory => 12;

            /// <summary>
            /// Soil 0 and soil 5 follow the usual layout, and soil 6 gives (0, 40) for any index.
            /// In the default table, index 0 returns 0 with a message that the rate is unknown, and
            /// indices 1 to 3 give the values soil 0 gives at 0 to 2 (160, 110 and 60).
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                switch (soilCategory)
                {
                    case 0:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(160);

                            case 1:
                                return new NitrogenRequirement(110);

                            case 2:
                                return new NitrogenRequirement(60);

                            case 3:
                                return new NitrogenRequirement(0, 40);

                            case 4:
                                return new NitrogenRequirement(0);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        break;

                    case 5:
                        switch (snsIndex)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                return new NitrogenRequirement(60);

                            case 4:
                                return new NitrogenRequirement(0, 40);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        break;

                    case 6:
                        return new NitrogenRequirement(0, 40);


                    default:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(0, "Nitrogen requirment unknown for SNS index 0.");

                            case 1:
                                return new NitrogenRequirement(160);

                            case 2:
                                return new NitrogenRequirement(110);

                            case 3:
                                return new NitrogenRequirement(60);

                            case 4:
                                return new NitrogenRequirement(0, 40);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        break;
                }
                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }
        }
        /// <summary>
        /// Spring rye reuses the spring oat table.
        /// </summary>
        public class RyeSpring : CropType
        {
            public RyeSpring()
            {
                cropTypeId = -123;
                cropName = "Rye, spring";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }
            public override Int32 CropCategory => 0;
            /// <summary>
            /// Genus 31 is shared with RyeWinter and RyeForage; CropDiversification 26 is shared
            /// with RyeForage.
            /// </summary>
            public override Int32 Genus => 31;

            public override Int32 CropDiversification => 26;

            /// <summary>
            /// Delegates to OatsSpring, so rye and oats share every spring value.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                return CropTypeFactory.OatsSpring.NitrogenRequired(soilCategory, snsIndex);
            }
        }
        /// <summary>
        /// Winter rye reuses the winter oat table.
        /// </summary>
        public class RyeWinter : CropType
        {
            public RyeWinter()
            {
                cropTypeId = -122;
                cropName = "Rye, winter";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }
            public override Int32 CropCategory => 0;
            public override Int32 Genus => 31;

            public override Int32 CropDiversification => 25;

            /// <summary>
            /// Delegates to OatsWinter, so results carry the lodging note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                return CropTypeFactory.OatsWinter.NitrogenRequired(soilCategory, snsIndex);
            }
        }
        /// <summary>
        /// Summer salad onions reuse the over-wintered table.
        /// </summary>
        public class SaladOnionsSummer : CropType
        {
            public SaladOnionsSummer()
            {
                cropTypeId = -138;
                cropName = "Salad onions, summer";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 7;
            public override Int32 Genus => 7;

            public override Int32 CropDiversification => 5;

            /// <summary>
            /// Uses the over-wintered table, so summer and winter salad onions get identical rates.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex) => CropTypeFactory.SaladOnionsWinter.NitrogenRequired(snsIndex);

            /// <summary>
            /// Returns 280 for any year; SaladOnionsWinter defines no NMax of its own.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 280;
            }
        }
        /// <summary>
        /// Over-wintered salad onions have an SNS-index table.
        /// </summary>
        public class SaladOnionsWinter : CropType
        {
            public SaladOnionsWinter()
            {
                cropTypeId = -117;
                cropName = "Salad onions, over-wintered";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 7;
            public override Int32 Genus => 7;

            public override Int32 CropDiversification => 5;

            /// <summary>
            /// Decreases by 10 per index from 130 to 100 at index 3, then gives 80, 50 and 20. The
            /// summer crop delegates here.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(130);

                    case 1:
                        return new NitrogenRequirement(120);

                    case 2:
                        return new NitrogenRequirement(110);

                    case 3:
                        return new NitrogenRequirement(100);

                    case 4:
                        return new NitrogenRequirement(80);

                    case 5:
                        return new NitrogenRequirement(50);

                    case 6:
                        return new NitrogenRequirement(20);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }
        }
        /// <summary>
        /// Strawberries are keyed by season, soil and SNS index.
        /// </summary>
        public class Strawberries : CropType
        {
            public Strawberries()
            {
                cropTypeId = -155;
                cropName = "Strawberries";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            /// <summary>
            /// Genus 32 is used by Strawberries alone.
            /// </summary>
            public override Int32 Genus => 32;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// A season of 0 selects the first set of tables and any other value the second. Every
            /// inner switch has a default returning 0, so out-of-range and negative indices give a
            /// plain 0, and this method never returns the unable message.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 season, Int32 soilCategory, Int32 snsIndex)
            {
                if (season == 0)
                {
                    switch (soilCategory)
                    {
                        case 0:
                        case 1:
                            switch (snsIndex)
                            {
                                case 0:
                                    return new NitrogenRequirement(60);

                                case 1:
                                    return new NitrogenRequirement(50);

                                case 2:
                                    return new NitrogenRequirement(40);

                                case 3:
                                    return new NitrogenRequirement(30);

                                case 4:
                                    return new NitrogenRequirement(20);

                                default:
                                    return new NitrogenRequirement(0);
                            }

                        // In the season-0 tables, soil 4 gets 0 without the index being checked.
                        case 4:
                            return new NitrogenRequirement(0);

                        // Other soils in season 0 start at 40 for indices 0 and 1; for example,
                        // index 2 gives 30.
                        default:
                            switch (snsIndex)
                            {
                                case 0:
                                    return new NitrogenRequirement(40);

                                case 1:
                                    return new NitrogenRequirement(40);

                                case 2:
                                    return new NitrogenRequirement(30);

                                case 3:
                                    return new NitrogenRequirement(20);

                                default:
                                    return new NitrogenRequirement(0);
                            }
                    }

                }

                // For other seasons, soil 0 or 1 runs from 80 to 20 over indices 0 to 4. Soil 4
                // and the remaining soils stop at 20 at index 3 and give 0 from index 4.
                switch (soilCategory)
                {
                    case 0:
                    case 1:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(80);

                            case 1:
                                return new NitrogenRequirement(70);

                            case 2:
                                return new NitrogenRequirement(60);

                            case 3:
                                return new NitrogenRequirement(40);

                            case 4:
                                return new NitrogenRequirement(20);

                            default:
                                return new NitrogenRequirement(0);
                        }

                    case 4:
                        switch (snsIndex)
                        {

                            case 0:
                                return new NitrogenRequirement(40);

                            case 1:
                                return new NitrogenRequirement(30);

                            case 2:
                                return new NitrogenRequirement(30);

                            case 3:
                                return new NitrogenRequirement(20);

                            default:
                                return new NitrogenRequirement(0);
                        }

                    default:
                        switch (snsIndex)
                        {

                            case 0:
                                return new NitrogenRequirement(60);

                            case 1:
                                return new NitrogenRequirement(50);

                            case 2:
                                return new NitrogenRequirement(40);

                            case 3:
                                return new NitrogenRequirement(20);

                            default:
                                return new NitrogenRequirement(0);
                        }
                }
            }
        }
        /// <summary>
        /// Sugar beet has a soil-then-index table and an N max of 120 routed through NMaxLimit.
        /// </summary>
        public class SugarBeet : CropType
        {
            public SugarBeet()
            {
                cropTypeId = -106;
                cropName = "Sugar beet";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 2;
            /// <summary>
            /// Genus 3 and CropDiversification 3 are shared with Beetroot, Mangels and FodderBeet.
            /// </summary>
            public override Int32 Genus => 3;

            public override Int32 CropDiversification => 3;

            /// <summary>
            /// Routes to NMax, which is 120 for any year.
            /// </summary>
            public override decimal NMaxLimit(int year) => NMax(year);

            /// <summary>
            /// Soil 5 gives 40 for indices 0 to 4, and soil 6 gives 0 for any index. The default
            /// covers the rest: 120 at indices 0 and 1, then 100, 80, and 0 from index 4.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                switch (soilCategory)
                {
                    case 5:
                        switch (snsIndex)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                                return new NitrogenRequirement(40);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        break;

                    case 6:
                        return new NitrogenRequirement(0);

                    default:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(120);

                            case 1:
                                return new NitrogenRequirement(120);

                            case 2:
                                return new NitrogenRequirement(100);

                            case 3:
                                return new NitrogenRequirement(80);

                            case 4:
                                return new NitrogenRequirement(0);

                            case 5:
                                return new NitrogenRequirement(0);

                            case 6:
                                return new NitrogenRequirement(0);
                        }
                        break;
                }

                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }

            public static decimal NMax(int year)
            {
                return 120;
            }
        }
        /// <summary>
        /// Sweetcorn has an SNS-index table and an N max of 280.
        /// </summary>
        public class Sweetcorn : CropType
        {
            public Sweetcorn()
            {
                cropTypeId = -135;
                cropName = "Sweetcorn";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 9;
            /// <summary>
            /// Genus 22 and CropDiversification 18 are shared with MaizeForage.
            /// </summary>
            public override Int32 Genus => 22;

            public override Int32 CropDiversification => 18;

            /// <summary>
            /// Only indices 0 to 2 call for nitrogen, in steps of 50 down from 150. Indices 3 to 6
            /// return 0 with a note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 snsIndex)
            {
                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(150);

                    case 1:
                        return new NitrogenRequirement(100);

                    case 2:
                        return new NitrogenRequirement(50);

                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        return new NitrogenRequirement(0, "A small amount of nitrogen may be needed if soil nitrogen levels are low in the 0-30 cm of soil.");

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }
            /// <summary>
            /// Returns 280 for any year; this class does not override NMaxLimit.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 280;
            }
        }
        /// <summary>
        /// Tayberries take their nitrogen from the Redcurrants table.
        /// </summary>
        public class Tayberries : CropType
        {
            public Tayberries()
            {
                cropTypeId = -152;
                cropName = "Tayberries";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 4;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Delegates to Redcurrants; for example, soil 1 gives 120.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory)
            {
                return CropTypeFactory.Redcurrants.NitrogenRequired(soilCategory);
            }
        }
        /// <summary>
        /// Spring triticale reuses the spring oat table.
        /// </summary>
        public class TriticaleSpring : CropType
        {
            public TriticaleSpring()
            {
                cropTypeId = -125;
                cropName = "Triticale, spring";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 0;
            /// <summary>
            /// Genus 33 is shared with TriticaleWinter and TriticaleForage.
            /// </summary>
            public override Int32 Genus => 33;

            public override Int32 CropDiversification => 28;

            /// <summary>
            /// Delegates to OatsSpring; for example, soil 5 with index 2 gives 40.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                return CropTypeFactory.OatsSpring.NitrogenRequired(soilCategory, snsIndex);
            }
        }
        /// <summary>
        /// Winter triticale reuses the winter oat table.
        /// </summary>
        public class TriticaleWinter : CropType
        {
            public TriticaleWinter()
            {
                cropTypeId = -124;
                cropName = "Triticale, winter";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 0;
            public override Int32 Genus => 33;

            public override Int32 CropDiversification => 27;

            /// <summary>
            /// Delegates to OatsWinter; for example, a default soil with index 4 gives 30 with the
            /// lodging note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                return CropTypeFactory.OatsWinter.NitrogenRequired(soilCategory, snsIndex);
            }
        }
        /// <summary>
        /// Vines have a soil-only table.
        /// </summary>
        public class Vines : CropType
        {
            public Vines()
            {
                cropTypeId = -154;
                cropName = "Vines";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }
            public override Int32 CropCategory => 10;
            /// <summary>
            /// Genus 34 is used by Vines alone.
            /// </summary>
            public override Int32 Genus => 34;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Soil 0 or 1 gives 60, soil 3 gives 20, soil 4 gives 0 and any other value gives 40.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory)
            {
                switch (soilCategory)
                {
                    case 0:
                    case 1:
                        return new NitrogenRequirement(60);

                    case 4:
                        return new NitrogenRequirement(0);

                    case 3:
                        return new NitrogenRequirement(20);

                    default:
                        return new NitrogenRequirement(40);
                }
            }
        }
        /// <summary>
        /// Autumn wheat has yield 8.0 and an N max of 220.
        /// </summary>
        public class WheatAutumn : CropType
        {
            public WheatAutumn()
            {
                cropTypeId = -100;
                cropName = "Wheat, autumn";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 0;
            public override decimal Yield => 8.0M;
            /// <summary>
            /// Genus 35 is shared with WheatSpring.
            /// </summary>
            public override Int32 Genus => 35;

            public override Int32 CropDiversification => 29;

            /// <summary>
            /// Routes to NMax, which is 220 for any year.
            /// </summary>
            public override decimal NMaxLimit(int year) => NMax(year);

            /// <summary>
            /// Each soil category from 0 to 6 has its own case and there is no default. A soil
            /// category outside that range, like an index outside 0 to 6, ends at the unable
            /// message. Soils 2 and 3 hold identical tables; for example, index 3 gives 160 on
            /// both.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                switch (soilCategory)
                {
                    case 0:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(160);

                            case 1:
                                return new NitrogenRequirement(130);

                            case 2:
                                return new NitrogenRequirement(100);

                            case 3:
                                return new NitrogenRequirement(70);

                            case 4:
                                return new NitrogenRequirement(40);

                            case 5:
                                return new NitrogenRequirement(0, 40);

                            case 6:
                                return new NitrogenRequirement(0, 40);
                        }
                        break;


                    // Soil 1 has the highest rates: 280 at index 0 and still 80 at index 5.
                    case 1:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(280);

                            case 1:
                                return new NitrogenRequirement(240);

                            case 2:
                                return new NitrogenRequirement(210);

                            case 3:
                                return new NitrogenRequirement(180);

                            case 4:
                                return new NitrogenRequirement(140);

                            case 5:
                                return new NitrogenRequirement(80);

                            case 6:
                                return new NitrogenRequirement(0, 40);
                        }
                        break;

                    case 2:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(250);

                            case 1:
                                return new NitrogenRequirement(220);

                            case 2:
                                return new NitrogenRequirement(190);

                            case 3:
                                return new NitrogenRequirement(160);

                            case 4:
                                return new NitrogenRequirement(120);

                            case 5:
                                return new NitrogenRequirement(60);

                            case 6:
                                return new NitrogenRequirement(0, 40);
                        }
                        break;

                    case 3:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(250);

                            case 1:
                                return new NitrogenRequirement(220);

                            case 2:
                                return new NitrogenRequirement(190);

                            case 3:
                                return new NitrogenRequirement(160);

                            case 4:
                                return new NitrogenRequirement(120);

                            case 5:
                                return new NitrogenRequirement(60);

                            case 6:
                                return new NitrogenRequirement(0, 40);
                        }
                        break;

                    // Soil 4 is 30 below soils 2 and 3 at indices 0 to 3 and 20 below at indices 4
                    // and 5.
                    case 4:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(220);

                            case 1:
                                return new NitrogenRequirement(190);

                            case 2:
                                return new NitrogenRequirement(160);

                            case 3:
                                return new NitrogenRequirement(130);

                            case 4:
                                return new NitrogenRequirement(100);

                            case 5:
                                return new NitrogenRequirement(40);

                            case 6:
                                return new NitrogenRequirement(0, 40);
                        }
                        break;

                    // Soil 5 holds 120 for indices 0 to 3, then gives 80 and the (40, 80) result.
                    case 5:
                        switch (snsIndex)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                return new NitrogenRequirement(120);

                            case 4:
                                return new NitrogenRequirement(80);

                            case 5:
                                return new NitrogenRequirement(40, 80);

                            case 6:
                                return new NitrogenRequirement(0, 40);
                        }
                        break;

                    // Soil 6 returns (0, 60) whatever the index.
                    case 6:
                        return new NitrogenRequirement(0, 60);
                }

                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }

            public static decimal NMax(int year)
            {
                return 220;
            }
        }
        /// <summary>
        /// Spring wheat has yield 7.0 and an N max of 180.
        /// </summary>
        public class WheatSpring : CropType
        {
            public WheatSpring()
            {
                cropTypeId = -101;
                cropName = "Wheat, spring";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 0;
            public override decimal Yield => 7.0M;
            public override Int32 Genus => 35;

            public override Int32 CropDiversification => 30;

            public override decimal NMaxLimit(int year) => NMax(year);

            /// <summary>
            /// The bread-making note goes with every table result. Soils 1 to 4 and other values
            /// share the default table, where index 2 gives 150. Soil 6 gives (0, 40) for any
            /// index.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                var notes = "For bread making varieties in some circumstances additional nitrogen may increase grain protein (Typically an extra 40 kg N/ha will increase grain protein by 1.1%).";

                switch (soilCategory)
                {
                    case 0:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(160, notes);

                            case 1:
                                return new NitrogenRequirement(130, notes);

                            case 2:
                                return new NitrogenRequirement(100, notes);

                            case 3:
                                return new NitrogenRequirement(70, notes);

                            case 4:
                                return new NitrogenRequirement(40, notes);

                            case 5:
                                return new NitrogenRequirement(0, 40, notes);

                            case 6:
                                return new NitrogenRequirement(0, notes);
                        }
                        break;

                    // Soil 5 holds 120 for indices 0 to 3, then gives 70 and 40, and (0, 40) at
                    // index 6.
                    case 5:
                        switch (snsIndex)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                return new NitrogenRequirement(120, notes);

                            case 4:
                                return new NitrogenRequirement(70, notes);

                            case 5:
                                return new NitrogenRequirement(40, notes);

                            case 6:
                                return new NitrogenRequirement(0, 40, notes);
                        }
                        break;

                    case 6:
                        return new NitrogenRequirement(0, 40, notes);

                    default:
                        switch (snsIndex)
                        {
                            case 0:
                                return new NitrogenRequirement(210, notes);

                            case 1:
                                return new NitrogenRequirement(180, notes);

                            case 2:
                                return new NitrogenRequirement(150, notes);

                            case 3:
                                return new NitrogenRequirement(120, notes);

                            case 4:
                                return new NitrogenRequirement(70, notes);

                            case 5:
                                return new NitrogenRequirement(40, notes);

                            case 6:
                                return new NitrogenRequirement(0, 40, notes);
                        }
                        break;
                }

                // The unable result carries only its message, not the bread-making note.
                return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
            }

            /// <summary>
            /// 180 for any year, returned through NMaxLimit.
            /// </summary>
            public static decimal NMax(int year)
            {
                return 180;
            }
        }
    }
}
