/*
 * Holds one animal's details as ReadXml builds them from a service reply: passport version, birth,
 * breed, sex, dam and status, whether the tag was found, and its movements as on and off pairs.
 */
using System;
using System.Collections.Generic;
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsAnimalDetails
    {
        public int PassportVersion { get; set; }

        public string Eartag { get; set; } = string.Empty;

        public DateTime BirthDate { get; set; } = Constants.BLANK_DATE;

        public string Breed { get; set; } = string.Empty;

        public string BreedDescription { get; set; } = string.Empty;
        
        public string Sex { get; set; } = string.Empty;

        public string GeneticDam { get; set; } = string.Empty;

        public int AnimalStatus { get; set; } = -1;

        public string AnimalStatusDescription { get; set; } = string.Empty;

        /// <summary>
        /// Starts true; ReadXml sets it false only when the result holds an AnimalNotFound element,
        /// which leaves the other fields at their defaults.
        /// </summary>
        public bool Found { get; set; } = true;

        /// <summary>
        /// Each tuple is (on movement, off movement), and either item may be null when that side is
        /// absent from the reply.
        /// </summary>
        public List<Tuple<CtsMovementHistory, CtsMovementHistory>> Movements { get; set; } = new List<Tuple<CtsMovementHistory, CtsMovementHistory>>();
    }
}
