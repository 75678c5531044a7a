/*
 * Delegate type for void handlers told that an animal has changed.
 */
namespace RalveLia.Sheep.ConsoleItems.Inputs
{
    public delegate void AnimalChangedEventHandler(object sender, AnimalChangedEventArgs args);
}
