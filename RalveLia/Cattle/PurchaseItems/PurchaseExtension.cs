/*
 * Wraps a Purchase as a set of editable animal and purchase values. Each constructor loads the
 * Purchase and its Animal into the properties through Initialise; callers edit the properties, and
 * Commit writes them back into the same Purchase instance and returns it. Price, Weight and
 * PricePerKg are linked: setting Price or Weight recomputes the per-kilo rate, and setting
 * PricePerKg recomputes Price, all rounded to two places. Edits stay in the properties until
 * Commit is called, and GetPurchase returns the wrapped Purchase without applying them.
 */
using System;
using System.Drawing;
using RalveLia.Data.Cattle;
using ValraLin.Data;

namespace RalveLia.Cattle.PurchaseItems
{
    /// <summary>
    /// Exists to handle Purchase.Price/Weight and animal data.
    /// </summary>
    public class PurchaseExtension
    {
        /// <summary>
        /// Backing fields for the three linked money values. They are written only through the
        /// properties or the Calc methods, so each stays consistent with the others.
        /// </summary>
        private decimal price;
        private decimal weight;
        private decimal pricePerKg;
        /// <summary>
        /// The one Purchase that Initialise reads from and Commit writes to; Commit returns this
        /// same instance rather than a new one.
        /// </summary>
        private readonly Purchase purchase;

        #region Ctor

        /// <summary>
        /// Ctor for new purchase of an animal that does not exist yet.
        /// </summary>
        /// <param name="eartag"></param>
        public PurchaseExtension(string eartag)
        {
            this.purchase = new Purchase { Eartag = eartag };
            // Only this constructor marks the purchase as new; the other two set RePurchase to
            // true.
            this.RePurchase = false;
            this.Initialise();
        }

        /// <summary>
        /// Ctor for purchase of an existing animal.
        /// </summary>
        /// <param name="animal"></param>
        public PurchaseExtension(Animal animal)
        {
            this.purchase = new Purchase { Animal = animal };
            this.RePurchase = true;
            this.Initialise();
        }

        /// <summary>
        /// Ctor for when we have a Purchase (ex CattleContact form).
        /// </summary>
        /// <param name="purchase"></param>
        public PurchaseExtension(Purchase purchase)
        {
            this.purchase = purchase;
            this.RePurchase = true;
            this.Initialise();
            this.CalcPricePerKg();
        }

        #endregion

        #region Properties

        /// <summary>
        /// True for the Animal and Purchase constructors and false when starting from an eartag
        /// only; it cannot change after construction.
        /// </summary>
        public bool RePurchase { get; }

        public DateTime? TbTestDate { get; set; }

        public string SireName { get; set; }

        // Animal
        public int AnimalId => this.purchase.AnimalId;
        public string Eartag => this.purchase.Eartag;
        public string EartagNumber => this.purchase.EartagNumberNoCheckDigit;
        /// <summary>
        /// Null here stands for Constants.BLANK_DATE on the Animal; Initialise and Commit convert
        /// between the two.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public int CattleStatus { get; set; }
        public string Breed { get; set; }
        public string Sire { get; set; }
        public string GeneticDam { get; set; }
        public string EtSurrogateDam { get; set; }
        public string ManagementTag { get; set; }
        public Color ManagementTagColour { get; set; }
        public int ManagementGroup { get; set; }
        public int ManagementPen { get; set; }
        public string EtRef { get; set; }
        public string PedigreePrefix { get; set; }
        public string PedigreeName { get; set; }
        public string PedigreeRegister { get; set; }
        public string PedigreeGrade { get; set; }
        public string PedigreeNumber { get; set; }
        public decimal PedigreePercentage { get; set; }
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

        // Purchase
        public int PreviousOwner { get; set; }
        public decimal Temperature { get; set; }

        /// <summary>
        /// Setting Price recomputes PricePerKg from the current Weight and leaves Weight unchanged.
        /// </summary>
        public decimal Price
        {
            get => this.price;
            set
            {
                this.price = value;
                this.CalcPricePerKg();
            }
        }

        public decimal Weight
        {
            get => this.weight;
            set
            {
                this.weight = value;
                this.CalcPricePerKg();
            }
        }

