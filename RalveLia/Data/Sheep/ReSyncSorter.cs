using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Enums;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// Collects the dated events of one animal and works out where it is now. The newest entry
    /// decides, and on the same date the higher rank wins. Deaths and departures (event codes 130
    /// to 134) leave the animal off the farm; every other entry leaves it on.
    /// </summary>
    public class ReSyncSorter
    {
        private readonly List<Entry> entries = new List<Entry>();

        public void Add(DateTime date, int location, int direction, int rank, int eventType)
        {
            entries.Add(new Entry { Date = date, Location = location, Direction = direction, Rank = rank, EventType = eventType });
        }

        private Entry Latest => entries.OrderByDescending(item => item.Date).ThenByDescending(item => item.Rank).FirstOrDefault();

        private bool IsOff => Latest != null && Latest.IsDeparture;

        /// <summary>1 on the farm, 3 off it, as in the OnFarm column.</summary>
        public int OnFarm => Latest == null || IsOff ? 3 : 1;

        /// <summary>The newest arrival: any entry but a departure or a relocation.</summary>
        public DateTime Arrival => entries.Where(item => !item.IsDeparture && item.Direction != (int)MovementDirection.Relocate)
                                          .Select(item => item.Date).DefaultIfEmpty(Constants.BLANK_DATE).Max();

        public DateTime Departure => IsOff ? Latest.Date : Constants.BLANK_FUTURE_DATE;

        public int Location => Latest?.Location ?? -1;

        private class Entry
        {
            public DateTime Date;
            public int Location;
            public int Direction;
            public int Rank;
            public int EventType;

            public bool IsDeparture => EventType == Enums.EventType.Death || (EventType >= Enums.EventType.Sale && EventType <= Enums.EventType.DummyOff);
        }
    }
}
