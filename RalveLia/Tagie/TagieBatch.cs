/*
 * Holds a batch's index and name as strings, plus an Active flag that starts false on
 * construction.
 */
namespace RalveLia.Tagie {
    public class TagieBatch {
        public TagieBatch(string index, string batchName) {
            this.Index = index;
            this.BatchName = batchName;
            this.Active = false;
        }

        public string Index { get; set; }
        public string BatchName { get; set; }
        public bool Active { get; set; }
    }
}