        /// <summary>
        /// Setting the rate keeps Weight and recomputes Price as Weight times rate, for example
        /// weight 450 and rate 2.50 give price 1125.00. With a weight of zero, the price becomes
        /// zero.
        /// </summary>
        public decimal PricePerKg
        {
            get => this.pricePerKg;
            set
            {
                this.pricePerKg = value;
                this.CalcPrice();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Divides price by weight and rounds to two places with midpoints away from zero, for
        /// example 1000 / 450 = 2.2222 gives 2.22. A weight of zero yields zero instead of a
        /// DivideByZeroException.
        /// </summary>
        private void CalcPricePerKg()
        {
            this.pricePerKg = this.weight == decimal.Zero ? decimal.Zero : Math.Round(this.price / this.weight, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Works the reverse of CalcPricePerKg and rounds the same way. Because the rate is
        /// rounded, going from price to rate and back may not return the starting price: 1000 at
        /// 450 kg gives 2.22, and 2.22 times 450 is 999.00.
        /// </summary>
        private void CalcPrice()
        {
            this.price = Math.Round(this.weight * this.pricePerKg, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Copies every Animal field and the Purchase fields into the properties. Price is set
        /// before Weight, so the first recomputed rate uses the old weight. The Weight setter and
        /// the final CalcPricePerKg then bring the rate into line with the loaded pair.
        /// </summary>
        private void Initialise()
        {
            this.DateOfBirth = this.purchase.Animal.DateOfBirth == Constants.BLANK_DATE ? null : (DateTime?)this.purchase.Animal.DateOfBirth;
            this.CattleStatus = this.purchase.Animal.CattleStatus;
            this.Breed = this.purchase.Animal.Breed;
            this.Sire = this.purchase.Animal.Sire;
            this.GeneticDam = this.purchase.Animal.GeneticDam;
            this.EtSurrogateDam = this.purchase.Animal.EtSurrogateDam;
            this.ManagementTag = this.purchase.Animal.ManagementTag;
            this.ManagementTagColour = this.purchase.Animal.ManagementTagColour;
            this.ManagementGroup = this.purchase.Animal.ManagementGroup;
            this.ManagementPen = this.purchase.Animal.ManagementPen;
            this.EtRef = this.purchase.Animal.EtRef;
            this.PedigreePrefix = this.purchase.Animal.PedigreePrefix;
            this.PedigreeName = this.purchase.Animal.PedigreeName;
            this.PedigreeRegister = this.purchase.Animal.PedigreeRegister;
            this.PedigreeGrade = this.purchase.Animal.PedigreeGrade;
            this.PedigreeNumber = this.purchase.Animal.PedigreeNumber;
            this.PedigreePercentage = this.purchase.Animal.PedigreePercentage;
            this.Ai = this.purchase.Animal.Ai;
            this.AiDate = this.purchase.Animal.AiDate;
            this.AiRef = this.purchase.Animal.AiRef;
            this.Colour = this.purchase.Animal.Colour;
            this.Polled = this.purchase.Animal.Polled;
            this.Herd = this.purchase.Animal.Herd;
            this.AnimalNotes = this.purchase.Animal.AnimalNotes;
            this.AssuranceScheme = this.purchase.Animal.AssuranceScheme;
            this.CalvingEase = this.purchase.Animal.CalvingEase;
            this.CountryOfOrigin = this.purchase.Animal.CountryOfOrigin;
            this.ProductionType = this.purchase.Animal.ProductionType;
            this.PreviousOwner = this.purchase.PreviousOwner;
            this.Temperature = this.purchase.Temperature;
            this.Price = this.purchase.Price;
            this.Weight = this.purchase.Weight;
            this.CalcPricePerKg();
        }

        /// <summary>
        /// Ok so users can change animal details and we need to reflect that. Move the passed data back into the Purchase object.
        /// </summary>
        public Purchase Commit()
        {
            // Writes each property back onto the wrapped Purchase and its Animal, mapping a null
            // DateOfBirth to Constants.BLANK_DATE. Only Price and Weight are stored; the rate is
            // not.
            this.purchase.Animal.DateOfBirth = this.DateOfBirth ?? Constants.BLANK_DATE;
            this.purchase.Animal.CattleStatus = this.CattleStatus;
            this.purchase.Animal.Breed = this.Breed;
            // Sire and both dam values are uppercased and passed through TagParser.ParseTag, and
            // its Wysiwyg form is stored. Each must be non-null here, because ToUpper on null
            // throws NullReferenceException.
            this.purchase.Animal.Sire = ValraLin.Data.Eartag.TagParser.ParseTag(this.Sire.ToUpper()).Wysiwyg;
            this.purchase.Animal.GeneticDam = ValraLin.Data.Eartag.TagParser.ParseTag(this.GeneticDam.ToUpper()).Wysiwyg;
            this.purchase.Animal.EtSurrogateDam = ValraLin.Data.Eartag.TagParser.ParseTag(this.EtSurrogateDam.ToUpper()).Wysiwyg;
            this.purchase.Animal.ManagementTag = this.ManagementTag;
            this.purchase.Animal.ManagementTagColour = this.ManagementTagColour;
            this.purchase.Animal.ManagementGroup = this.ManagementGroup;
            this.purchase.Animal.ManagementPen = this.ManagementPen;
            this.purchase.Animal.EtRef = this.EtRef;
            this.purchase.Animal.PedigreePrefix = this.PedigreePrefix;
            this.purchase.Animal.PedigreeName = this.PedigreeName;
            this.purchase.Animal.PedigreeRegister = this.PedigreeRegister;
            this.purchase.Animal.PedigreeGrade = this.PedigreeGrade;
            this.purchase.Animal.PedigreeNumber = this.PedigreeNumber;
            this.purchase.Animal.PedigreePercentage = this.PedigreePercentage;
            this.purchase.Animal.Ai = this.Ai;
            this.purchase.Animal.AiDate = this.AiDate;
            this.purchase.Animal.AiRef = this.AiRef;
            this.purchase.Animal.Colour = this.Colour;
            this.purchase.Animal.Polled = this.Polled;
            this.purchase.Animal.Herd = this.Herd;
            this.purchase.Animal.AnimalNotes = this.AnimalNotes;
            this.purchase.Animal.AssuranceScheme = this.AssuranceScheme;
            this.purchase.Animal.CalvingEase = this.CalvingEase;
            this.purchase.Animal.CountryOfOrigin = this.CountryOfOrigin;
            this.purchase.Animal.ProductionType = this.ProductionType;
            this.purchase.PreviousOwner = this.PreviousOwner;
            this.purchase.Temperature = this.Temperature;
            this.purchase.Price = this.Price;
            this.purchase.Weight = this.Weight;
            return this.purchase;
        }

        /// <summary>
        /// Returns the wrapped Purchase as it stands, without the property edits that Commit would
        /// copy in.
        /// </summary>
        public Purchase GetPurchase() { return this.purchase; }

        #endregion
    }
}
