/*
 * Helpers for beef grades written as four characters: a conformation letter and sign, followed by
 * a fatness digit and sign, such as "R=3=". CreateGrid lays out every combination as a table.
 * GetColour sorts a grade into one of three colour bands. AverageGrade turns each valid sale grade
 * into numeric scores, averages them and maps the average back to a grade string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;

namespace RalveLia.Data.Cattle
{
    public static class MeatViaGrade
    {
        /// <summary>
        /// Ordered from 1- up to 5+, which is the same order as the scores -7 to 7 used in
        /// AverageGrade.
        /// </summary>
        public static readonly String[] FatnessList = new String[]
        {
                    "1-",
                    "1=",
                    "1+",
                    "2-",
                    "2=",
                    "2+",
                    "3-",
                    "3=",
                    "3+",
                    "4-",
                    "4=",
                    "4+",
                    "5-",
                    "5=",
                    "5+"
        };

        /// <summary>
        /// Ordered from E+ down to P-, which matches the conformation scores -7 to 7 in
        /// AverageGrade.
        /// </summary>
        public static readonly String[] ConformanceList = new String[]
        {
                    "E+",
                    "E=",
                    "E-",
                    "U+",
                    "U=",
                    "U-",
                    "R+",
                    "R=",
                    "R-",
                    "O+",
                    "O=",
                    "O-",
                    "P+",
                    "P=",
                    "P-"
        };

        /// <summary>
        /// Returns 15 rows, E+ through P-, and 16 columns: "Conf" followed by 1- through 5+. Each
        /// cell holds the full grade for its row and column, so row "U=" under column "4-" holds
        /// "U=4-".
        /// </summary>
        public static DataTable CreateGrid()
        {
            String[] conformations = new String[] { "E", "U", "R", "O", "P" };
            String[] fatness = new String[] { "+", "=", "-" };

            DataTable result = new DataTable();
            result.Columns.Add("Conf", typeof(String));
            // f2 counts down over {"+", "=", "-"}, so each digit's columns appear in the order -,
            // =, +.
            for (Int32 f = 1; f < 6; ++f)
            {
                for (Int32 f2 = 2; f2 >= 0; --f2)
                    result.Columns.Add(f.ToString() + fatness[f2], typeof(String));
            }
            foreach (String conf in conformations)
            {
                // Here fat is the conformation sign, and it is added after the letter to form the
                // row label.
                foreach (String fat in fatness)
                {
                    DataRow newRow = result.NewRow();
                    newRow["Conf"] = conf + fat;
                    for (Int32 f = 1; f < 6; ++f)
                    {
                        for (Int32 f2 = 2; f2 >= 0; --f2)
                            newRow[f.ToString() + fatness[f2]] = conf + fat + f.ToString() + fatness[f2];
                    }
                    result.Rows.Add(newRow);
                }
            }

            return result;
        }

        /// <summary>
        /// Uses exact, case-sensitive matching. The first band returns light green, the second
        /// light yellow. Every other value, including null, padded text or an unknown grade, falls
        /// through to light red.
        /// </summary>
        public static Color GetColour(String grade)
        {
            switch (grade)
            {
                case "E+2-":
                case "E+2=":
                case "E+2+":
                case "E+3-":
                case "E+3=":
                case "E+3+":
                case "E+4-":
                case "E+4=":
                case "E=2-":
                case "E=2=":
                case "E=2+":
                case "E=3-":
                case "E=3=":
                case "E=3+":
                case "E=4-":
                case "E=4=":
                case "E-2-":
                case "E-2=":
                case "E-2+":
                case "E-3-":
                case "E-3=":
                case "E-3+":
                case "E-4-":
                case "E-4=":
                case "U+2-":
                case "U+2=":
                case "U+2+":
                case "U+3-":
                case "U+3=":
                case "U+3+":
                case "U+4-":
                case "U+4=":
                case "U=2-":
                case "U=2=":
                case "U=2+":
                case "U=3-":
                case "U=3=":
                case "U=3+":
                case "U=4-":
                case "U=4=":
                case "U-2-":
                case "U-2=":
                case "U-2+":
                case "U-3-":
                case "U-3=":
                case "U-3+":
                case "U-4-":
                case "U-4=":
                case "R+2+":
                case "R+3-":
                case "R+3=":
                case "R+3+":
                case "R+4-":
                case "R+4=":
                    return Color.FromArgb(200, 255, 200);
                case "R=2+":
                case "R=3-":
                case "R=3=":
                case "R=3+":
                case "R=4-":
                case "R=4=":
                case "R-3-":
                case "R-3=":
                case "R-3+":
                case "R-4-":
                    return Color.FromArgb(255, 255, 200);
                default:
                    return Color.FromArgb(255, 200, 200);
            }
        }

        /// <summary>
        /// Returns an empty string for a null or empty list, or when no sale has a usable grade.
        /// For example, "U=4-" and "R=3=" give conformation scores -3 and 0, which average to -1.5
        /// and round to -2 ("U-"). They give fat scores 2 and 0, which average to 1 ("3+"). The
        /// result is "U-3+".
        /// </summary>
        public static String AverageGrade(List<Sale> sales)
        {
            if (sales == null || !sales.Any())
                return String.Empty;

            Int32 totalFatScore = 0;
            Int32 totalConfScore = 0;
            Int32 qty = 0;

            Dictionary<String, Int32> fatnessList = new Dictionary<String, Int32>()
            {
                { "1-", -7 },
                { "1=", -6 },
                { "1+", -5 },
                { "2-", -4 },
                { "2=", -3 },
                { "2+", -2 },
                { "3-", -1 },
                { "3=",  0 },
                { "3+",  1 },
                { "4-",  2 },
                { "4=",  3 },
                { "4+",  4 },
                { "5-",  5 },
                { "5=",  6 },
                { "5+",  7 },
            };

            Dictionary<String, Int32> conformationList = new Dictionary<String, Int32>()
            {
                { "E+", -7 },
                { "E=", -6 },
                { "E-", -5 },
                { "U+", -4 },
                { "U=", -3 },
                { "U-", -2 },
                { "R+", -1 },
                { "R=",  0 },
                { "R-",  1 },
                { "O+",  2 },
                { "O=",  3 },
                { "O-",  4 },
                { "P+",  5 },
                { "P=",  6 },
                { "P-",  7 },

            };

            Dictionary<Int32, String> fatnessList2 = new Dictionary<Int32, String>()
            {
                { -7, "1-" },
                { -6, "1=" },
                { -5, "1+" },
                { -4, "2-" },
                { -3, "2=" },
                { -2, "2+" },
                { -1, "3-" },
                {  0, "3=" },
                {  1, "3+" },
                {  2, "4-" },
                {  3, "4=" },
                {  4, "4+" },
                {  5, "5-" },
                {  6, "5=" },
                {  7, "5+" }
            };

            Dictionary<Int32, String> conformationList2 = new Dictionary<Int32, String>()
            {
                { -7, "E+" },
                { -6, "E=" },
                { -5, "E-" },
                { -4, "U+" },
                { -3, "U=" },
                { -2, "U-" },
                { -1, "R+" },
                {  0, "R=" },
                {  1, "R-" },
                {  2, "O+" },
                {  3, "O=" },
                {  4, "O-" },
                {  5, "P+" },
                {  6, "P=" },
                {  7, "P-" }
            };

            foreach (Sale sale in sales.Where(item => item != null))
            {
                String beefGrade = sale.BeefGrade.Trim();
                // Grades that are not exactly four characters after trimming are skipped and do
                // not count toward qty.
                if (beefGrade.Length == 4)
                {
                    Int32 fat;
                    Int32 conformation;
                    // Both halves must be known codes, matched case-sensitively. Otherwise the
                    // sale is skipped entirely.
                    if (fatnessList.TryGetValue(beefGrade.Substring(2, 2), out fat) == true &&
                        conformationList.TryGetValue(beefGrade.Substring(0, 2), out conformation) == true)
                    {
                        totalFatScore += fat;
                        totalConfScore += conformation;
                        qty++;
                    }
                }
            }
            // This guard also keeps the division below from dividing by zero.
            if (qty == 0)
                return String.Empty;

            // An average of scores that each lie between -7 and 7 stays in that range after
            // rounding away from zero, so both reverse lookups always find a key.
            return conformationList2[(Int32)Math.Round(((Decimal)totalConfScore / qty), 0, MidpointRounding.AwayFromZero)] +
                   fatnessList2[(Int32)Math.Round(((Decimal)totalFatScore / qty), 0, MidpointRounding.AwayFromZero)];
        }
    }
}
