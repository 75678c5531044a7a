/*
 * Holds one Tag-ie record: an animal's eartag, up to six batch names with matching indexes, four
 * dated weights, status flags, lamb counts and notes.
 */
using System;

namespace ValraLin.Data.Hardware.Tagie
{
    public class TagieLine4
    {
        /// <summary>
        /// Starts at -1 rather than 0, so an unset record number stays apart from record 0.
        /// </summary>
        public int RecordNumber { get; set; } = -1;
        /// <summary>
        /// Unlike Notes and PdResult, these strings start as null, so check them before calling
        /// string methods.
        /// </summary>
        public string Eartag { get; set; }
        public string Batch1Name { get; set; }
        public string Batch2Name { get; set; }
        public string Batch3Name { get; set; }
        public string Batch4Name { get; set; }
        public string Batch5Name { get; set; }
        public string Batch6Name { get; set; }
        public decimal Weight1 { get; set; }
        /// <summary>
        /// The dates have no initializer, so they start at DateTime.MinValue, whereas the AWR300
        /// records start at Constants.BLANK_DATE.
        /// </summary>
        public DateTime Weight1Date { get; set; }
        public decimal Weight2 { get; set; }
        public DateTime Weight2Date { get; set; }
        public decimal Weight3 { get; set; }
        public DateTime Weight3Date { get; set; }
        public decimal Weight4 { get; set; }
        public DateTime Weight4Date { get; set; }
        public string CountryCode { get; set; }
        public string SpeciesCode { get; set; }
        public string Retag { get; set; }
        public DateTime Timestamp { get; set; }
        public string TagType { get; set; }
        public string Notes { get; set; } = string.Empty;
        public string PdResult { get; set; } = string.Empty;
        public bool Cull { get; set; }
        public bool Dead { get; set; }
        public bool Shed { get; set; }
        public bool Alert { get; set; }
        public int FetusCount { get; set; }
        public int EweLambs { get; set; }
        public int RamLambs { get; set; }
        /// <summary>
        /// Each BatchNIndex pairs with the BatchNName of the same number.
        /// </summary>
        public int Batch1Index { get; set; }
        public int Batch2Index { get; set; }
        public int Batch3Index { get; set; }
        public int Batch4Index { get; set; }
        public int Batch5Index { get; set; }
        public int Batch6Index { get; set; }
    }
}
