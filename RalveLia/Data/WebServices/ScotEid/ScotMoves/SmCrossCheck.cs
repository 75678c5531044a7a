/*
 * Holds the results of comparing herd animals (Animal) with ScotMoves animal records
 * (SMAnimal_Structure). SmCrossCheck gathers one list per kind of finding: animals found on only
 * one side, and pairs that disagree on holding, breed, sex, birth date or parentage. Each pair
 * object keeps both records and exposes matching Fm and Sm properties that are read live from
 * them, so later edits to either record show up in the report.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.ScotEid.Api;
using System;
using System.Collections.Generic;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves
{
    public class SmCrossCheckSiteMismatch
    {
        /// <summary>
        /// The herd holding number is kept raw and only formatted with '/' separators when it is
        /// read.
        /// </summary>
        public SmCrossCheckSiteMismatch(Animal ralveLia, SMAnimal_Structure scotMoves, string ralveLiaHoldingNumber)
        {
            RalveLiaAnimal = ralveLia;
            ScotMovesAnimal = scotMoves;

            fmHoldingNumber = ralveLiaHoldingNumber;
        }

        public Animal RalveLiaAnimal { get; set; }
        public SMAnimal_Structure ScotMovesAnimal { get; set; }

        /// <summary>
        /// The eartag always comes from the herd animal, so reading it throws if RalveLiaAnimal is
        /// null.
        /// </summary>
        public string Eartag => RalveLiaAnimal.Eartag;

        /// <summary>
        /// The raw number is formatted on every read and never cached.
        /// </summary>
        public string FmHoldingNumber => ValraLin.Data.HoldingNumber.Format(fmHoldingNumber, '/');
        /// <summary>
        /// The ScotMoves holding is returned exactly as stored, with no formatting applied.
        /// </summary>
        public string SmHoldingNumber => ScotMovesAnimal.CurrentCPH;

        private readonly string fmHoldingNumber;
    }

    public class SmCrossCheckDifference
    {
        public SmCrossCheckDifference(Animal ralveLia, SMAnimal_Structure scotMoves)
        {
            RalveLiaAnimal = ralveLia;
            ScotMovesAnimal = scotMoves;
        }

        public Animal RalveLiaAnimal { get; set; }
        public SMAnimal_Structure ScotMovesAnimal { get; set; }

        /// <summary>
        /// As with the site mismatch, the eartag is read from the herd side only.
        /// </summary>
        public string Eartag => RalveLiaAnimal.Eartag;

        public string FmBreed => RalveLiaAnimal.Breed;
        /// <summary>
        /// Anything the herd status does not count as male is reported as female.
        /// </summary>
        public int FmSex => (CattleStatus.IsMale(RalveLiaAnimal.CattleStatus) ? ValraLin.Data.Enums.CyvirenSex.Male : ValraLin.Data.Enums.CyvirenSex.Female);
        /// <summary>
        /// Both birth dates are plain DateTime values taken straight from their records.
        /// </summary>
        public DateTime FmBirthDate => RalveLiaAnimal.DateOfBirth;

        public string SmBreed => ScotMovesAnimal.BreedCode;
        /// <summary>
        /// Only the exact text "Male" maps to male; any other value, null included, maps to female.
        /// </summary>
        public int SmSex => ScotMovesAnimal.Sex == "Male" ? ValraLin.Data.Enums.CyvirenSex.Male : ValraLin.Data.Enums.CyvirenSex.Female;
        public DateTime SmBirthDate => ScotMovesAnimal.DOB;
    }

    public class SmCrossCheckParent
    {
        public SmCrossCheckParent(Animal ralveLia, SMAnimal_Structure scotMoves)
        {
            RalveLiaAnimal = ralveLia;
            ScotMovesAnimal = scotMoves;
        }

        public Animal RalveLiaAnimal { get; set; }
        public SMAnimal_Structure ScotMovesAnimal { get; set; }

        /// <summary>
        /// The eartag is taken from the herd animal, not from the ScotMoves record.
        /// </summary>
        public string Eartag => RalveLiaAnimal.Eartag;

        public string FmSire => RalveLiaAnimal.Sire;
        public string FmGeneticDam => RalveLiaAnimal.GeneticDam;
        public string FmEtSurrogateDam => RalveLiaAnimal.EtSurrogateDam;

        /// <summary>
        /// Each Sm parent value lines up with the Fm property of the same name.
        /// </summary>
        public string SmSire => ScotMovesAnimal.SireID;
        public string SmGeneticDam => ScotMovesAnimal.GeneticDamID;
        /// <summary>
        /// The surrogate dam on the ScotMoves side is read from DamID.
        /// </summary>
        public string SmEtSurrogateDam => ScotMovesAnimal.DamID;
    }

    public class SmCrossCheck
    {
        /// <summary>
        /// Animals held only in the herd records, with no ScotMoves counterpart to pair them with.
        /// </summary>
        public List<Animal> RalveLiaOnly { get; set; }
        /// <summary>
        /// ScotMoves records that have no matching herd animal.
        /// </summary>
        public List<SMAnimal_Structure> ScotMovesOnly { get; set; }
        /// <summary>
        /// Unlike the other difference lists, these entries also carry the herd holding number.
        /// </summary>
        public List<SmCrossCheckSiteMismatch> LocationDifferences { get; set; }
        /// <summary>
        /// Breed, sex and birth date findings share one pair type, so a single entry exposes all
        /// three fields.
        /// </summary>
        public List<SmCrossCheckDifference> BreedDifferences { get; set; }
        public List<SmCrossCheckDifference> SexDifferences { get; set; }
        public List<SmCrossCheckDifference> BirthDateDifferences { get; set; }
        /// <summary>
        /// The three parent lists also share one pair type.
        /// </summary>
        public List<SmCrossCheckParent> SireDifferences { get; set; }
        public List<SmCrossCheckParent> GeneticDamDifferences { get; set; }
        public List<SmCrossCheckParent> EtSurrogateDamDifferences { get; set; }

        /// <summary>
        /// Every list starts empty so callers can add to it without null checks.
        /// </summary>
        public SmCrossCheck()
        {
            // Each list is a separate instance, so adding to one never changes another.
            RalveLiaOnly = new List<Animal>();
            ScotMovesOnly = new List<SMAnimal_Structure>();
            LocationDifferences = new List<SmCrossCheckSiteMismatch>();
            BreedDifferences = new List<SmCrossCheckDifference>();
            SexDifferences = new List<SmCrossCheckDifference>();
            BirthDateDifferences = new List<SmCrossCheckDifference>();
            SireDifferences = new List<SmCrossCheckParent>();
            GeneticDamDifferences = new List<SmCrossCheckParent>();
            EtSurrogateDamDifferences = new List<SmCrossCheckParent>();
        }
    }
}
