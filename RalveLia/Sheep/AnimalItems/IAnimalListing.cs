/*
 * Contract for listings notified when an animal is added or edited.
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
