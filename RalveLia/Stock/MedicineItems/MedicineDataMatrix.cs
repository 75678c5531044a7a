using System;
using System.Globalization;

namespace RalveLia.Stock.MedicineItems
{
    /// <summary>
    /// The GS1 data matrix printed on medicine packs: application identifiers 01 (product code,
    /// 14 digits), 17 (expiry, YYMMDD), 10 (batch) and 21 (serial number). Batch and serial run to
    /// a group separator (character 29) or the end of the text. A day of 00 means the last day of
    /// the month.
    /// </summary>
    public class MedicineDataMatrix
    {
        private const char GroupSeparator = (char)29;

        public string ProductCode { get; private set; } = string.Empty;
        public DateTime ExpiryDate { get; private set; } = ValraLin.Data.Constants.BLANK_FUTURE_DATE;
        public string BatchNumber { get; private set; } = string.Empty;
        public string SerialNumber { get; private set; } = string.Empty;

        /// <summary>False unless the text holds a product code and a batch number.</summary>
        public static bool TryParse(string text, out MedicineDataMatrix matrix)
        {
            matrix = new MedicineDataMatrix();
            // Scanners may send the symbology prefix "]d2" before the data.
            int i = text.StartsWith("]d2") ? 3 : 0;
            while (i + 2 <= text.Length)
            {
                if (text[i] == GroupSeparator) { i++; continue; }
                string ai = text.Substring(i, 2);
                i += 2;
                switch (ai)
                {
                    case "01":
                        if (i + 14 > text.Length) return false;
                        matrix.ProductCode = text.Substring(i, 14);
                        i += 14;
                        break;
                    case "17":
                        if (i + 6 > text.Length || !int.TryParse(text.Substring(i, 6), NumberStyles.None, CultureInfo.InvariantCulture, out int yymmdd)) return false;
                        int year = 2000 + yymmdd / 10000, month = yymmdd / 100 % 100, day = yymmdd % 100;
                        if (month < 1 || month > 12) return false;
                        matrix.ExpiryDate = new DateTime(year, month, day == 0 ? DateTime.DaysInMonth(year, month) : Math.Min(day, DateTime.DaysInMonth(year, month)));
                        i += 6;
                        break;
                    case "10":
                    case "21":
                        int end = text.IndexOf(GroupSeparator, i);
                        if (end < 0) end = text.Length;
                        if (ai == "10") matrix.BatchNumber = text.Substring(i, end - i);
                        else matrix.SerialNumber = text.Substring(i, end - i);
                        i = end;
                        break;
                    default:
                        return false;
                }
            }
            return matrix.ProductCode.Length > 0 && matrix.BatchNumber.Length > 0;
        }
    }
}
