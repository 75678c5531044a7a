using System;
using System.Collections.Generic;
using System.Linq;

namespace ValraLin.Data.Cattle
{
    /// <summary>A cattle breed: its official code and name, and whether the user keeps it in the lists.</summary>
    public class Breed
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public bool Active { get; set; }

        /// <summary>False for a code the cattle tracing service will not take.</summary>
        public bool BcmsValid { get; set; } = true;

        /// <summary>A British native breed (or its cross).</summary>
        public bool British { get; set; }
    }

    /// <summary>
    /// The known cattle breeds, with those named in the user's active list (codes separated by
    /// commas) marked Active; an empty list makes every breed active. A cross is its breed's code
    /// with an X added, e.g. AAX for an Aberdeen Angus cross.
    /// </summary>
    public class Breeds : List<Breed>
    {
        private static readonly string[][] table =
        {
            // code, name, British
            new[] { "AA", "Aberdeen Angus", "Y" },
            new[] { "ALL", "Lowline", "" },
            new[] { "BA", "Blonde d'Aquitaine", "" },
            new[] { "BB", "Belgian Blue", "" },
            new[] { "BF", "British Friesian", "Y" },
            new[] { "BH", "British Holstein", "" },
            new[] { "BRB", "British Blue", "" },
            new[] { "BS", "Brown Swiss", "" },
            new[] { "BSH", "Beef Shorthorn", "Y" },
            new[] { "CH", "Charolais", "" },
            new[] { "DEV", "Devon", "Y" },
            new[] { "DEX", "Dexter", "Y" },
            new[] { "GL", "Gloucester", "Y" },
            new[] { "GU", "Guernsey", "Y" },
            new[] { "HE", "Hereford", "Y" },
            new[] { "HF", "Holstein Friesian", "" },
            new[] { "HI", "Highland", "Y" },
            new[] { "LH", "Longhorn", "Y" },
            new[] { "LIM", "Limousin", "" },
            new[] { "LR", "Lincoln Red", "Y" },
            new[] { "LU", "Luing", "Y" },
            new[] { "MA", "Maine Anjou", "" },
            new[] { "MO", "Montbeliarde", "" },
            new[] { "OD", "Other", "" },
            new[] { "RWFR", "Red and White Friesian", "" },
            new[] { "SA", "Salers", "" },
            new[] { "SD", "South Devon", "Y" },
            new[] { "SM", "Simmental", "" },
            new[] { "ST", "Stabiliser", "" },
            new[] { "SU", "Sussex", "Y" },
            new[] { "UNK", "Unknown", "" }
        };

        /// <summary>The dairy breeds, whose calves (and their crosses) the Scottish beef calf scheme leaves out.</summary>
        private static readonly string[] dairy = { "BF", "BH", "BS", "GU", "HF", "MO", "RWFR" };

        private static readonly string[] crossed = { "AA", "BA", "BB", "BRB", "BSH", "CH", "DEV", "DEX", "GL", "HE", "HF", "HI", "LH", "LIM", "LR", "LU", "SA", "SD", "SM", "ST", "SU" };

        public Breeds(string activeBreeds)
        {
            var active = (activeBreeds ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(code => code.Trim()).ToList();
            foreach (var row in table)
            {
                Add(new Breed { Code = row[0], Name = row[1], British = row[2] == "Y" });
                if (crossed.Contains(row[0]))
                    Add(new Breed { Code = row[0] + "X", Name = row[1] + " Cross", British = row[2] == "Y" });
            }

            // Other (OD) and Unknown (UNK) are no breeds that BCMS registers.
            ForEach(breed => breed.BcmsValid = breed.Code != "OD" && breed.Code != "UNK");
            ForEach(breed => breed.Active = active.Count == 0 || active.Contains(breed.Code));
        }

        /// <summary>The codes of the active breeds.</summary>
        public List<string> GetActiveList() => this.Where(breed => breed.Active).Select(breed => breed.Code).ToList();

        public bool IsValid(string code) => Exists(breed => breed.Code == code);

        public bool IsBcmsValid(string code) => Exists(breed => breed.Code == code && breed.BcmsValid);

        public bool IsBritish(string code) => Exists(breed => breed.Code == code && breed.British);

        /// <summary>The active codes separated by commas, as the active list is saved.</summary>
        public override string ToString() => string.Join(",", GetActiveList());

        /// <summary>Every breed, its code as the value and its name shown.</summary>
        public static DisplayPairList<string> NameAndCodePairs()
        {
            var pairs = new DisplayPairList<string>();
            foreach (var breed in new Breeds(string.Empty))
                pairs.Add(breed.Code, breed.Name);
            return pairs;
        }

        /// <summary>The cross of a breed (AA gives AAX); a cross, or a breed with no cross, gives itself.</summary>
        public static string GetCross(string code)
        {
            var cross = code + "X";
            return new Breeds(string.Empty).IsValid(cross) ? cross : code;
        }

        /// <summary>True when both codes are the same breed, pure or cross.</summary>
        public static bool IsSbcsDairy(string code) => dairy.Contains(Pure(code));

        public static bool IsMatch(string first, string second) => Pure(first) == Pure(second);

        /// <summary>True for a pure bred calf of a cross bred sire.</summary>
        public static bool IsUpBred(string sireBreed, string calfBreed) => Pure(sireBreed) != sireBreed && Pure(calfBreed) == calfBreed;

        private static string Pure(string code)
        {
            code = code ?? string.Empty;
            return code.Length > 1 && code.EndsWith("X") ? code.Substring(0, code.Length - 1) : code;
        }
    }
}
