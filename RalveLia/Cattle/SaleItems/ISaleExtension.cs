/*
 * Describes one animal's sale. Its identity fields, such as id, tags, birth date, status, breed
 * and location, can only be read. Its sale and carcass values, such as prices, weights, grade and
 * kill details, can be set. Commit and GetSale each return a Sale.
 */
using System;

using RalveLia.Data.Cattle;


namespace RalveLia.Cattle.SaleItems
{
   public interface ISaleExtension
   {
   /// <summary>
   /// It has no setter, unlike the weights and prices, so callers can only read it.
   /// </summary>
   decimal KillingOutPercentage { get; }

   bool IsCalf { get; set; }

   decimal LivePricePerKg { get; set; }

   decimal DeadPricePerKg { get; set; }

   int AnimalId { get; }

   string EartagNumber { get; }

   int CalvesAtFoot { get; }

   string Eartag { get; }

   string ManagementTag { get; }

   DateTime DateOfBirth { get; }

   int CattleStatus { get; }

   string Breed { get; }

   int Location { get; }

   int Purchaser { get; set; }

   string LotNo { get; set; }

   string BeefGrade { get; set; }

   int KillNumber { get; set; }

   decimal Side1Weight { get; set; }

   decimal Side2Weight { get; set; }

   bool WasCalfAtFoot { get; set; }

   decimal MarbleScore { get; set; }

   decimal Price { get; set; }

   decimal LiveWeight { get; set; }

   decimal DeadWeight { get; set; }

   /// <summary>
   /// It is nullable, so an implementation can report that no kill date is set.
   /// </summary>
   DateTime? KillDate { get; set; }

   decimal Temperature { get; set; }

   Sale Commit();

   Sale GetSale();
   }
}
