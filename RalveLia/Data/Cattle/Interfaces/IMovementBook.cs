/*
 * Exposes only a record's event type and movement date, both read-only.
 */
using System;

namespace RalveLia.Data.Cattle.Interfaces
{
    public interface IMovementBook
    {
        int EventType { get; }
        DateTime MovementDate { get; }
    }
}
