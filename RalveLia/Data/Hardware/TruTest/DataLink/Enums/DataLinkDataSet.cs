/*
 * Maps a DataLink data-set id to the upload setup for sheep or cattle. The setup holds the animal
 * type, the definitions loaded for that set, a save callback that replaces the same set, and the
 * matching value converter.
 */
using RalveLia.Data.Hardware.TruTest.DataLink.Definitions;
using ValraLin.Data.Hardware.TruTest.DataLink;
using System.Linq;

namespace RalveLia.Data.Hardware.TruTest.DataLink.Enums
{
    public static class DataLinkDataSet
    {
        public const int Sheep = 1;
        public const int Cattle = 2;

        /// <summary>
        /// Only Sheep (1) gets the sheep setup, and every other id, such as 2 or 5, gets the cattle
        /// one. Definitions are loaded now. The save callback captures dataSetId, so saving always
        /// replaces that same set.
        /// </summary>
        public static DbUpload CreateUpload(int dataSetId)
        {
            if (dataSetId == DataLinkDataSet.Sheep)
            {
                return new DbUpload
                {
                    AnimalType = typeof(RalveLia.Data.Sheep.Animal),
                    Definitions = DataLinkDbDefinitionFactory.LoadDataSet(dataSetId).Select(item => item.ToHardware()).ToList(),
                    SaveDefinitionsMethod = (defs) => DataLinkDbDefinitionFactory.ReplaceDataSet(dataSetId, defs),
                    SpecialDefinitions = new SheepDefinitions(),
                };
            }
            else
            {
                return new DbUpload
                {
                    AnimalType = typeof(RalveLia.Data.Cattle.Animal),
                    Definitions = DataLinkDbDefinitionFactory.LoadDataSet(dataSetId).Select(item => item.ToHardware()).ToList(),
                    SaveDefinitionsMethod = (defs) => DataLinkDbDefinitionFactory.ReplaceDataSet(dataSetId, defs),
                    SpecialDefinitions = new CattleDefinitions(),
                };
            }
        }
    }
}
