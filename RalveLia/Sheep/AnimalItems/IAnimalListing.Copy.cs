/*
 * Callbacks for an implementer to handle an Animal being added or edited.
 */
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.AnimalItems
{
    public interface IAnimalListing
    {
        void AnimalAdded(Animal animal);

        void AnimalEdited(Animal animal);
    }
}
