using System;

namespace RalveLia.Data.Hardware
{
    /// <summary>
    /// The name and date of a reader session, handed to the screens that record events from the
    /// animals read in it.
    /// </summary>
    public class SessionData
    {
        public string SessionName { get; set; } = string.Empty;
        public DateTime SessionDate { get; set; } = ValraLin.Data.Constants.BLANK_DATE;
    }
}
