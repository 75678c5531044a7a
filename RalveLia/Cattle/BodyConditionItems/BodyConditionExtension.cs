/*
 * Wraps a newly created BodyCondition entity for one animal. Its identifying fields are read-only
 * pass-throughs, while score, weight and temperature are editable copies on the wrapper. The
 * constructor seeds those copies from the entity, and edits stay on the wrapper until Commit
 * writes them back onto the same entity instance it returns.
 */
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.BodyConditionItems
{
    public class BodyConditionExtension
    {
        #region Private

        /// <summary>
        /// Created once in the constructor and never replaced, so both exit points hand back this
        /// same instance.
        /// </summary>
        private readonly BodyCondition bodyCondition;
        
        #endregion

        #region Contructor
        
        public BodyConditionExtension(Animal animal)
        {
            // The animal is attached through the object initializer before Initialise runs, so the
            // entity already exists when its values are read into the copies.
            bodyCondition = new BodyCondition {Animal = animal};

            Initialise();
        }
        
        #endregion

        #region Public Members

        public int AnimalId => bodyCondition.AnimalId;

        public string Eartag => bodyCondition.Eartag;

        public string ManagementTag => bodyCondition.ManagementTag;

        public System.DateTime DateOfBirth => bodyCondition.DateOfBirth;

        public int CattleStatus => bodyCondition.CattleStatus;

        public string Breed => bodyCondition.Breed;

        /// <summary>
        /// Working copy; a change here reaches the entity only when Commit is called.
        /// </summary>
        public decimal Score { get; set; }

        public decimal Weight { get; set; }

        public decimal Temperature { get; set; }

        /// <summary>
        /// Fixed string labels running from 1 to 5 in half steps, kept separate from the decimal
        /// Score.
        /// </summary>
        public string One => "1";
        public string OneHalf => "1.5";
        public string Two => "2";
        public string TwoHalf => "2.5";
        public string Three => "3";
        public string ThreeHalf => "3.5";
        public string Four => "4";
        public string FourHalf => "4.5";
        public string Five => "5";
        #endregion

        #region Private Methods

        private void Initialise()
        {
            Score = bodyCondition.Score;
            Weight = bodyCondition.Weight;
            Temperature = bodyCondition.Temperature;
        }

        #endregion

        #region Exit Point

        /// <summary>
        /// Return the Body Condition entity that has been created by the control.
        /// </summary>
        public BodyCondition Commit()
        {
            // Copies all three working values onto the entity, overwriting whatever it held.
            bodyCondition.Score = Score;
            bodyCondition.Weight = Weight;
            bodyCondition.Temperature = Temperature;

            return bodyCondition;
        }
        
        /// <summary>
        /// Return the Body Condition entity that has been created by the control.
        /// </summary>
        public BodyCondition GetBodyCondition()
        {
            // Returns the entity without copying Score, Weight or Temperature, so edits made on
            // the wrapper appear only if Commit ran first.
            return bodyCondition;
        }
        
        #endregion

    }
}
