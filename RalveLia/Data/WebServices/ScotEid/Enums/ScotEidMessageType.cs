using ValraLin.Data;

namespace RalveLia.Data.WebServices.ScotEid.Enums
{
    /// <summary>
    /// The MessageType of a logged ScotMoves message: each request code is odd and its reply is
    /// the next number, as the SOAP inspectors log them.
    /// </summary>
    public class ScotEidMessageType
    {
        public const int BirthRequest = 101, BirthResponse = 102;
        public const int MovementRequest = 201, MovementResponse = 202;
        public const int WithinBusinessRequest = 301, WithinBusinessResponse = 302;
        public const int DeathRequest = 401, DeathResponse = 402;
        public const int HoldingsRequest = 501, HoldingsResponse = 502;
        public const int OnHoldingRequest = 601, OnHoldingResponse = 602;
        public const int BirthDiedRequest = 701, BirthDiedResponse = 702;
        public const int TradeRequest = 801, TradeResponse = 802;

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(BirthRequest, "Birth Request");
            valuePairs.Add(BirthResponse, "Birth Response");
            valuePairs.Add(MovementRequest, "Movement Request");
            valuePairs.Add(MovementResponse, "Movement Response");
            valuePairs.Add(WithinBusinessRequest, "Within Business Request");
            valuePairs.Add(WithinBusinessResponse, "Within Business Response");
            valuePairs.Add(DeathRequest, "Death Request");
            valuePairs.Add(DeathResponse, "Death Response");
            valuePairs.Add(HoldingsRequest, "Holdings Request");
            valuePairs.Add(HoldingsResponse, "Holdings Response");
            valuePairs.Add(OnHoldingRequest, "On Holding Request");
            valuePairs.Add(OnHoldingResponse, "On Holding Response");
            valuePairs.Add(BirthDiedRequest, "Birth Died Request");
            valuePairs.Add(BirthDiedResponse, "Birth Died Response");
            valuePairs.Add(TradeRequest, "Trade Request");
            valuePairs.Add(TradeResponse, "Trade Response");

            return valuePairs;
        }
    }
}
