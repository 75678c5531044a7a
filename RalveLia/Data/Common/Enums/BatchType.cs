/*
 * Gives each batch kind an integer code, grouped by hundreds per area, and turns a code back into
 * a display label. Callers store and compare plain integers and pass them to the static ToString
 * to get a label. Each case in that switch names one of these constants, so a new code needs both
 * a constant and a matching case, or it shows as "Unknown". Because the values are const, they are
 * built into any code that uses them at compile time, so changing a number means rebuilding that
 * code as well.
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
    /// <summary>
    /// Batch codes are grouped by hundreds: 1xx cattle, 2xx contacts, 3xx sheep, 4xx land, 5xx land
    /// archive, 6xx store, 7xx medical, 8xx NVZ, 9xx common logging. New codes should stay inside
    /// their group's range.
    /// </summary>
    public class BatchType
	{
        // Cattle
		public const Int32 CattleEvent = 100;
		public const Int32 CattleTransport = 101;
        /// <summary>
        /// A name may share this value, as Movement100_OnFarmOut does below; such names are the
        /// same number when stored or compared, so nothing can tell them apart afterwards.
        /// </summary>
        public const Int32 CattleAnimal = 102;
        /// <summary>The animals moved on, kept as a batch of animals like the other movements' batches.</summary>
        public const Int32 Movement100_OnFarmOut = CattleAnimal;
		public const Int32 CattleBirth = 103;
		public const Int32 CattlePurchase = 104;
		public const Int32 CattleMovement = 105;
		public const Int32 CattleSale = 106;
		public const Int32 CattleDeath = 107;
		public const Int32 CattleService = 108;
		public const Int32 CattleTreatment = 109;
		public const Int32 CattleWeight = 110;
		public const Int32 CattleRelocate = 111;
		public const Int32 CattleNourish = 112;
		public const Int32 CattleWeaning = 113;
        public const Int32 CattleTagBucket = 114;
        public const Int32 CattleCastration = 115;
        public const Int32 CattleEbv = 116;
        public const Int32 CattleTbTest = 117;
        public const Int32 CattleBvdTest = 118;
        /// <summary>
        /// 119 is not defined, so the cattle codes jump from 118 to 120.
        /// </summary>
        public const Int32 CattleBodyConditionScore = 120;
        /// <summary>
        /// The cattle codes stop at 122, leaving 123 to 199 free within the cattle range.
        /// </summary>
        public const Int32 CattleTrade = 121;
        public const Int32 CattleJohnesTest = 122;

        // Personnel batches 
        public const Int32 ContactsPerson = 200;
        /// <summary>
        /// Contact codes run from 200 to 205 with no gap, and their labels in ToString leave out
        /// the Contacts prefix; for example, ContactsDuty (201) shows as "Duty".
        /// </summary>
        public const Int32 ContactsDuty = 201;
        public const Int32 ContactsComplaint = 202;
        public const Int32 ContactsTraining = 203;
        public const Int32 ContactsLocation = 204;
        public const Int32 ContactsHolding = 205;

        // Sheep
		public const Int32 SheepEvent = 300;
		/// <summary>
		/// Sheep codes fill 300 to 322 without a gap, 23 codes in all, the largest group here.
		/// </summary>
		public const Int32 SheepBirth = 301;
		public const Int32 SheepPurchase = 302;
		public const Int32 SheepDeath = 303;
		public const Int32 SheepSale = 304;
		public const Int32 SheepMovement = 305;
		public const Int32 SheepMissing = 306;
		public const Int32 SheepFound = 307;
		public const Int32 SheepRetainment = 308;
		public const Int32 SheepTagging = 309;
		public const Int32 SheepTagReplacement = 310;
		public const Int32 SheepTransfer = 311;
		public const Int32 SheepTreatment = 312;
		public const Int32 SheepAnimal = 313;
        public const Int32 SheepDeadLamb = 314;
        public const Int32 SheepWeight = 315;
        public const Int32 SheepScan = 316;
		public const Int32 SheepWeightGroup = 317;
		public const Int32 SheepScanGroup = 318;
		public const Int32 SheepBodyCondition = 319;
		public const Int32 SheepBcsEvent = 320;
		public const Int32 SheepDiscrete = 321;
		public const Int32 SheepRemoval = 322;

        // Crops / Arable
		public const Int32 LandCrop = 401;
		/// <summary>
		/// Unlike the cattle, contacts and sheep groups, the land group has no x00 code and starts
		/// at 401; the archive, store, medical, NVZ and work log groups also start at x01.
		/// </summary>
		public const Int32 LandField = 402;
		public const Int32 LandFert = 403;
		public const Int32 LandCultivation = 404;
		/// <summary>
		/// 405 is not defined, so the land codes jump from 404 to 406.
		/// </summary>
		public const Int32 LandSoilAnalysis = 406;
		public const Int32 LandSow = 407;
		public const Int32 LandTreatment = 408;
		public const Int32 LandLerap = 409;
		public const Int32 LandHarvest = 410;
		public const Int32 LandUtilisation = 411;
		public const Int32 LandOperation = 412;
		public const Int32 LandTreatmentPlan = 413;
		public const Int32 LandHarvestStore = 414;
		/// <summary>
		/// Land assurance records use 450 and up within the land range.
		/// </summary>
		public const Int32 LandAssuranceRodentControl = 450;
		public const Int32 LandAssuranceMoistureMeter = 451;
		public const Int32 LandAssuranceGrainEquipment = 452;
        /// <summary>
        /// Within the land range, 415 to 449 and 454 to 499 are still free.
        /// </summary>
        public const Int32 LandAssuranceApplicationEquipment = 453;

        // Land Archiving
		public const Int32 LandArchiveCrop = 501;
        /// <summary>
        /// Archive codes 501 to 505 cover only crop, cultivation, fertiliser, treatment and
        /// harvest; the other land kinds have no archive code.
        /// </summary>
        public const Int32 LandArchiveCultivation = 502;
        public const Int32 LandArchiveFert = 503; 
        public const Int32 LandArchiveTreatment = 504;
        public const Int32 LandArchiveHarvest = 505;

        // Store
		public const Int32 StockWasteManagement = 601;
		/// <summary>
		/// Store codes run from 601 to 613 with no gap.
		/// </summary>
		public const Int32 StockProduct = 602;
		public const Int32 StockDisposal = 603;
		public const Int32 StockFeed = 604;
		public const Int32 StockSeed = 605;
		public const Int32 StockFertiliser = 606;
		public const Int32 StockSpray = 607;
		public const Int32 StockMedicine = 608;
		public const Int32 StockSemen = 609;
		public const Int32 StockEmbryo = 610;
		public const Int32 StockPrescription = 611;
		public const Int32 StockFeedMix = 612;
		public const Int32 StockFeedRecipe = 613;

        // Medical
		public const Int32 MedicalMiscTreatment = 701;
		/// <summary>
		/// 702 is not defined.
		/// </summary>
		public const Int32 MedicalCombinedTreatment = 703;

        // NVZ
        public const Int32 NvzFarmLimit = 801;
        /// <summary>
        /// The NVZ group has just these two codes, 801 and 802.
        /// </summary>
        public const Int32 NvzManureStorage = 802;
		
		// Common Work Loging
		public const Int32 CommomWorkLog = 901;
		public const Int32 CommomDiary = 902;
        
		/// <summary>
		/// Codes without a case here, such as CattleBvdTest, CattleBodyConditionScore, CattleTrade,
		/// CattleJohnesTest, StockPrescription and CommomDiary, give "Unknown".
		/// </summary>
		public static String ToString(Int32 val)
		{
			// This is a static overload that takes a code, so it is called as
			// BatchType.ToString(code) and does not replace the object.ToString that instances
			// inherit. Any Int32 is accepted, negatives included, and the switch compares it
			// against fixed constants. Two constants with the same value could not both appear as
			// case labels.
			switch (val)
			{
				// Cattle
				case CattleEvent: return "Cattle Event";
				case CattleTransport: return "Cattle Transport";
                // Movement100_OnFarmOut has the same value, 102, so it also gets "Cattle Animal";
                // a separate case for it would be a duplicate label and would not compile.
                case CattleAnimal: return "Cattle Animal";
				case CattleBirth: return "Cattle Birth";
				case CattlePurchase: return "Cattle Purchase";
				case CattleMovement: return "Cattle Movement";
				case CattleSale: return "Cattle Sale";
				case CattleDeath: return "Cattle Death";
				case CattleService: return "Cattle Service";
				case CattleTreatment: return "Cattle Treatment";
				case CattleWeight: return "Cattle Weight";
				case CattleRelocate: return "Cattle Relocate";
				case CattleNourish: return "Cattle Nourish";
				case CattleWeaning: return "Cattle Weaning";
                case CattleTagBucket: return "Cattle Tag Bucket";
                case CattleCastration: return "Cattle Castration";
                case CattleEbv: return "Cattle EBV";
                case CattleTbTest: return "Cattle TB Test";

                // Personnel batches 
                case ContactsPerson: return "Contact";
                case ContactsDuty: return "Duty";
                case ContactsComplaint: return "Complaint";
                case ContactsTraining: return "Training";
                case ContactsLocation: return "Location";
                case ContactsHolding: return "Holding";
				 
				// Sheep
				case SheepEvent: return "Sheep Event";
				case SheepBirth: return "Sheep Birth";
				case SheepPurchase: return "Sheep Purchase";
				case SheepDeath: return "Sheep Death";
				case SheepSale: return "Sheep Sale";
				case SheepMovement: return "Sheep Movement";
				case SheepMissing: return "Sheep Missing";
				case SheepFound: return "Sheep Found";
				case SheepRetainment: return "Sheep Retainment";
				case SheepTagging: return "Sheep Tagging";
				case SheepTagReplacement: return "Sheep Tag Replacement";
				case SheepTransfer: return "Sheep Transfer";
				case SheepTreatment: return "Sheep Treatment";
                case SheepAnimal: return "Sheep Animal";
                // The label is plural, "Lambs", while the constant name is singular.
                case SheepDeadLamb: return "Sheep Dead Lambs";
                case SheepWeight: return "Sheep Weight";
                case SheepScan: return "Sheep Scan";
				// SheepWeightGroup and SheepScanGroup are shown as "Event" rather than "Group".
				case SheepWeightGroup: return "Sheep Weight Event";
				case SheepScanGroup: return "Sheep Scan Event";
				// SheepBodyCondition (319) and SheepBcsEvent (320) are told apart only by the
				// trailing word Event in their labels.
				case SheepBodyCondition: return "Sheep BCS";
				case SheepBcsEvent: return "Sheep BCS Event";
				case SheepDiscrete: return "Sheep Discrete Record";
                case SheepRemoval: return "Sheep Removal";

				// Crops / Arable	
				case LandCrop: return "Land Crop";
				case LandField: return "Land Field";
				// The live label spells out Application, while LandArchiveFert (503) uses the
				// shorter "App".
				case LandFert: return "Land Fertiliser Application";
				case LandCultivation: return "Land Cultivation";
				// ToString(406) returns "Land Soil Analysis", while ToString(405) finds no case
				// and falls to the default.
				case LandSoilAnalysis: return "Land Soil Analysis";
				case LandSow: return "Land Sow";
				case LandTreatment: return "Land Treatment";
				case LandLerap: return "Land Lerap";
				case LandHarvest: return "Land Harvest";
				case LandUtilisation: return "Land Utilisation";
				case LandOperation: return "Land Operation";
				case LandTreatmentPlan: return "Land Treatment Plan";
				case LandHarvestStore: return "Land Harvest Store";
				// The assurance codes 450 to 453 drop the Land prefix from their labels.
				case LandAssuranceRodentControl: return "Assurance Rodent Control";
				case LandAssuranceMoistureMeter: return "Assurance Moisture Meter";
				case LandAssuranceGrainEquipment: return "Assurance Grain Equipment";
				case LandAssuranceApplicationEquipment: return "Assurance Application Equipment";

				// Land Archiving
                case LandArchiveCrop: return "Land Crop (Archive)";
                // Each archive label is the live land label with "(Archive)" added, apart from the
                // fertiliser one, which is shortened.
                case LandArchiveCultivation: return "Land Cultivation (Archive)";
                case LandArchiveFert: return "Land Fertiliser App (Archive)";
                case LandArchiveTreatment: return "Land Treatment (Archive)";
                case LandArchiveHarvest: return "Land Harvest (Archive)";

                // Store
				case StockWasteManagement: return "Waste Management";
				// StockWasteManagement above shows without the Stock prefix, and StockProduct
				// shows as the plural "Stock Products".
				case StockProduct: return "Stock Products";
				case StockDisposal: return "Stock Disposal";
				case StockFeed: return "Stock Feed";
				case StockSeed: return "Stock Seed";
				case StockFertiliser: return "Stock Fertiliser";
				case StockSpray: return "Stock Spray";
				case StockMedicine: return "Stock Medicine";
				case StockSemen: return "Stock Semen";
				case StockEmbryo: return "Stock Embryo";
				case StockFeedMix: return "Stock Feed Mix";
				case StockFeedRecipe: return "Stock Feed Recipe";

                // Medical
				case MedicalMiscTreatment: return "Medical Misc Treatment";
				// The combined treatment code shows as plain "Medical Treatment", without the word
				// Combined.
				case MedicalCombinedTreatment: return "Medical Treatment";
				
				// NVZ	
				case NvzFarmLimit: return "NVZ N Farm Limit";
				// The NVZ labels keep the abbreviation in capitals, and the farm limit label also
				// carries the letter N.
				case NvzManureStorage: return "NVZ Manure Storage";

				// Work Logging
				case CommomWorkLog: return "Work Log";
                    
				// Any code outside the listed cases returns "Unknown" rather than throwing.
				default: return "Unknown";
			}
        }

	}
}
