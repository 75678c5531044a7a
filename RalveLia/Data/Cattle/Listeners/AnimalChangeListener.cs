using System.Collections.Generic;

using ValraLin.Data;

namespace RalveLia.Data.Cattle.Listeners {
    /// <summary>
    /// This class will notify all subscribers (IAnimalListing) if any animal changes - this is so all
    /// animal listings can refresh their view.
    /// 
    /// for more information, see
    /// https://refactoring.guru/design-patterns/observer#pseudocode
    /// https://refactoring.guru/design-patterns/observer/csharp/example#example-0--ConcreteSubject.cs
    /// </summary>
    public static class AnimalChangeListener {
        /// <summary>
        /// The subscription management methods.
        /// </summary>
        private static readonly List<IAnimalListing> subscribers = new List<IAnimalListing>();

        /// <summary>
        /// A listing subscribed twice is notified twice, because the list keeps duplicates. The
        /// list is static, so a listing that is never unsubscribed is kept alive and notified for
        /// as long as the program runs.
        /// </summary>
        public static void Subscribe(IAnimalListing form) {
            subscribers.Add(form);
        }
        public static void Unsubscribe(IAnimalListing form) {
            // Remove drops only the first match and does nothing if the listing is not there.
            subscribers.Remove(form);
        }

        /// <summary>
        /// Trigger an update
        /// </summary>
        public static void AddAnimal(Animal animal) {
            // Subscribing or unsubscribing from inside a handler that runs synchronously changes
            // the list while this loop is running it, and the foreach then throws
            // InvalidOperationException.
            foreach (IAnimalListing form in subscribers) {
                // A listing on another thread is called through BeginInvoke, which queues the call
                // and returns without waiting, so its handler may run after this method has
                // returned.
                if (form.InvokeRequired) {
                    // The anonymous delegate keeps the current listing and animal, so each queued
                    // call reaches the listing it was queued for.
                    form.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate { form.AnimalAdded(animal); }));
                } else {
                    form.AnimalAdded(animal);
                }
            }
        }

        public static void EditAnimal(Animal animal) {
            foreach (IAnimalListing form in subscribers) {
                if (form.InvokeRequired) {
                    form.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate { form.AnimalEdited(animal); }));
                } else {
                    form.AnimalEdited(animal);
                }
            }
        }

        public static void DeleteAnimal(Animal animal) {
            foreach (IAnimalListing form in subscribers) {
                if (form.InvokeRequired) {
                    form.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate { form.AnimalDeleted(animal); }));
                } else {
                    form.AnimalDeleted(animal);
                }
            }
        }
    }
}
