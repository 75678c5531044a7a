/*
 * Holds one validation problem, optionally tied to an eartag, marked as warning or error.
 */
namespace RalveLia.Data.WebServices.Abri
{
    public class AbriError
    {
        public string Eartag { get; set; } = string.Empty;
        public string Message { get; set; } = string.Empty;
        public bool IsWarning { get; set; }
    }
}
