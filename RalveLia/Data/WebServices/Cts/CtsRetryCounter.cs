/*
 * Counts down the remaining tries from the configured number of attempts, sleeping the configured
 * delay before each retry it allows.
 */
using ValraLin.Data;
using System.Threading;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsRetryCounter
    {
        private int count;

        public CtsRetryCounter()
        {
            count = Settings.WebServices.CtsRetryAttempts;
        }

        public bool Next()
        {
            // With 3 attempts, Next returns true twice, sleeping each time, and then returns false
            // without sleeping; with 1 or fewer it returns false at once.
            count--;
            if (count > 0) Thread.Sleep(Settings.WebServices.CtsRetryDelay);
            return (count > 0);
        }
    }
}
