/*
 * Wraps a Movement as an editable buffer for an animal being brought on. Either constructor
 * creates the Movement, and Initialise copies the fields of its Animal into settable properties.
 * Callers then edit those properties, and Commit writes them back onto movement.Animal and returns
 * that same Movement. GetMovement returns the Movement without writing any edits back. BvdNumber,
 * Weight and Temperature are not read by Initialise or written by Commit.
 */
using System;
using System.Drawing;

using RalveLia.Data.Cattle;

using ValraLin.Data;
using ValraLin.Data.Eartag;

namespace RalveLia.Cattle.MovementItems.On
{
    public class MovementOnExtension
    {
        #region Variables
        /// <summary>
        /// Shared state for the whole class. Initialise reads from movement.Animal, Commit writes
        /// to it, and AnimalId and Eartag read the Movement directly.
        /// </summary>
        readonly Movement movement;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for a first-time purchase.  It takes the eartag of the new animal.
        /// </summary>
        public MovementOnExtension(string eartag)
        {
            movement = new Movement { Eartag = eartag };

            // False marks a first-time purchase. The setter stays public, so callers can change
            // the flag after construction.
            RePurchase = false;

            // Must run after movement is assigned, because Initialise reads every field from
            // movement.Animal.
            Initialise();
        }

        /// <summary>
        /// Constructor for an animal that has been previously purchased or brought on
        /// </summary>
        public MovementOnExtension(Animal animal)
        {
            movement = new Movement { Animal = animal };

            // True marks an animal that has been brought on before, built from its existing Animal
            // record.
            RePurchase = true;

            Initialise();
        }
        #endregion

        #region Public Properties
        public bool RePurchase { get; set; }

        public string BvdNumber { get; set; }
        #endregion

        #region Overloaded Properties
        /// <summary>
        /// AnimalId and Eartag are not buffered. They always read the Movement's current values,
        /// and Commit does not touch them.
        /// </summary>
        public int AnimalId => movement.AnimalId;

        public string Eartag => movement.Eartag;

        /// <summary>
        /// Null means no date of birth. It maps to Constants.BLANK_DATE both when read in and when
        /// committed.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }

        public int CattleStatus { get; set; }

        #region Bred
        public string Breed { get; set; }

        public string Sire { get; set; }

        public string GeneticDam { get; set; }

        public string EtSurrogateDam { get; set; }

        public string ManagementTag { get; set; }

        public Color ManagementTagColour { get; set; }

        public int ManagementGroup { get; set; }

        public int ManagementPen { get; set; }

        public string EtRef { get; set; }
        #endregion

        #region Pedigree
        public string PedigreePrefix { get; set; }

        public string PedigreeName { get; set; }

        public string PedigreeRegister { get; set; }

        public string PedigreeGrade { get; set; }

        public string PedigreeNumber { get; set; }

        public decimal PedigreePercentage { get; set; }
        #endregion

        #region Additional Animal Data
        public bool Ai { get; set; }

        public DateTime AiDate { get; set; }

        public string AiRef { get; set; }

        public string Colour { get; set; }

        public int Polled { get; set; }

        public string Herd { get; set; }

        public string AnimalNotes { get; set; }

        public int AssuranceScheme { get; set; }

        public int CalvingEase { get; set; }

        public int CountryOfOrigin { get; set; }

        public int ProductionType { get; set; }
        #endregion

        public decimal Weight { get; set; }

        public decimal Temperature { get; set; }

