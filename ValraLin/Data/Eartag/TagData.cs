/*
 * Carries one tag record: a Wysiwyg string, a chip number and two flags. The parameterless
 * constructor sets both strings to empty and both flags to false, and the three-argument one
 * always leaves IsTagBucket false.
 */
namespace ValraLin.Data.Eartag
{
    public class TagData
    {
        public TagData()
        {
            this.Wysiwyg = string.Empty;
            this.ChipNumber = string.Empty;
            this.IsFormatted = false;
            this.IsTagBucket = false;
        }

        public TagData(string wysiwyg, string chipNumber, bool isFormatted)
        {
            this.Wysiwyg = wysiwyg;
            this.ChipNumber = chipNumber;
            this.IsFormatted = isFormatted;
            this.IsTagBucket = false;
        }
        /// <summary>
        /// The only constructor that sets IsTagBucket from the caller; the strings are stored as
        /// passed, null included.
        /// </summary>
        public TagData(string wysiwyg, string chipNumber, bool isFormatted, bool isTagBucket)
        {
            this.Wysiwyg = wysiwyg;
            this.ChipNumber = chipNumber;
            this.IsFormatted = isFormatted;
            this.IsTagBucket = isTagBucket;
        }

        public string Wysiwyg { get; set; }
        public string ChipNumber { get; set; }
        public bool IsFormatted { get; set; }
        public bool IsTagBucket { get; set; }
    }
}
