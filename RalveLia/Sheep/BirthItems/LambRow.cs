using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.BirthItems
{
    /// <summary>
    /// Row for one newborn lamb. Tag, sex, breed, spray number, management tag and notes live on
    /// the wrapped Animal; weight, condition, died and ET flag live on the row itself.
    /// </summary>
    public class LambRow
    {
        #region Constructors
        /// <summary>
        /// Constructor with no parameters
        /// </summary>
        public LambRow()
        {
            Animal = new Animal();
            Weight = 0.0M;
            Condition = 0.0M;
            Died = false;
            IsEt = false;
        }

        /// <summary>
        /// Constructor with Awr300 Lamb 
        /// </summary>
        /// <param name="awrLink">Awr300 lamb linking</param>
        /// <param name="awrLamb">Awr300 Lamb</param>
        public LambRow(Awr300LambLinking awrLink, ValraLin.Data.Hardware.Agrident.Awr300.Lamb awrLamb)
        {
            // Animal must be created before any pass-through property is set, or the setters would
            // hit a null Animal.
            Animal = new Animal();
            Eartag = awrLamb.Eartag;
            Sex = awrLamb.Sex;
            // Breed comes from the linking record, not from the lamb reading.
            Breed = awrLink.Breed;
            Weight = awrLamb.Weight;
            SprayNumber = awrLamb.SprayNumber;
        }

        /// <summary>
        /// Constructor with Hr5 Animal 
        /// </summary>
        /// <param name="lamb">Hr5 Lamb</param>
        public LambRow(Hr5Row lamb)
        {
            // Created first so the pass-through setters below have an Animal to write to.
            Animal = new Animal();
            Eartag = lamb.Eartag;
            Sex = lamb.HrGender;
            Weight = lamb.HrWeight;
            MTag = lamb.HrManagementTag;
        }

        /// <summary>
        /// Constructor with Xrs2 Animal 
        /// </summary>
        /// <param name="lamb">Xrs2 Lamb</param>
        public LambRow(Xrs2Row lamb)
        {
            // Created first so the pass-through setters below have an Animal to write to.
            Animal = new Animal();
            Eartag = lamb.Eartag;
            Sex = lamb.Sex;
            Weight = lamb.Weight;
            Breed = lamb.Breed;
            MTag = lamb.ManagementTag;
            SprayNumber = lamb.SprayNumber;
            Notes = lamb.Notes;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Animal for this Lamb
        /// </summary>
        public Animal Animal { get; set; }

        /// <summary>
        /// Animal eartag
        /// </summary>
        public string Eartag
        { 
            get { return Animal.Eartag; }
            set { Animal.Eartag = value; }
        }

        /// <summary>
        /// Animal Management Tag
        /// </summary>
        public string MTag
        { 
            get { return Animal.ManagementTag; }
            set { Animal.ManagementTag = value; }
        }

        /// <summary>
        /// Animal Breed
        /// </summary>
        public string Breed
        { 
            get { return Animal.AnimalBreed; }
            set { Animal.AnimalBreed = value; }
        }

        /// <summary>
        /// Animal Sex
        /// </summary>
        public int Sex
        { 
            get { return Animal.AnimalSex; }
            set { Animal.AnimalSex = value; }
        }

        /// <summary>
        /// Animal Spray Number
        /// </summary>
        public string SprayNumber
        { 
            get { return Animal.SprayNumber; }
            set { Animal.SprayNumber = value; }
        }

        /// <summary>
        /// Weight of lamb in Kgs
        /// </summary>
        public decimal Weight { get; set; }

        /// <summary>
        /// Condition it lamb - score 1-5
        /// </summary>
        public decimal Condition { get; set; }

        /// <summary>
        /// Lamb died
        /// </summary>
        public bool Died { get; set; }

        /// <summary>
        /// Lamb is an et lamb
        /// </summary>
        public bool IsEt { get; set; }

        /// <summary>
        /// Notes about the animal
        /// </summary>
        public string Notes 
        { 
            get { return Animal.AnimalNotes; }
            set { Animal.AnimalNotes = value; }
        }
        #endregion
    }
}
