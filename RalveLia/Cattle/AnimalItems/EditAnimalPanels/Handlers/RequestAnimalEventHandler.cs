/*
 * Callback signature that takes a sender and request arguments and returns an Animal.
 */
namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels.Handlers
{
public delegate Data.Cattle.Animal RequestAnimalEventHandler(object sender, RequestAnimalEventArgs args);
}
