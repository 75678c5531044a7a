/*
 * Holds a breed code with its gestation period, which defaults to 280, and re-syncs every animal
 * of a given breed loaded for the farm.
 */
using System;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.BreedItems
{
    public class BreedGestation
    {
        public static void ResyncCattle(string breed)
        {
            foreach (Animal animal in AnimalFactory.LoadBreedOnFarm(breed))
            {
                animal.ReSync();
            }
        }

        public String BreedCode { get; set; } = string.Empty;
        public int GestationPeriod { get; set; } = 280;
    }
}
