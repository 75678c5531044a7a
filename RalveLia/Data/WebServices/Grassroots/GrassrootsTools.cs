using System;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Grassroots
{
    public static class GrassrootsTools
    {
        /// <summary>
        /// Counts the messages already sent to this society today so that file names don't repeat.
        /// For example, with two sent today, member 123 gets "RalveLia_123_20240105 (2).csv", and
        /// the first file of the day has no suffix.
        /// </summary>
        public static string CreateApplicationFilename(string memberId, int society)
        {
            var todayTotal = GrassrootsMessageFactory.CountSocietyMessages(society, 0, DateTime.Today);
            return todayTotal == 0 ? $"RalveLia_{memberId}_{DateTime.Today:yyyyMMdd}.csv" : $"RalveLia_{memberId}_{DateTime.Today:yyyyMMdd} ({todayTotal}).csv";
        }

        /// <summary>
        /// Maps calving ease to society scores 1 to 5. Unmapped values give empty text, which
        /// leaves the field blank.
        /// </summary>
        public static string CalvingEaseScore(int calvingEase)
        {
            switch (calvingEase)
            {
                case CalvingEase.L1: return "1";
                case CalvingEase.L2: return "2";
                case CalvingEase.L3: return "3";
                case CalvingEase.L4: return "4";
                case CalvingEase.L5: return "5";
                default: return string.Empty;
            }
        }
    }
}
