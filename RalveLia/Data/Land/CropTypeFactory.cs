/*
 * Builds CropType instances by reflection over the assembly that holds CropTypeFactory. It can
 * build one crop by class name or index, or every CropType subclass at once. It also adds further
 * crop classes with identity values and a few forage and biomass nitrogen tables. The index
 * overload turns an index into a name through CropTypeStaticIndex and then uses the name overload.
 * Lookups match Type.Name and construct with Activator.CreateInstance, so each crop class needs a
 * public parameterless constructor, and names from CropTypeStaticIndex must equal class names.
 */
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using ValraLin.Data;
using System;
using System.Linq;
using System.Reflection;
 

namespace RalveLia.Data.Land
{
    public partial class CropTypeFactory
    {
        /// <summary>TypeId of the grass crop.</summary>
        public const int CropGrass = CropTypeStaticIndex.Grass;

        /// <summary>
        /// CropTypeStaticIndex.ToName supplies the class name, so if it gives "Grass" the caller
        /// receives a new Grass instance.
        /// </summary>
        public static CropType LoadCrop(int cropIndex)
        {
            var cropName = CropTypeStaticIndex.ToName(cropIndex);
            return LoadCrop(cropName);
        }

        /// <summary>
        /// Matches on Type.Name, which for a nested class is the bare class name. "BarleySpring"
        /// therefore matches, while the display text "Barley, spring" does not. The IsSubclassOf
        /// test keeps same-named non-crop types out. Every call scans the assembly again and
        /// returns a fresh instance.
        /// </summary>
        public static CropType LoadCrop(string cropName)
        {
            Type cropType;
            // Only the assembly containing CropTypeFactory is scanned, so crop classes defined in
            // another assembly are not found here.
            var assembly = Assembly.GetAssembly(typeof(CropTypeFactory));
            assembly.GetTypes().TryFirst(item => item.Name == cropName && item.IsSubclassOf(typeof(CropType)), out cropType);
            // CreateInstance runs the parameterless constructor, which sets the id, name and
            // drop-down flag, so the returned object needs no further setup.
            return Activator.CreateInstance(cropType) as CropType;
        }

