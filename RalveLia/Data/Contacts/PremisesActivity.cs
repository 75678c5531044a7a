using System.Collections.Generic;

namespace RalveLia.Data.Contacts
{
    /// <summary>
    /// A kind of premises a location can be (holding, market, slaughterhouse and so on), by the
    /// code a location's PremisesActivity holds.
    /// </summary>
    public class PremisesActivity
    {
        public PremisesActivity(string code, string name)
        {
            Code = code;
            Name = name;
        }

        public string Code { get; }
        public string Name { get; }

        public override string ToString() => Name;

        public static bool IsSlaughterhouse(string code) => code == "SH";
        public static bool IsMarket(string code) => code == "MRK";
        public static bool IsShowground(string code) => code == "SG";
        public static bool IsMarketSlauhgterhouseShowground(string code) => IsMarket(code) || IsSlaughterhouse(code) || IsShowground(code);

        /// <summary>The name of the premises kind with this code, or the code itself where it is not one of them.</summary>
        public static string ToString(string code) => Globals.PremisesActivities.Find(item => item.Code == code)?.Name ?? code;
    }

    /// <summary>
    /// The premises kinds the program's own code names; they are fixed, not stored.
    /// </summary>
    public static class PremisesActivityFactory
    {
        public static List<PremisesActivity> LoadAll()
        {
            return new List<PremisesActivity>
            {
                new PremisesActivity("AH", "Agricultural Holding"),
                new PremisesActivity("CC", "Collection Centre"),
                new PremisesActivity("MRK", "Market"),
                new PremisesActivity("SG", "Showground"),
                new PremisesActivity("SH", "Slaughterhouse"),
                new PremisesActivity("UNKN", "Unknown")
            };
        }
    }
}
