using ValraLin.Data;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// A tag an animal carried before it was retagged (its RetagA to RetagC); not stored on its own.
    /// </summary>
    public class PastTag : DataItem
    {
        public override int PrimaryKey { get; set; } = -1;
        public string PastEartag { get; set; } = string.Empty;

        protected override void DbInsert() { }
        protected override void DbUpdate() { }
        protected override void DbDelete() { }
    }

    public static class PastTagFactory
    {
        /// <summary>The animal's past tags, newest first.</summary>
        public static BatchableList<PastTag> LoadAnimal(int animalId)
        {
            BatchableList<PastTag> tags = new BatchableList<PastTag>();
            Animal animal = AnimalFactory.Load(animalId);
            if (animal == null) { return tags; }
            foreach (string tag in new[] { animal.RetagA, animal.RetagB, animal.RetagC })
            {
                if (!string.IsNullOrEmpty(tag)) { tags.Add(new PastTag { PastEartag = tag }); }
            }
            return tags;
        }
    }
}
