using System.Collections.Generic;

using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.AnimalItems
{
    /// <summary>
    /// To listen for animals representing edited infield, lambing or registration detail changes.
    /// Exists to avoid passing strange references around
    /// </summary>
    public static class  AnimalChangeListener
    {
        #region Private Data
        // List of interested parties
        private static readonly List<IAnimalListing> subscribers = new List<IAnimalListing>();
        #endregion Private Data

        #region Public Methods

        /// <summary>
        /// Register to listen for animal registration detail changes
        /// </summary>
        public static void Subscribe(IAnimalListing form)
        {
            // Nothing stops the same form being added twice, and a form added twice gets every
            // notice twice.
            subscribers.Add(form);
        }

        /// <summary>
        /// Cancel a subscription
        /// </summary>
        public static void Unsubscribe(IAnimalListing form)
        {
            // Removes only the first matching entry, and a form that was never subscribed is
            // ignored. Forms must unsubscribe or the static list keeps them alive.
            subscribers.Remove(form);
        }

        /// <summary>
        /// New animal
        /// </summary>
        public static void AddAnimal(Animal animal)
        {
            // Listeners run in subscription order on the caller's thread. A listener that
            // subscribes or unsubscribes during this loop makes the enumerator throw.
            foreach (IAnimalListing listener in subscribers)
            {
                listener.AnimalAdded(animal);
            }
        }

        /// <summary>
        /// Changed animal detail
        /// </summary>
        public static void EditAnimal(Animal animal)
        {
            // Same ordering and reentrancy rules as AddAnimal apply here.
            foreach (IAnimalListing listener in subscribers)
            {
                listener.AnimalEdited(animal);
            }
        }
        #endregion Public Methods
    }
}
