/*
 * A value pair holding an event type number and a moved-to number, both set by its constructor.
 */
namespace RalveLia.Data.Cattle
{
    public struct OnFarmStatusLocation
    {
        public int EventType;
        public int MovedTo;

        public OnFarmStatusLocation(int eventType, int movedTo)
        {
            EventType = eventType;
            MovedTo = movedTo;
        }
    }
}
