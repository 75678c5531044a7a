/*
 * Delegate type whose handlers answer a request by returning an Animal.
 */
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels.Handlers
{
    public delegate Animal RequestAnimalEventHandler(object sender, RequestAnimalEventArgs args);

}
