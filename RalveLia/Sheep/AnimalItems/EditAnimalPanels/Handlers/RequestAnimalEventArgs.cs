/*
 * Event data carrying one settable Animal.
 */
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin.Data;

namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels.Handlers {
	public class RequestAnimalEventArgs {

		public Animal Animal { get; set; }

		/// <summary>
		/// Returns a fresh instance on each access, with Animal null.
		/// </summary>
		public static new RequestAnimalEventArgs Empty => new RequestAnimalEventArgs();

	}

}