        /// <summary>
        /// Builds a new BindingList on each call, holding one fresh instance of every CropType
        /// subclass in the assembly, indirect subclasses included. The order is whatever
        /// Assembly.GetTypes returns, which the runtime does not guarantee, so callers needing a
        /// fixed order must sort.
        /// </summary>
        public static System.ComponentModel.BindingList <CropType> LoadAll()
        {
            var list = new System.ComponentModel.BindingList<CropType>();

            var assembly = Assembly.GetAssembly(typeof(CropTypeFactory));
            // Where is deferred, so the filter runs as the loop below enumerates the types.
            var cropTypes = assembly.GetTypes().Where(item => item.IsSubclassOf(typeof(CropType)));

            foreach (var type in cropTypes)
            {
                var crop = Activator.CreateInstance(type) as CropType;
                list.Add(crop);
            }
            return list;
        }
        /// <summary>
        /// Shares Genus 19 and CropDiversification 15 with LinseedSpring but defines no nitrogen
        /// table or NMax.
        /// </summary>
        public class LinseedWinter : CropType
        {
            public LinseedWinter()
            {
                cropTypeId = -222;
                cropName = "Linseed, winter";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 1;
            public override Int32 Genus => 19;

            public override Int32 CropDiversification => 15;
        }
        /// <summary>
        /// Category 4 with Genus 6 and CropDiversification 4, the same values as Kale, RapeForage
        /// and the forage turnips and swedes below, though without a nitrogen table.
        /// </summary>
        public class Mustard : CropType
        {
            public Mustard()
            {
                cropTypeId = -225;
                cropName = "Mustard";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;
        }
        /// <summary>
        /// Identity values only. CropCategory 100 is shared by many of the classes added in this
        /// file.
        /// </summary>
        public class Sunflowers : CropType
        {
            public Sunflowers()
            {
                cropTypeId = -224;
                cropName = "Sunflowers";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 65;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Uses CropDiversification -2, the value BulbsAndBulbFlowers also uses.
        /// </summary>
        public class Quinoa : CropType
        {
            public Quinoa()
            {
                cropTypeId = -221;
                cropName = "Quinoa";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 64;

            public override Int32 CropDiversification => -2;
        }
        /// <summary>
        /// Overrides only AllowEmptyPlantingDate and CropCategory, so Genus and CropDiversification
        /// come from CropType.
        /// </summary>
        public class NectarFlowerMix : CropType
        {
            public NectarFlowerMix()
            {
                cropTypeId = -220;
                cropName = "Nectar flower mix";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }
            /// <summary>
            /// In this file only NectarFlowerMix and Woodland allow an empty planting date.
            /// </summary>
            public override bool AllowEmptyPlantingDate => true;

            public override Int32 CropCategory => 100;
        }
        /// <summary>
        /// Identity values only, with Genus 63.
        /// </summary>
        public class Amaranth : CropType
        {
            public Amaranth()
            {
                cropTypeId = -218;
                cropName = "Amaranth";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 63;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Genus 14 and CropDiversification 10 match GreenBean, DwarfBeans and RunnerBeans; of
        /// these, only DwarfBeans and RunnerBeans have nitrogen tables.
        /// </summary>
        public class KidneyBean : CropType
        {
            public KidneyBean()
            {
                cropTypeId = -219;
                cropName = "Kidney bean";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 11;
            public override Int32 Genus => 14;

            public override Int32 CropDiversification => 10;
        }
        /// <summary>
        /// Identity values only, with Genus 62.
        /// </summary>
        public class Yam : CropType
        {
            public Yam()
            {
                cropTypeId = -217;
                cropName = "Yam";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 62;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Category 10 with its own Genus 61.
        /// </summary>
        public class Watermelon : CropType
        {
            public Watermelon()
            {
                cropTypeId = -216;
                cropName = "Watermelon";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 61;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Genus 47 is shared with Eggplant, and both use category 10.
        /// </summary>
        public class Tomato : CropType
        {
            public Tomato()
            {
                cropTypeId = -215;
                cropName = "Tomato";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 47;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 60.
        /// </summary>
        public class Thyme : CropType
        {
            public Thyme()
            {
                cropTypeId = -214;
                cropName = "Thyme";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 60;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Genus 56 is shared with Soursop.
        /// </summary>
        public class Sweetsop : CropType
        {
            public Sweetsop()
            {
                cropTypeId = -213;
                cropName = "Sweetsop";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 56;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 59.
        /// </summary>
        public class SweetPotato : CropType
        {
            public SweetPotato()
            {
                cropTypeId = -212;
                cropName = "Sweet potato";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 59;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Same category, genus and diversification as KidneyBean, with no nitrogen lookup.
        /// </summary>
        public class GreenBean : CropType
        {
            public GreenBean()
            {
                cropTypeId = -209;
                cropName = "Green bean";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 11;
            public override Int32 Genus => 14;

            public override Int32 CropDiversification => 10;
        }
        /// <summary>
        /// Identity values only, with Genus 58.
        /// </summary>
        public class Capsicum : CropType
        {
            public Capsicum()
            {
                cropTypeId = -211;
                cropName = "Capsicum, peppers";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 58;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 57.
        /// </summary>
        public class Sugarcane : CropType
        {
            public Sugarcane()
            {
                cropTypeId = -210;
                cropName = "Sugarcane";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 57;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Genus 13 is also used by Courgettes and Pumpkin, though Pumpkin is category 100 while
        /// Squash is 10.
        /// </summary>
        public class Squash : CropType
        {
            public Squash()
            {
                cropTypeId = -208;
                cropName = "Squash";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 13;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Genus 56 and category 10, the same values as Sweetsop.
        /// </summary>
        public class Soursop : CropType
        {
            public Soursop()
            {
                cropTypeId = -207;
                cropName = "Soursop";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 56;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 55.
        /// </summary>
        public class Sorrel : CropType
        {
            public Sorrel()
            {
                cropTypeId = -223;
                cropName = "Sorrel";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 55;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Genus 13 as for Squash and Courgettes, but category 100.
        /// </summary>
        public class Pumpkin : CropType
        {
            public Pumpkin()
            {
                cropTypeId = -206;
                cropName = "Pumpkin";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 13;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Genus 1 here equals the Genus of Asparagus.
        /// </summary>
        public class Banana : CropType
        {
            public Banana()
            {
                cropTypeId = -184;
                cropName = "Banana";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 1;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 39.
        /// </summary>
        public class Plantain : CropType
        {
            public Plantain()
            {
                cropTypeId = -205;
                cropName = "Plantain";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 39;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 54.
        /// </summary>
        public class Pineapple : CropType
        {
            public Pineapple()
            {
                cropTypeId = -204;
                cropName = "Pineapple";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 54;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 53.
        /// </summary>
        public class Peanut : CropType
        {
            public Peanut()
            {
                cropTypeId = -203;
                cropName = "Peanut";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 53;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Category 10 with Genus 52.
        /// </summary>
        public class Papaya : CropType
        {
            public Papaya()
            {
                cropTypeId = -202;
                cropName = "Papaya";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 52;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Category 7, Genus 7 and CropDiversification 5, the same three values as the bulb and
        /// salad onion classes.
        /// </summary>
        public class Escallion : CropType
        {
            public Escallion()
            {
                cropTypeId = -195;
                cropName = "Escallion";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 7;
            public override Int32 Genus => 7;

            public override Int32 CropDiversification => 5;
        }
        /// <summary>
        /// Genus 47 as for Tomato.
        /// </summary>
        public class Eggplant : CropType
        {
            public Eggplant()
            {
                cropTypeId = -194;
                cropName = "Eggplant";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 47;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Category 8 with Genus 6 and CropDiversification 4; unlike Calabrese, it has no nitrogen
        /// table.
        /// </summary>
        public class Broccoli : CropType
        {
            public Broccoli()
            {
                cropTypeId = -185;
                cropName = "Broccoli";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 8;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;
        }
        /// <summary>
        /// Genus 40 is shared with Cucumber and Cantaloupe.
        /// </summary>
        public class HoneydewMelon : CropType
        {
            public HoneydewMelon()
            {
                cropTypeId = -198;
                cropName = "Honeydew melon";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 40;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Category 100, yet Genus 6 and CropDiversification 4, the values Cabbages and Broccoli
        /// use.
        /// </summary>
        public class BokChoy : CropType
        {
            public BokChoy()
            {
                cropTypeId = -201;
                cropName = "Bok Choy";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;
        }
        /// <summary>
        /// Identity values only, with Genus 51.
        /// </summary>
        public class Okra : CropType
        {
            public Okra()
            {
                cropTypeId = -200;
                cropName = "Okra";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 51;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Category 10 with Genus 50.
        /// </summary>
        public class Mango : CropType
        {
            public Mango()
            {
                cropTypeId = -199;
                cropName = "Mango";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 50;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 49.
        /// </summary>
        public class PigeonPea : CropType
        {
            public PigeonPea()
            {
                cropTypeId = -197;
                cropName = "Pigeon pea";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 49;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 48.
        /// </summary>
        public class Ginger : CropType
        {
            public Ginger()
            {
                cropTypeId = -196;
                cropName = "Ginger";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 48;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 46.
        /// </summary>
        public class Taro : CropType
        {
            public Taro()
            {
                cropTypeId = -193;
                cropName = "Taro";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 46;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Category 7, not the 10 given to Cantaloupe, although both use Genus 40.
        /// </summary>
        public class Cucumber : CropType
        {
            public Cucumber()
            {
                cropTypeId = -192;
                cropName = "Cucumber";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 7;
            public override Int32 Genus => 40;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 44.
        /// </summary>
        public class Coconut : CropType
        {
            public Coconut()
            {
                cropTypeId = -190;
                cropName = "Coconut";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 44;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 41.
        /// </summary>
        public class Cassava : CropType
        {
            public Cassava()
            {
                cropTypeId = -187;
                cropName = "Cassava";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 41;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Category 10 with Genus 40.
        /// </summary>
        public class Cantaloupe : CropType
        {
            public Cantaloupe()
            {
                cropTypeId = -186;
                cropName = "Cantaloupe";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 40;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 43.
        /// </summary>
        public class Cacao : CropType
        {
            public Cacao()
            {
                cropTypeId = -189;
                cropName = "Cacao";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 43;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 42.
        /// </summary>
        public class Chayote : CropType
        {
            public Chayote()
            {
                cropTypeId = -188;
                cropName = "Chayote";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 42;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Identity values only, with Genus 45.
        /// </summary>
        public class Cowpea : CropType
        {
            public Cowpea()
            {
                cropTypeId = -191;
                cropName = "Cowpea";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 45;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Overrides CropCategory and Genus only, so CropDiversification comes from CropType.
        /// </summary>
        public class Soybean : CropType
        {
            public Soybean()
            {
                cropTypeId = -182;
                cropName = "Soybean";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 37;
        }
        /// <summary>
        /// Identity values only, with Genus 38.
        /// </summary>
        public class Rhubarb : CropType
        {
            public Rhubarb()
            {
                cropTypeId = -183;
                cropName = "Rhubarb";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 38;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Category 13 is shared with Miscanthus. Both return no rate, only a message advising
        /// expert consultation.
        /// </summary>
        public class Willow : CropType
        {
            public Willow()
            {
                cropTypeId = -181;
                cropName = "Willow, biomass";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 13;
            public override Int32 Genus => 36;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Returns 0 with the advisory message for any soil category and index.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(int soilCategory, int snsIndex)
            { return new NitrogenRequirement(0, "It is recommended you consult a qualified expert for advice on this crop"); }
        }
        /// <summary>
        /// Category 13 with Genus 23 and the same advisory-only lookup as Willow.
        /// </summary>
        public class Miscanthus : CropType
        {
            public Miscanthus()
            {
                cropTypeId = -180;
                cropName = "Miscanthus";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 13;
            public override Int32 Genus => 23;

            public override Int32 CropDiversification => -1;

            /// <summary>
            /// Same 0-with-advice result as Willow for every input.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(int soilCategory, int snsIndex)
            { return new NitrogenRequirement(0, "It is recommended you consult a qualified expert for advice on this crop"); }
        }
        /// <summary>
        /// Shares Genus 33 with the triticale grain crops and CropDiversification 28 with
        /// TriticaleSpring, but has its own forage table.
        /// </summary>
        public class TriticaleForage : CropType
        {
            public TriticaleForage()
            {
                cropTypeId = -179;
                cropName = "Triticale, forage";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            public override Int32 Genus => 33;

            public override Int32 CropDiversification => 28;

            /// <summary>
            /// snsIndex selects the value: 80, falling by 20 per index to 0 from index 4, each with
            /// the 20 t/ha note, and the unable message outside 0 to 6.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                var notes = "Recommendation based on 20 t/ha cut. For higher and lower yields an adjustment to the recommendation may be required.";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(80, notes);

                    case 1:
                        return new NitrogenRequirement(60, notes);

                    case 2:
                        return new NitrogenRequirement(40, notes);

                    case 3:
                        return new NitrogenRequirement(20, notes);

                    case 4:
                        return new NitrogenRequirement(0, notes);

                    case 5:
                        return new NitrogenRequirement(0, notes);

                    case 6:
                        return new NitrogenRequirement(0, notes);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }
        }
        /// <summary>
        /// Has the same table as TriticaleForage; Genus 31 and CropDiversification 26 match
        /// RyeSpring.
        /// </summary>
        public class RyeForage : CropType
        {
            public RyeForage()
            {
                cropTypeId = -178;
                cropName = "Rye, forage";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            public override Int32 Genus => 31;

            public override Int32 CropDiversification => 26;

            /// <summary>
            /// Same numbers and note as TriticaleForage, kept as a separate copy, so edits to one
            /// do not reach the other.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                var notes = "Recommendation based on 20 t/ha cut. For higher and lower yields an adjustment to the recommendation may be required.";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(80, notes);

                    case 1:
                        return new NitrogenRequirement(60, notes);

                    case 2:
                        return new NitrogenRequirement(40, notes);

                    case 3:
                        return new NitrogenRequirement(20, notes);

                    case 4:
                        return new NitrogenRequirement(0, notes);

                    case 5:
                        return new NitrogenRequirement(0, notes);

                    case 6:
                        return new NitrogenRequirement(0, notes);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }
        }
        /// <summary>
        /// Has the same table as RapeForage below.
        /// </summary>
        public class TurnipsStubble : CropType
        {
            public TurnipsStubble()
            {
                cropTypeId = -177;
                cropName = "Turnips, stubble";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// 100 at index 0, then 90, 80, 60 and 40, the (0, 40) result at index 5 and 0 at index
            /// 6, all with the grazing note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                var notes = "Recommendation based on grazing";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(100, notes);

                    case 1:
                        return new NitrogenRequirement(90, notes);

                    case 2:
                        return new NitrogenRequirement(80, notes);

                    case 3:
                        return new NitrogenRequirement(60, notes);

                    case 4:
                        return new NitrogenRequirement(40, notes);

                    case 5:
                        return new NitrogenRequirement(0, 40, notes);

                    case 6:
                        return new NitrogenRequirement(0, notes);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }
        }
        /// <summary>
        /// Forage rape, with a grazing-based table.
        /// </summary>
        public class RapeForage : CropType
        {
            public RapeForage()
            {
                cropTypeId = -176;
                cropName = "Forage rape";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// Repeats the TurnipsStubble values; for example, index 3 gives 60 with the grazing
            /// note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                var notes = "Recommendation based on grazing";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(100, notes);

                    case 1:
                        return new NitrogenRequirement(90, notes);

                    case 2:
                        return new NitrogenRequirement(80, notes);

                    case 3:
                        return new NitrogenRequirement(60, notes);

                    case 4:
                        return new NitrogenRequirement(40, notes);

                    case 5:
                        return new NitrogenRequirement(0, 40, notes);

                    case 6:
                        return new NitrogenRequirement(0, notes);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }
        }
        /// <summary>
        /// Forage turnips, with the same table as SwedesForage.
        /// </summary>
        public class TurnipsForage : CropType
        {
            public TurnipsForage()
            {
                cropTypeId = -175;
                cropName = "Turnips, forage";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// Steps of 20 from 100 to 40 over indices 0 to 3, then (0, 40) at index 4 and 0 at
            /// indices 5 and 6, with the 65 t/ha note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                var notes = "Recommendation based on 65 t/ha roots removed. For higher and lower yields an adjustment to the recommendation may be required.";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(100, notes);

                    case 1:
                        return new NitrogenRequirement(80, notes);

                    case 2:
                        return new NitrogenRequirement(60, notes);

                    case 3:
                        return new NitrogenRequirement(40, notes);

                    case 4:
                        return new NitrogenRequirement(0, 40, notes);

                    case 5:
                        return new NitrogenRequirement(0, notes);

                    case 6:
                        return new NitrogenRequirement(0, notes);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }
        }
        /// <summary>
        /// Forage swedes, a separate copy of the forage turnip table.
        /// </summary>
        public class SwedesForage : CropType
        {
            public SwedesForage()
            {
                cropTypeId = -174;
                cropName = "Swedes, forage";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// Copies the TurnipsForage table value for value.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                var notes = "Recommendation based on 65 t/ha roots removed. For higher and lower yields an adjustment to the recommendation may be required.";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(100, notes);

                    case 1:
                        return new NitrogenRequirement(80, notes);

                    case 2:
                        return new NitrogenRequirement(60, notes);

                    case 3:
                        return new NitrogenRequirement(40, notes);

                    case 4:
                        return new NitrogenRequirement(0, 40, notes);

                    case 5:
                        return new NitrogenRequirement(0, notes);

                    case 6:
                        return new NitrogenRequirement(0, notes);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }
        }
        /// <summary>
        /// Kale, with a table shared in its numbers by Mangels and FodderBeet.
        /// </summary>
        public class Kale : CropType
        {
            public Kale()
            {
                cropTypeId = -173;
                cropName = "Kale";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            public override Int32 Genus => 6;

            public override Int32 CropDiversification => 4;

            /// <summary>
            /// 130, 120, 110, 90 and 60, then (0, 40) and 0, with the 40 t/ha note. Mangels and
            /// FodderBeet use the same numbers with a 65 t/ha note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                var notes = "Recommendation based on 40 t/ha cut. For higher and lower yields an adjustment to the recommendation may be required.";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(130, notes);

                    case 1:
                        return new NitrogenRequirement(120, notes);

                    case 2:
                        return new NitrogenRequirement(110, notes);

                    case 3:
                        return new NitrogenRequirement(90, notes);

                    case 4:
                        return new NitrogenRequirement(60, notes);

                    case 5:
                        return new NitrogenRequirement(0, 40, notes);

                    case 6:
                        return new NitrogenRequirement(0, notes);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }
        }
        /// <summary>
        /// Mangels share Genus 3 and CropDiversification 3 with SugarBeet.
        /// </summary>
        public class Mangels : CropType
        {
            public Mangels()
            {
                cropTypeId = -172;
                cropName = "Mangels";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            public override Int32 Genus => 3;

            public override Int32 CropDiversification => 3;

            /// <summary>
            /// Same figures as Kale, with the 65 t/ha roots note; for example, index 4 gives 60.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                var notes = "Recommendation based on 65 t/ha roots removed. For higher and lower yields an adjustment to the recommendation may be required.";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(130, notes);

                    case 1:
                        return new NitrogenRequirement(120, notes);

                    case 2:
                        return new NitrogenRequirement(110, notes);

                    case 3:
                        return new NitrogenRequirement(90, notes);

                    case 4:
                        return new NitrogenRequirement(60, notes);

                    case 5:
                        return new NitrogenRequirement(0, 40, notes);

                    case 6:
                        return new NitrogenRequirement(0, notes);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }
        }
        /// <summary>
        /// Fodder beet, an exact copy of the Mangels values.
        /// </summary>
        public class FodderBeet : CropType
        {
            public FodderBeet()
            {
                cropTypeId = -171;
                cropName = "Fodder beet";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 4;
            public override Int32 Genus => 3;

            public override Int32 CropDiversification => 3;

            /// <summary>
            /// Identical to Mangels, including the note.
            /// </summary>
            public static NitrogenRequirement NitrogenRequired(Int32 soilCategory, Int32 snsIndex)
            {
                var notes = "Recommendation based on 65 t/ha roots removed. For higher and lower yields an adjustment to the recommendation may be required.";

                switch (snsIndex)
                {
                    case 0:
                        return new NitrogenRequirement(130, notes);

                    case 1:
                        return new NitrogenRequirement(120, notes);

                    case 2:
                        return new NitrogenRequirement(110, notes);

                    case 3:
                        return new NitrogenRequirement(90, notes);

                    case 4:
                        return new NitrogenRequirement(60, notes);

                    case 5:
                        return new NitrogenRequirement(0, 40, notes);

                    case 6:
                        return new NitrogenRequirement(0, notes);

                    default:
                        return new NitrogenRequirement(0, "Unable to calculate nitrogen requirement for the selected criteria");
                }
            }
        }
        /// <summary>
        /// Genus 21 and CropDiversification 17 appear on no other class.
        /// </summary>
        public class Lupins : CropType
        {
            public Lupins()
            {
                cropTypeId = -170;
                cropName = "Lupins";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 100;
            public override Int32 Genus => 21;

            public override Int32 CropDiversification => 17;
        }
        /// <summary>
        /// Category 12 like Fallow and RyegrassForSeed. It allows an empty planting date and sets
        /// Genus and CropDiversification to -1.
        /// </summary>
        public class Woodland : CropType
        {
            public Woodland()
            {
                cropTypeId = -169;
                cropName = "Woodland/trees";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 12;

            public override bool AllowEmptyPlantingDate => true;

            public override Int32 Genus => -1;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Genus 5 as for Redcurrants and Blackcurrants; this class defines no nitrogen lookup.
        /// </summary>
        public class WhiteCurrants : CropType
        {
            public WhiteCurrants()
            {
                cropTypeId = -168;
                cropName = "White currants";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }

            public override Int32 CropCategory => 10;
            public override Int32 Genus => 5;

            public override Int32 CropDiversification => -1;
        }
        /// <summary>
        /// Sets only the id, name and drop-down flag; every other member comes from CropType.
        /// </summary>
        public class WildBirdSeed : CropType
        {
            public WildBirdSeed()
            {
                cropTypeId = -167;
                cropName = "Wild bird seed";
                this.showInDropDown = CropTypeStaticIndex.InDropDown(cropTypeId);
            }
        }
    }
}
