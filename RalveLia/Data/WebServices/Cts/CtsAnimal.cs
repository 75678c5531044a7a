/*
 * Plain holder for one animal's record: eartag, birth date, breed, parentage and an on date, with
 * sex kept as an integer code and read back either as text through PhsSex or as a male flag.
 */
using ValraLin.Data;
using ValraLin.Data.Enums;
using System;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsAnimal
    {
        public CtsAnimal()
        {
            Eartag = string.Empty;
            DateOfBirth = Constants.BLANK_DATE;
            Breed = string.Empty;
            // Sex starts at -1, while the text fields start empty and the dates start at
            // Constants.BLANK_DATE.
            SexInt = -1;
            GeneticDam = string.Empty;
            SurrogateDam = string.Empty;
            Sire = string.Empty;
            OnDate = Constants.BLANK_DATE;
        }

        public string Eartag { get; set; }

        public DateTime DateOfBirth { get; set; }
        
        public string Breed { get; set; }
        
        public int SexInt { get; set; }

        public string Sex
        {
            get { return PhsSex.ToString(SexInt); }
        }

        public string GeneticDam { get; set; }

        public string SurrogateDam { get; set; }

        public string Sire { get; set; }

        public DateTime OnDate { get; set; }

        /// <summary>
        /// True only when SexInt equals PhsSex.Male, so it stays false while SexInt holds -1 or any
        /// other code.
        /// </summary>
        public bool IsMale { get { return (SexInt == PhsSex.Male); } }
    }
}
