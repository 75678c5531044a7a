/*
 * Holds the result of comparing farm cattle records (Animal, the Fm side) with CTS records
 * (CtsAnimal). The results are grouped into lists of pairs, plus the records found on only one
 * side and the items CTS queried. Each nested pair class keeps references to both records and
 * shows their fields side by side. The setters write through to the shared Animal or CtsAnimal, so
 * editing a row changes the original object. Every list starts empty rather than null.
 */
using System;
using System.Collections.Generic;
using RalveLia.Data.Cattle;
using ValraLin.Data.Enums;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsCrossCheck
    {
        public CtsCrossCheck()
        {
        }

        /// <summary>
        /// Pairs whose breed, sex and birth date are shown together through Difference. Difference
        /// itself does no comparing; it only exposes both sides.
        /// </summary>
        public List<Difference> Core { get; set; } = new List<Difference>();

        /// <summary>
        /// The three parent lists share the Parent type, which exposes all three parent fields, so
        /// the list a pair sits in is the only sign of which parent field is in question.
        /// </summary>
        public List<Parent> Sires { get; set; } = new List<Parent>();

        public List<Parent> GeneticDams { get; set; } = new List<Parent>();

        public List<Parent> EtSurrogateDams { get; set; } = new List<Parent>();

        public List<EartagFormat> Eartags { get; set; } = new List<EartagFormat>();

        /// <summary>
        /// Records present on only one side have no partner, so they are stored as bare Animal or
        /// CtsAnimal objects.
        /// </summary>
        public List<Animal> FmOnly { get; set; } = new List<Animal>();

        public List<CtsAnimal> CtsOnly { get; set; } = new List<CtsAnimal>();

        public List<CtsAnimal> QueriedAnimals { get; set; } = new List<CtsAnimal>();

        public List<CtsMovement> QueriedMovements { get; set; } = new List<CtsMovement>();

        /// <summary>
        /// Wraps one farm/CTS pair. Both references must be non-null, because every property
        /// dereferences Fm or Cts without a check.
        /// </summary>
        public class Difference
        {
            public Difference(Animal fm, CtsAnimal cts)
            {
                Fm = fm;
                Cts = cts;
            }

            public Animal Fm { get; set; }

            public CtsAnimal Cts { get; set; }

            /// <summary>
            /// The eartag comes from the farm record only, and setting it changes the farm animal,
            /// not the CTS one.
            /// </summary>
            public string Eartag
            {
                get { return Fm.Eartag; }
                set { Fm.Eartag = value; }
            }

            public string FmBreed
            {
                get { return Fm.Breed; }
                set { Fm.Breed = value; }
            }

            /// <summary>
            /// Anything IsMale rejects, including an unset sex, shows as Female.
            /// </summary>
            public string FmSex
            {
                get
                {
                    if (Fm.IsMale()) return "Male";
                    return "Female";
                }
            }

            public DateTime FmDateOfBirth
            {
                get { return Fm.DateOfBirth; }
                set { Fm.DateOfBirth = value; }
            }

            public string CtsBreed
            {
                get { return Cts.Breed; }
                set { Cts.Breed = value; }
            }

            public string CtsSex
            {
                // CTS keeps sex as the integer SexInt and PhsSex.ToString renders it as text, so
                // there is no setter.
                get { return PhsSex.ToString(Cts.SexInt); }
            }

            public DateTime CtsDateOfBirth
            {
                get { return Cts.DateOfBirth; }
                set { Cts.DateOfBirth = value; }
            }
        }

        /// <summary>
        /// Pairs whose tags are compared as raw strings, so both spellings can be shown and either
        /// one corrected in place.
        /// </summary>
        public class EartagFormat
        {
            public EartagFormat(Animal fm, CtsAnimal cts)
            {
                Fm = fm;
                Cts = cts;
            }

            public Animal Fm { get; set; }

            public CtsAnimal Cts { get; set; }

            public string FmEartag
            {
                get { return Fm.Eartag; }
                set { Fm.Eartag = value; }
            }

            public string CtsEartag
            {
                get { return Cts.Eartag; }
                set { Cts.Eartag = value; }
            }
        }

        public class Parent
        {
            public Parent(Animal fm, CtsAnimal cts)
            {
                Fm = fm;
                Cts = cts;
            }

            public Animal Fm { get; set; }

            public CtsAnimal Cts { get; set; }

            public string Eartag
            {
                get { return Fm.Eartag; }
                set { Fm.Eartag = value; }
            }

            public string FmSire
            {
                get { return Fm.Sire; }
                set { Fm.Sire = value; }
            }

            public string FmGeneticDam
            {
                get { return Fm.GeneticDam; }
                set { Fm.GeneticDam = value; }
            }

            public string FmEtSurrogateDam
            {
                get { return Fm.EtSurrogateDam; }
                set { Fm.EtSurrogateDam = value; }
            }

            public string CtsSire
            {
                get { return Cts.Sire; }
                set { Cts.Sire = value; }
            }

            public string CtsGeneticDam
            {
                get { return Cts.GeneticDam; }
                set { Cts.GeneticDam = value; }
            }

            public string CtsEtSurrogateDam
            {
                // Maps to CtsAnimal.SurrogateDam, whose name differs from the farm side's
                // EtSurrogateDam.
                get { return Cts.SurrogateDam; }
                set { Cts.SurrogateDam = value; }
            }
        }
    }
}
