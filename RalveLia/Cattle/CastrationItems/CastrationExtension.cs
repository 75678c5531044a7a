/*
 * Wraps a newly created Castration entity for one animal, passing its identifying fields straight
 * through. Weight and temperature are editable copies seeded in the constructor. Commit copies
 * them back and returns the same entity, while GetCastration returns it as it stands, without the
 * pending edits.
 */
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.CastrationItems
{
    public class CastrationExtension
    {
        #region Private

        private readonly Castration castration;
        
        #endregion

        #region Contructor
        
        public CastrationExtension(Animal animal)
        {
            // The animal is set in the initializer so that Initialise and IsMale can read from the
            // entity straight away.
            castration = new Castration {Animal = animal};

            Initialise();
        }
        
        #endregion

        #region Public Members

        public int AnimalId => castration.AnimalId;

        public string Eartag => castration.Eartag;

        public string ManagementTag => castration.ManagementTag;

        public System.DateTime DateOfBirth => castration.DateOfBirth;

        public int CattleStatus => castration.CattleStatus;

        public string Breed => castration.Breed;

        public decimal Weight { get; set; }

        public decimal Temperature { get; set; }

        #endregion

        #region Public Methods

        public bool IsMale()
        {
            // Delegates to the animal attached in the constructor rather than to any field on the
            // wrapper.
            return castration.Animal.IsMale();
        }

        #endregion

        #region Private Methods

        private void Initialise()
        {
            Weight = castration.Weight;
            Temperature = castration.Temperature;
        }

        #endregion

        #region Exit Point

        /// <summary>
        /// Return the Castration entity that has been created by the control.
        /// </summary>
        public Castration Commit()
        {
            // Only weight and temperature are written back, since this wrapper keeps no score.
            castration.Weight = Weight;
            castration.Temperature = Temperature;

            return castration;
        }
        
        /// <summary>
        /// Return the Castration entity that has been created by the control.
        /// </summary>
        public Castration GetCastration()
        {
            // Returns the entity without copying the working values, so uncommitted edits are not
            // included.
            return castration;
        }
        
        #endregion

    }
}
