/*
 * Maps movement exemption codes, None (0) plus sparse values from 101 to 200, to a short label
 * (ToString), a longer sentence (ToDescription) and picker lists. The three lists use the same
 * label as ToString for each code. OnValuePairs repeats ValuePairs entry for entry, while
 * OffValuePairs leaves two codes out, so the list a form binds to decides which exemptions can be
 * chosen. Both text helpers return "Unknown" for a code they don't list.
 */
using System.Data.SqlClient;
using ValraLin;
using ValraLin.Data;
using RalveLia.Data;

namespace RalveLia.Data.Sheep.Enums
{
  public class MovementExemptionCode
  {
    public const int None = 0;
    public const int FosterLambs = 101;
    public const int Tack = 102;
    public const int SheepDogTrials = 154;
    public const int ToShow = 169;
    public const int CommonLandRoundUp = 173;
    public const int DirectSlaughter = 185;
    public const int Exhibition = 187;
    public const int AiCentreIsolation = 195;
    public const int BreedingRams = 197;
    public const int BreedingToMarket = 198;
    public const int BreedingFromMarket = 199;
    public const int BreedingGoats = 200;

    /// <summary>
    /// Switches on literal numbers rather than the constants, as ToDescription does. If a
    /// constant's value changes, both switches need the same change.
    /// </summary>
    public static string ToString(int val)
    {
      switch (val)
      {
        case 0: return "None";
        case 101: return "Foster Lambs on Movement";
        case 102: return "Moving from Tack";
        case 154: return "Returning from Sheep Dog Trials";
        case 169: return "Moving to Show";
        case 173: return "Returning from Common Land";
        case 185: return "Moving to Slaughter Market/Collection Centre";
        case 187: return "Performance or Exhibition Purposes";
        case 195: return "Returning from AI Centre";
        case 197: return "Movement of Breeding Rams";
        case 198: return "Movement to Market of Breeding Rams";
        case 199: return "Movement from Market of Breeding Rams";
        case 200: return "Movement of Breeding Goats";

        default: return "Unknown";
      }
    }

    /// <summary>
    /// Covers the same 13 codes as ToString, with a full sentence for each. None (0) still gets a
    /// sentence here rather than a blank.
    /// </summary>
    public static string ToDescription(int val)
    {
      switch (val)
      {
        case 0: return "No exemption declare for movement";
        case 101: return "Foster lambs on movement or foster kids on movement";
        case 102: return "Animals moving from tack";
        case 154: return "Moving from sheep dog trials back to premises of origin";
        case 169: return "Moving to show and no animals have moved onto the holding since the animals last visited a show";
        case 173: return "Returning to their correct home after being inadvertently rounded up from common land";
        case 185: return "Moving to a slaughter market/collecting centre, from where, the only move is to slaughter";
        case 187: return "Animals moved for performance/exhibition purposes and a permit has been issued for the move";
        case 195: return "Declaration for sheep/goats returning home from an AI centre received and they have been placed in Defra Approved Isolation";
        case 197: return "Movement of Breeding Rams or Bulls, move takes place between August 1st and November 30th they are isolated upon arrival and a breeding declaration has been received from the recipient";
        case 198: return "Rams or bulls intended for breeding moving to market between Aug 1 and Nov 30, animals isolated and a declaration received from the sender";
        case 199: return "Rams or bulls intended for Breeding returning from a market.  Move takes place between August 1st and November 30th , animals are isolated upon their return";
        case 200: return "Movement of breeding goats, isolated prior to their departure and a breeding declaration has been received from the recipient";
        default: return "Unknown";
      }

    }

    /// <summary>
    /// Lists all 13 codes in ascending order, with None written as the literal 0.
    /// </summary>
    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(0, "None");
      list.Add(FosterLambs, "Foster Lambs on Movement");
      list.Add(Tack, "Moving from Tack");
      list.Add(SheepDogTrials, "Returning from Sheep Dog Trials");
      list.Add(ToShow, "Moving to Show");
      list.Add(CommonLandRoundUp, "Returning from Common Land");
      list.Add(DirectSlaughter, "Moving to Slaughter Market/Collection Centre");
      list.Add(Exhibition, "Performance or Exhibition Purposes");
      list.Add(AiCentreIsolation, "Returning from AI Centre");
      list.Add(BreedingRams, "Movement of Breeding Rams");
      list.Add(BreedingToMarket, "Movement to Market of Breeding Rams");
      list.Add(BreedingFromMarket, "Movement from Market of Breeding Rams");
      list.Add(BreedingGoats, "Movement of Breeding Goats");
      return list;
    }

    /// <summary>
    /// Holds the same 13 entries, in the same order and with the same labels, as ValuePairs.
    /// </summary>
    public static DisplayPairList<int> OnValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(0, "None");
      list.Add(FosterLambs, "Foster Lambs on Movement");
      list.Add(Tack, "Moving from Tack");
      list.Add(SheepDogTrials, "Returning from Sheep Dog Trials");
      list.Add(ToShow, "Moving to Show");
      list.Add(CommonLandRoundUp, "Returning from Common Land");
      list.Add(DirectSlaughter, "Moving to Slaughter Market/Collection Centre");
      list.Add(Exhibition, "Performance or Exhibition Purposes");
      list.Add(AiCentreIsolation, "Returning from AI Centre");
      list.Add(BreedingRams, "Movement of Breeding Rams");
      list.Add(BreedingToMarket, "Movement to Market of Breeding Rams");
      list.Add(BreedingFromMarket, "Movement from Market of Breeding Rams");
      list.Add(BreedingGoats, "Movement of Breeding Goats");
      return list;
    }

    /// <summary>
    /// Holds 11 entries. It leaves out SheepDogTrials (154) and DirectSlaughter (185) and keeps the
    /// rest in ascending order. A record already holding either of those codes still gets its text
    /// from ToString, but it has no matching entry in this list.
    /// </summary>
    public static DisplayPairList<int> OffValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(0, "None");
      list.Add(FosterLambs, "Foster Lambs on Movement");
      list.Add(Tack, "Moving from Tack");
      list.Add(ToShow, "Moving to Show");
      list.Add(CommonLandRoundUp, "Returning from Common Land");
      list.Add(Exhibition, "Performance or Exhibition Purposes");
      list.Add(AiCentreIsolation, "Returning from AI Centre");
      list.Add(BreedingRams, "Movement of Breeding Rams");
      list.Add(BreedingToMarket, "Movement to Market of Breeding Rams");
      list.Add(BreedingFromMarket, "Movement from Market of Breeding Rams");
      list.Add(BreedingGoats, "Movement of Breeding Goats");
      return list;
    }
  }
}
