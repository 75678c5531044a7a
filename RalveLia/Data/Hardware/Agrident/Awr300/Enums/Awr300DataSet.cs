/*
 * Builds the upload settings for one stored data set, joining its saved definitions to
 * sheep-specific lookups and tag readers.
 */
using System.Linq;
using RalveLia.Data.Hardware.Agrident.Awr300.Definitions;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware.Agrident.Awr300;
using SheepAnimal = RalveLia.Data.Sheep.Animal;

namespace RalveLia.Data.Hardware.Agrident.Awr300.Enums
{
    public static class Awr300DataSet
    {
        public const int Sheep = 1;
        public const int Cattle = 2;

        /// <summary>
        /// The definitions are read once, when the upload is built. Every data set id gets sheep
        /// settings. The EID comes from parsing the Eartag property of the sheep record, and the
        /// visual tag comes from EartagNumber. Either tag becomes an empty string when its property
        /// is missing or null. Saving replaces the stored definitions for this data set id.
        /// </summary>
        public static DbUpload CreateUpload(int dataSetId)
        {
            return new DbUpload
            {
                AnimalType = typeof(SheepAnimal),
                Definitions = Awr300DbDefinitionFactory.LoadDataSet(dataSetId).Select(item => item.ToHardware()).ToList(),
                SpecialDefinitions = new SheepDefinitions(),
                EidNumberFunction = animal => TagParser.ParseTag(typeof(SheepAnimal).GetProperty("Eartag")?.GetValue(animal, null) as string ?? string.Empty).ChipNumber,
                VisualTagFunction = animal => animal.GetType().GetProperty("EartagNumber")?.GetValue(animal, null) as string ?? string.Empty,
                SaveDefinitionsMethod = definitions => Awr300DbDefinitionFactory.ReplaceDataSet(dataSetId, definitions)
            };
        }
    }
}
