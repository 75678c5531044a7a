/*
 * Carries a settable list of applications; it stays null until assigned.
 */
using System.Collections.Generic;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves.EventHandlers
{
    public class SmApplicationSendEventArgs
    {
        public List<ISmApplication> Applications { get; set; }
    }
}
