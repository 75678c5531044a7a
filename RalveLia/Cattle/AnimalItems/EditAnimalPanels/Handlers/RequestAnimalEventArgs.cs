/*
 * Event data carrying one Animal; Empty builds a new instance whose Animal is null.
 */
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels.Handlers
{
   public class RequestAnimalEventArgs
      {
      public Animal Animal { get; set; }

      public static RequestAnimalEventArgs Empty => new RequestAnimalEventArgs();
      }
}
