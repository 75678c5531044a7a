/*
 * Holds a static readonly version number of 1; instances carry no state.
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsVersion
    {
        public CtsVersion()
        {
        }

        public static readonly int Version = 1;
    }
}
