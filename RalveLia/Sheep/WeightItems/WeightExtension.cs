/*
 * Exposes a Weight record's animal, visual tag and weight value as flat properties that read and
 * write straight through to it. Each constructor creates a new Weight, optionally setting its tag
 * from a string or from an animal's Eartag. Replacing Weight changes what every property reads.
 */
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.WeightItems
{
    public class WeightExtension 
    {
        public WeightExtension()
        {
            Weight = new();
        }

        public WeightExtension(string eartag)
        {
            Weight = new()
            {
                VisualTag = eartag
            };
        }

        public WeightExtension(Animal animal)
        {
            Weight = new()
            {
                Animal = animal,
                VisualTag = animal.Eartag
            };
        }

        public Weight Weight { get; set; }

        public Animal Animal
        {
            get { return Weight.Animal; }
            // Setting Animal does not update Eartag, unlike the Animal constructor.
            set { Weight.Animal = value; }
        }

        public int AnimalId
        {
            get { return Weight.AnimalId; }
        }

        public string Eartag
        {
            get { return Weight.VisualTag; }
            set { Weight.VisualTag = value; }
        }

        public decimal WeightValue
        {
            get { return Weight.WeightValue; }
            set { Weight.WeightValue = value; }
        }
    }
}
