/*
 * Loads the list of licensed pesticides from a JSON resource embedded in the assembly and marks
 * the ones whose MAPP number appears in a caller's favourites. The JSON has the shape written by
 * HseConverter.CreateJson. IsFavourite is excluded from the JSON, so favourites exist only in
 * memory, on the list returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using ValraLin.Data;

namespace RalveLia.Data.Stock.Hse
{
    /// <summary>
    /// Represents the full list of HSE licensed pesticides, based on the CSV file supplied by HSE plus LERAP data.
    /// </summary>
    public class HsePesticide
    {
        public string PesticideName { get; set; } = string.Empty;
        public string PesticideUrl { get; set; } = string.Empty;
        public string MappNo { get; set; } = string.Empty;
        public string MarketingCompany { get; set; } = string.Empty;
        public DateTime ProductExpiryDate { get; set; } = Constants.BLANK_DATE;
        public string ActiveIngredients { get; set; } = string.Empty;
        public char LerapCategory { get; set; } = Enums.LerapCategory.None;
        public string LerapCategoryNote { get; set; } = string.Empty;

        [JsonIgnore]
        public bool IsFavourite { get; set; }

        public static List<HsePesticide> Load()
        {
            // Same as passing an empty favourites list, so every IsFavourite stays false.
            return Load(new List<string>());
        }

        public static List<HsePesticide> Load(List<string> favourites)
        {
            List<HsePesticide> result;
            // A missing resource yields a null stream, and the StreamReader constructor then
            // throws ArgumentNullException.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("RalveLia.Data.Stock.Hse.HsePestisideDb.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                var config = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };
                result = JsonConvert.DeserializeObject<List<HsePesticide>>(reader.ReadToEnd(), config);
            }

            foreach (string favourite in favourites)
            {
                // Find compares with case-sensitive string equality and marks only the first
                // match. Favourites with no match are skipped, and repeated favourites just set
                // the same flag again.
                HsePesticide hsePesticide = result.Find(item => item.MappNo == favourite);
                if (hsePesticide != null)
                {
                    hsePesticide.IsFavourite = true;
                }
            }

            return result;
        }
    }
}
