/*
 * Holds one movement record read from a CTS holding response, with blank-date and empty-string
 * defaults so a new record has no nulls. CtsMovements makes a list of them bindable.
 */
using System;
using System.ComponentModel;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsMovement
    {
        public string Eartag { get; set; } = string.Empty;

        public DateTime MovementDate { get; set; } = ValraLin.Data.Constants.BLANK_DATE;

        public string MovementType { get; set; } = string.Empty;

        public DateTime ReceivedDate { get; set; } = ValraLin.Data.Constants.BLANK_DATE;
    }

    public class CtsMovements : BindingList<CtsMovement>
    {
    }
}
