/*
 * Works out the half-year period holding a date: January to June, or July to December of the same
 * year.
 */
using System;

namespace RalveLia.Cattle.ScotEid.Bes
{
    public class BesPeriod
    {
        public BesPeriod(DateTime date)
        {
            if (date.Month <= 6)
            {
                StartDate = new DateTime(date.Year, 1, 1);
                EndDate = new DateTime(date.Year, 6, 30);
            } 
            else
            {
                StartDate = new DateTime(date.Year, 7, 1);
                EndDate = new DateTime(date.Year, 12, 31);
            }
        }

        public DateTime StartDate { get; }

        public DateTime EndDate { get; }

        public BesPeriod Next()
        {
            // The day after EndDate always opens the other half. For example, 31 December 2020
            // plus one day gives 1 January 2021, so the next period runs from January to June
            // 2021.
            return new BesPeriod(EndDate.AddDays(1));
        }
    }
}
