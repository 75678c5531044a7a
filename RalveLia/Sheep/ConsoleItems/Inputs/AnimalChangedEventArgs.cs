/*
 * Carries the ConsoleItem for an animal change; the constructor stores it read-only.
 */
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.ConsoleItems.Inputs
{
    public class AnimalChangedEventArgs
    {
        public AnimalChangedEventArgs(ConsoleItem animal)
        {
            Animal = animal;
        }

        public ConsoleItem Animal { get; }
    }
}
