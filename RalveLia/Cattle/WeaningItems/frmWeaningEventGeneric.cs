using RalveLia.Cattle.EventItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Interfaces;
using ValraLin;
using ValraLin.Data;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.WeaningItems
{
    /// <summary>
    /// Generic form for editing weaning event properties.
    /// </summary>
    public class frmWeaningEventGeneric : frmEventBase<Weaning, WeaningFactory>
    {
        /// <summary>
        /// Constructor for generic form.
        /// </summary>
        public frmWeaningEventGeneric()
        {
        }
    }

    /// <summary>
    /// temp Class for Weaning and give ability to weaning.
    /// </summary>
    public class WeaningExtension
    {
        /// <summary>
        /// Readonly, so Commit and GetWeaning always hand back this same instance, and callers
        /// share it.
        /// </summary>
        private readonly Weaning weaning;
        
        /// <summary>
        /// Constructor with animal input
        /// </summary>
        /// <param name="animal"></param>
        public WeaningExtension(Animal animal)
        {
            // The animal is set in the initialiser, so the record is complete before Initialise
            // reads it; each helper always starts from a new weaning record, not an existing one.
            this.weaning = new Weaning() { Animal = animal };
            Initialise();
        }

        /// <summary>
        /// Copy from AnimalBase
        /// </summary>
        public int AnimalId
        {
            get
            {
                // The animal details are read through the AnimalBase view of the record and are
                // read-only here, unlike Weight and Temperature.
                return ((AnimalBase)weaning).AnimalId;
            }
        }

        /// <summary>
        /// Copy from AnimalBase
        /// </summary>
        public string Eartag
        {
            get
            {
                return ((AnimalBase)weaning).Eartag;
            }
        }

        /// <summary>
        /// Copy from AnimalBase
        /// </summary>
        public string ManagementTag
        {
            get
            {
                return ((AnimalBase)weaning).ManagementTag;
            }
        }

        /// <summary>
        /// Copy from AnimalBase
        /// </summary>
        public DateTime DateOfBirth
        {
            get
            {
                return ((AnimalBase)weaning).DateOfBirth;
            }
        }

        /// <summary>
        /// Copy from AnimalBase
        /// </summary>
        public int CattleStatus
        {
            get
            {
                return ((AnimalBase)weaning).CattleStatus;
            }
        }

        /// <summary>
        /// Copy from AnimalBase
        /// </summary>
        public string Breed
        {
            get
            {
                return ((AnimalBase)weaning).Breed;
            }
        }

        /// <summary>
        /// Weight of the animal recorded at weaning.
        /// </summary>
        public decimal Weight { get; set; }

        /// <summary>
        /// Temperature of the animal recorded at weaning.
        /// </summary>
        public decimal Temperature { get; set; }

        private void Initialise()
        {
            // Seeds the editable values from the record, so calling Commit with no edits writes
            // back the values that were already there.
            Weight = weaning.Weight;
            Temperature = weaning.Temperature;
        }

        /// <summary>
        /// Writes the weight and temperature back to the weaning event.
        /// </summary>
        /// <returns></returns>
        public Weaning Commit()
        {
            // Weight and Temperature edits live only in this helper until this point; the record
            // stays unchanged before Commit.
            weaning.Weight = Weight;
            weaning.Temperature = Temperature;
            
            return weaning;
        }

        /// <summary>
        /// Returns the underlying weaning event.
        /// </summary>
        /// <returns></returns>
        public Weaning GetWeaning()
        {
            // Pending Weight and Temperature edits are not applied here; call Commit first if the
            // record must reflect them.
            return weaning;
        }
    }
}
