/*
 * Carries an eartag, stored read-only by the constructor, plus a SearchResult that is settable
 * afterwards and starts null.
 */
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.ConsoleItems.Inputs
{
    public class CheckEartagRequestEventArgs
    {
        public CheckEartagRequestEventArgs(string eartag)
        {
            Eartag = eartag;
        }

        public string Eartag { get; }

        public ConsoleItem SearchResult { get; set; }
    }
}
