/*
 * Builds and inspects pesticide data from a CSV list in which each product takes two consecutive
 * records. CreateJson reads the records in pairs and fetches the product web page named in the
 * first record of each pair. It turns that page's LERAP text into a category and a note, then
 * writes the finished list as indented JSON. FindLerap walks the same pairs to tally each distinct
 * LERAP text. Both go through GetLerapString, so each product costs one web request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using ValraLin.Data;

namespace RalveLia.Data.Stock.Hse
{
    public static class HseConverter
    {
        /// <summary>
        /// This is for my eyes only.
        /// Converts the CSV file downloaded from hse.gov.uk to a JSON file.
        /// Uses current date/time to specify file name so is multi-run but not efficient.
        /// </summary>
        /// <param name="source"></param>
        public static void CreateJson(string source)
        {
            List<HsePesticide> HsePesticides = new List<HsePesticide>();

            using (StreamReader reader = new StreamReader(source))
            {
                using (CsvReader csv = new CsvReader(reader, hasHeaders: false))
                {
                    // secondLine flips after every record, so records 0, 2 and so on start a new
                    // entry and odd records complete it. A final unpaired record is left out of
                    // the list.
                    bool secondLine = false;
                    HsePesticide HsePesticide = new HsePesticide();
                    while (csv.ReadNextRecord())
                    {
                        if (secondLine)
                        {
                            // The LERAP lookup uses the URL saved from the previous record, and
                            // this record contributes only its first column, the MAPP number.
                            LerapResult r = GetLerap(GetLerapString(HsePesticide.PesticideUrl));
                            HsePesticide.MappNo = csv[0];
                            HsePesticide.LerapCategory = r.Category;
                            HsePesticide.LerapCategoryNote = r.Notes;
                            HsePesticides.Add(HsePesticide);
                        }
                        else
                        {
                            // Columns 0, 1, 3, 4 and 6 are read. The expiry text must be in the
                            // fixed day/month/year layout that ConvertDateTime expects, or the run
                            // stops with an exception.
                            HsePesticide = new HsePesticide
                            {
                                PesticideName = csv[0],
                                PesticideUrl = csv[1],
                                MarketingCompany = csv[4],
                                ProductExpiryDate = ConvertDateTime(csv[3]),
                                ActiveIngredients = csv[6]
                            };
                        }

                        secondLine = !secondLine;
                    }
                }
            }

            // Include writes members even at their CLR default, so a '\0' LERAP category is
            // written and reads back as the same value.
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(HsePesticides, Newtonsoft.Json.Formatting.Indented,
                                                                new Newtonsoft.Json.JsonSerializerSettings { DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Include });
            // The Ticks suffix makes this name differ from the HsePestisideDb.txt resource name
            // that HsePesticide.Load reads.
            File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                                            $"HsePestisideDb{DateTime.Now.Ticks}.txt"), json);
        }

        /// <summary>
        /// Holds one tally row per distinct LERAP text: how often it appeared and the MAPP number
        /// of its first product.
        /// </summary>
        class LerapLine
        {
            public int Count { get; set; }
            public string Name { get; set; } = string.Empty;
            public string MappExample { get; set; } = string.Empty;
        }

        /// <summary>
        /// This is for my eyes only.
        /// Collects the distinct LERAP values found for the CSV file downloaded from hse.gov.uk.
        /// </summary>
        /// <param name="source"></param>
        public static void FindLerap(string source)
        {
            Dictionary<string, LerapLine> lerapTypes = new Dictionary<string, LerapLine>();
            using (StreamReader reader = new StreamReader(source))
            {
                using (CsvReader csv = new CsvReader(reader, hasHeaders: false))
                {
                    bool secondLine = false;
                    string url = string.Empty;
                    while (csv.ReadNextRecord())
                    {
                        if (secondLine)
                        {
                            string lerapString = GetLerapString(url);
                            // A repeated text only raises Count, so MappExample keeps the first
                            // product seen. Texts that differ only in case count as separate keys.
                            if (lerapTypes.TryGetValue(lerapString, out LerapLine line))
                            {
                                line.Count++;
                            }
                            else
                            {
                                lerapTypes.Add(lerapString, new LerapLine { Name = lerapString, Count = 1, MappExample = csv[0] });
                            }
                        }
                        else
                        {
                            url = csv[1];
                        }

                        secondLine = !secondLine;
                    }
                }
            }
        }

        /// <summary>
        /// Example: in "dd/MM/yyyy" text, characters 6 to 9 are the year, 3 to 4 the month and 0 to
        /// 1 the day. Shorter text or non-digits throw.
        /// </summary>
        private static DateTime ConvertDateTime(string date)
        {
            // file in format DD/MM/YYYY
            return new DateTime(Convert.ToInt32(date.Substring(6, 4)), Convert.ToInt32(date.Substring(3, 2)), Convert.ToInt32(date.Substring(0, 2)));
        }

        private static string GetLerapString(string url)
        {
            using (WebClient webClient = new WebClient())
            {
                string lerapValue = string.Empty;
                // A failed download throws and ends the whole run. Entities are decoded first so
                // the label search sees plain characters.
                string data = WebUtility.HtmlDecode(webClient.DownloadString(url));
                int i = data.IndexOf("<td class=\"db\">LERAP Category:</td>", StringComparison.CurrentCulture);
                if (i < 0) return lerapValue;
                // Reading starts a fixed 56 characters past the start of the label and collects
                // text up to the next '<'. If no '<' follows, indexing runs past the end and
                // throws.
                i += 56;
                char c = data[i];
                while (c != '<')
                {
                    lerapValue += c;
                    c = data[++i];
                }

                // can give an empty result - LerapCategory should default to '\0'
                return lerapValue.Trim();
            }
        }

        private class LerapResult
        {
            public char Category { get; set; }
            public string Notes { get; set; } = string.Empty;
        }

        /// <summary>
        /// Matching ignores case through ToUpper. The exact forms are tested before the StartsWith
        /// forms, so a plain "Category A" gets no note. Example: "Category B plus text" gives 'B',
        /// with the raw text, line breaks removed, as its note.
        /// </summary>
        private static LerapResult GetLerap(string raw) 
        {
            string val = raw.ToUpper();
            if (val == "N/A") return new LerapResult { Category = ' ' };
            if (val == "CATEGORY A") return new LerapResult { Category = 'A' };
            if (val == "CATEGORY B") return new LerapResult { Category = 'B' };
            if (val.StartsWith("CATEGORY A")) return new LerapResult { Category = 'A', Notes = raw.Replace(Environment.NewLine, "") };
            if (val.StartsWith("CATEGORY B")) return new LerapResult { Category = 'B', Notes = raw.Replace(Environment.NewLine, "") };
            return new LerapResult { Category = '\0', Notes = raw.Replace(Environment.NewLine, "") };
        }
    }
}
