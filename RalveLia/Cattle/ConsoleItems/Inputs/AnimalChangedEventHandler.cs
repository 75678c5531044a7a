/*
 * Callback signature taking a sender and AnimalChangedEventArgs, returning nothing to the raiser.
 */
namespace RalveLia.Cattle.ConsoleItems.Inputs
{
   public delegate void AnimalChangedEventHandler(object sender, AnimalChangedEventArgs args);
}
