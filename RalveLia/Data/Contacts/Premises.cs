using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace RalveLia.Data.Contacts
{
    /// <summary>
    /// A known market, slaughterhouse or showground, from the premises list (Premises.txt beside the
    /// program: one premises a line, tab separated, as Create writes it).
    /// </summary>
    public class Premises
    {
        public string PremisesType { get; set; } = string.Empty;
        public string PremisesName { get; set; } = string.Empty;
        public string HoldingNumber { get; set; } = string.Empty;
        public string SlaughterNumber { get; set; } = string.Empty;
        public int Country { get; set; }
        public string Address1 { get; set; } = string.Empty;
        public string Address2 { get; set; } = string.Empty;
        public string Address3 { get; set; } = string.Empty;
        public string Address4 { get; set; } = string.Empty;
        public string Address5 { get; set; } = string.Empty;
        public string Postcode { get; set; } = string.Empty;
        public string Telephone { get; set; } = string.Empty;

        public string FormattedHoldingNumber => ValraLin.Data.HoldingNumber.Format(HoldingNumber, '/');

        private static List<Premises> premises;

        public static List<Premises> Load()
        {
            if (premises != null) { return premises; }
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Premises.txt");
            premises = !File.Exists(file) ? new List<Premises>() : File.ReadAllLines(file).Where(line => line.Trim() != string.Empty).Select(line => line.Split('\t')).Select(f => new Premises
            {
                PremisesType = f[0], PremisesName = f[1], HoldingNumber = f[2], SlaughterNumber = f[3], Country = int.Parse(f[4]),
                Address1 = f[5], Address2 = f[6], Address3 = f[7], Address4 = f[8], Address5 = f[9], Postcode = f[10], Telephone = f[11]
            }).ToList();
            return premises;
        }

        /// <summary>
        /// The premises list text from a CSV of premises (header row, then type, name, holding number,
        /// slaughterhouse number, address 1 to 5, postcode, telephone); the country comes from the holding number.
        /// </summary>
        public static string Create(string fileName)
        {
            var list = new StringBuilder();
            using (var csv = new CsvReader(new StreamReader(fileName), true) { MissingFieldAction = MissingFieldAction.ReplaceByEmpty })
            {
                while (csv.ReadNextRecord())
                {
                    var holdingNumber = ValraLin.Data.HoldingNumber.Clean(csv[2]);
                    list.Append(csv[0].Trim()).Append('\t').Append(csv[1].Trim()).Append('\t').Append(holdingNumber).Append('\t').Append(csv[3].Trim())
                        .Append('\t').Append(ValraLin.Data.HoldingNumber.ToCountry(holdingNumber));
                    for (int i = 4; i < 11; i++) { list.Append('\t').Append(csv[i].Trim()); }
                    list.AppendLine();
                }
            }
            return list.ToString();
        }
    }

    /// <summary>
    /// A holding number with its name, from the premises list, to pick when entering a location.
    /// </summary>
    public class LocationNumber
    {
        public string HoldingNumber { get; set; }
        public string LocationName { get; set; }

        public static List<LocationNumber> Load(int country, string premisesType)
        {
            return Premises.Load().Where(p => p.Country == country && p.PremisesType == premisesType)
                .Select(p => new LocationNumber { HoldingNumber = p.HoldingNumber, LocationName = p.PremisesName }).ToList();
        }

        public static bool Available(int country, string premisesType)
        {
            return Premises.Load().Any(p => p.Country == country && p.PremisesType == premisesType);
        }
    }
}
