/*
 * Carries the items gathered by a completed read. ReadItems is null until a caller assigns it.
 */
using System.Collections.Generic;

namespace ValraLin.Data.Hardware.Handlers
{
    public class ReadCompleteEventArgs
    {
        public List<ReadItem> ReadItems { get; set; }
    }
}
