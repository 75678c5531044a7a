namespace RalveLia.Data.Sheep
{
    using System.Collections.Generic;
    using ValraLin.Data;

    /// <summary>
    /// Two animals are equal when their AnimalId values match, so this treats separately loaded
    /// copies of one animal as the same.
    /// </summary>
    public class AnimalEqualityComparer : IEqualityComparer<Animal> {
        public bool Equals(Animal a1, Animal a2) {
            if (a1 == null && a2 == null) return true;
            if (a1 == null || a2 == null) return false;
            return a1.AnimalId.Equals(a2.AnimalId);
        }

        /// <summary>
        /// The hash is the AnimalId itself, which keeps it consistent with Equals.
        /// </summary>
        public int GetHashCode(Animal animal) {
            return animal.AnimalId;
        }
    }
}
