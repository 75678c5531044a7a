/*
 * Three event overlay codes, numbered 0 to 2.
 */
namespace RalveLia.Data.Cattle.Overlays
{
    public class Event
    {
        public const int None = 0;
        public const int EventType = 1;
        public const int Direction = 2;
    }
}
