/*
 * Holds one parsed line from a Tagie device as flat properties: the animal's own tag, breeding and
 * weight fields, plus slots for up to four lambs. Values stay as strings except the counts, dates,
 * tag type and the animal's own weight.
 */
using System;

namespace ValraLin.Data.Hardware.Tagie
{

    public class TagieLine2
    {
        /// <summary>
        /// Only Notes starts empty; every other string property is null until it is set.
        /// </summary>
        public string Notes { get; set; } = string.Empty;

        public string Eartag { get; set; }
        public string TagColour { get; set; }
        /// <summary>
        /// Each lamb slot repeats the same five text fields, weight included, so lamb weights are
        /// not parsed into numbers here.
        /// </summary>
        public string Lamb1Eartag { get; set; }
        public string Lamb1TagColour { get; set; }
        public string Lamb1Weight { get; set; }
        public string Lamb1Sex { get; set; }
        public string Lamb1Grade { get; set; }
        public string Lamb2Eartag { get; set; }
        public string Lamb2TagColour { get; set; }
        public string Lamb2Weight { get; set; }
        public string Lamb2Sex { get; set; }
        public string Lamb2Grade { get; set; }
        public string Lamb3Eartag { get; set; }
        public string Lamb3TagColour { get; set; }
        public string Lamb3Weight { get; set; }
        public string Lamb3Sex { get; set; }
        public string Lamb3Grade { get; set; }
        public string Lamb4Eartag { get; set; }
        public string Lamb4TagColour { get; set; }
        public string Lamb4Weight { get; set; }
        public string Lamb4Sex { get; set; }
        public string Lamb4Grade { get; set; }
        public string Breed { get; set; }
        public int RamLambs { get; set; }
        public int EweLambs { get; set; }
        public int Fetus { get; set; }
        public int DeadLambs { get; set; }
        /// <summary>
        /// Unset dates default to DateTime.MinValue, not the Constants.BLANK_DATE used by the other
        /// hardware types.
        /// </summary>
        public DateTime LambDateOfBirth { get; set; }
        public DateTime DateOfBirth{ get; set; }
        public int TagType { get; set; }
        public string EweName { get; set; }
        public string AnimalSex { get; set; }
        public string Sire { get; set; }
        public string Dam { get; set; }
        public string SiredBy { get; set; }
        public string Grading { get; set; }
        public string ManagementTag { get; set; }
        public decimal Weight { get; set; }
        public string Country { get; set; }
        public string Spray { get; set; }
        public string LotNumber { get; set; }
    }
}
