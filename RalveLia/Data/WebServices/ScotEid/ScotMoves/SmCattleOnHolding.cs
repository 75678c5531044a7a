/*
 * Groups one cattle holdings response with cattle-on-holding responses keyed by string, under a
 * new random Guid per instance; both start empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves
{
    public class SmCattleOnHolding
    {
        public Guid InternalId { get; set; } = Guid.NewGuid();

        public RalveLia.Data.ScotEid.Api.SMGetCattleHoldingsResponse_Structure HoldingsResponse { get; set; } = new RalveLia.Data.ScotEid.Api.SMGetCattleHoldingsResponse_Structure();

        public Dictionary<string, RalveLia.Data.ScotEid.Api.SMGetCattleOnHoldingResponse_Structure> CattleResponses { get; set; } = new Dictionary<string, RalveLia.Data.ScotEid.Api.SMGetCattleOnHoldingResponse_Structure>();

    }
}
