/*
 * Names the nine contact categories, codes 0 to 8, and turns a code into its label or into a
 * picker list.
 */
using ValraLin.Data;

namespace RalveLia.Data.Contacts.Enums
{
  public class ContactType
  {
    public const int Haulier = 0;
    public const int Vet = 1;
    public const int LivestockSupplier = 2;
    public const int LivestockPurchaser = 3;
    public const int ArablePurchaser = 4;
    public const int ProductSupplier = 5;
    public const int Contractor = 6;
    public const int Staff = 7;
    public const int Agronomist = 8;

    public static string ToString(int val) {
      // The cases use literal numbers that must stay equal to the constants above; if a constant
      // were renumbered without its case and its ValuePairs entry, the wrong label would show.
      switch (val) {
        case 0: return "Haulier";
        case 1: return "Vet";
        case 2: return "Livestock Supplier";
        case 3: return "Livestock Purchaser";
        case 4: return "Arable Purchaser";
        case 5: return "Product Supplier";
        case 6: return "Contractor";
        case 7: return "Staff";
        case 8: return "Agronomist";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs() {
      DisplayPairList<int> result = new DisplayPairList<int>();
      // The order follows the codes, starting at 0.
      result.Add(0, "Haulier");
      result.Add(1, "Vet");
      result.Add(2, "Livestock Supplier");
      result.Add(3, "Livestock Purchaser");
      result.Add(4, "Arable Purchaser");
      result.Add(5, "Product Supplier");
      result.Add(6, "Contractor");
      result.Add(7, "Staff");
      result.Add(8, "Agronomist");
      return result;
    }
  }
}