        #region Initialisation methods
        /// <summary>
        /// Copies each buffered field from movement.Animal, so an edit session starts from the
        /// animal's stored values rather than defaults.
        /// </summary>
        void Initialise()
        {
            // The BLANK_DATE sentinel becomes null so callers see no date. If Animal.DateOfBirth
            // equals BLANK_DATE, DateOfBirth is null; any other date is wrapped as a DateTime?.
            DateOfBirth = movement.Animal.DateOfBirth == Constants.BLANK_DATE ? null : movement.Animal.DateOfBirth as DateTime?;
            CattleStatus = movement.Animal.CattleStatus;

            Breed = movement.Animal.Breed;

            Sire = movement.Animal.Sire;
            GeneticDam = movement.Animal.GeneticDam;
            EtSurrogateDam = movement.Animal.EtSurrogateDam;
            ManagementTag = movement.Animal.ManagementTag;
            ManagementTagColour = movement.Animal.ManagementTagColour;
            ManagementGroup = movement.Animal.ManagementGroup;
            ManagementPen = movement.Animal.ManagementPen;
            EtRef = movement.Animal.EtRef;

            PedigreePrefix = movement.Animal.PedigreePrefix;
            PedigreeName = movement.Animal.PedigreeName;
            PedigreeRegister = movement.Animal.PedigreeRegister;
            PedigreeGrade = movement.Animal.PedigreeGrade;
            PedigreeNumber = movement.Animal.PedigreeNumber;
            PedigreePercentage = movement.Animal.PedigreePercentage;

            Ai = movement.Animal.Ai;
            AiDate = movement.Animal.AiDate;
            AiRef = movement.Animal.AiRef;
            Colour = movement.Animal.Colour;
            Polled = movement.Animal.Polled;
            Herd = movement.Animal.Herd;
            AnimalNotes = movement.Animal.AnimalNotes;
            AssuranceScheme = movement.Animal.AssuranceScheme;
            CalvingEase = movement.Animal.CalvingEase;
            CountryOfOrigin = movement.Animal.CountryOfOrigin;
            ProductionType = movement.Animal.ProductionType;
        }
        #endregion 
        #endregion

        #region Public Methods
        /// <summary>
        /// Overwrites every buffered field on movement.Animal with the current property values,
        /// even unchanged ones. The returned Movement is the same instance that GetMovement
        /// returns.
        /// </summary>
        public Movement Commit()
        {
            // Reverses the mapping in Initialise. A null DateOfBirth is stored as
            // Constants.BLANK_DATE.
            movement.Animal.DateOfBirth = DateOfBirth ?? Constants.BLANK_DATE;
            movement.Animal.CattleStatus = CattleStatus;

            movement.Animal.Breed = Breed;

            // The three parent tags are upper-cased, parsed, and stored in their Wysiwyg form.
            // Sire, GeneticDam and EtSurrogateDam must be non-null here, or ToUpper throws.
            movement.Animal.Sire = TagParser.ParseTag(Sire.ToUpper()).Wysiwyg;
            movement.Animal.GeneticDam = TagParser.ParseTag(GeneticDam.ToUpper()).Wysiwyg;
            movement.Animal.EtSurrogateDam = TagParser.ParseTag(EtSurrogateDam.ToUpper()).Wysiwyg;
            // Unlike the parent tags, the management tag is stored exactly as entered, without
            // parsing or upper-casing.
            movement.Animal.ManagementTag = ManagementTag;
            movement.Animal.ManagementTagColour = ManagementTagColour;
            movement.Animal.ManagementGroup = ManagementGroup;
            movement.Animal.ManagementPen = ManagementPen;
            movement.Animal.EtRef = EtRef;

            movement.Animal.PedigreePrefix = PedigreePrefix;
            movement.Animal.PedigreeName = PedigreeName;
            movement.Animal.PedigreeRegister = PedigreeRegister;
            movement.Animal.PedigreeGrade = PedigreeGrade;
            movement.Animal.PedigreeNumber = PedigreeNumber;
            movement.Animal.PedigreePercentage = PedigreePercentage;

            movement.Animal.Ai = Ai;
            movement.Animal.AiDate = AiDate;
            movement.Animal.AiRef = AiRef;
            movement.Animal.Colour = Colour;
            movement.Animal.Polled = Polled;
            movement.Animal.Herd = Herd;
            movement.Animal.AnimalNotes = AnimalNotes;
            movement.Animal.AssuranceScheme = AssuranceScheme;
            movement.Animal.CalvingEase = CalvingEase;
            movement.Animal.CountryOfOrigin = CountryOfOrigin;
            movement.Animal.ProductionType = ProductionType;

            return movement;
        }

        /// <summary>
        /// Returns the Movement as it stands. Property edits made since construction reach it only
        /// after Commit.
        /// </summary>
        public Movement GetMovement()
        {
            return movement;
        }
        #endregion
    }
}
