// ReSharper disable InconsistentNaming

namespace ValraLin.Data.Cattle
{
    /// <summary>
    /// Plain data holder for a breed entry. The constructor copies six values into public settable
    /// properties without validation, so callers can change any of them afterwards. Origin and
    /// Purpose are raw integers with no mapping here.
    /// </summary>
    public class NiBreed
    {
        public NiBreed(string code, string name, bool active, bool bcmsValid, int origin, int purpose)
        {
            Code = code;
            Name = name;
            Active = active;
            BcmsValid = bcmsValid;
            Origin = origin;
            Purpose = purpose;
        }
        public string Code { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        public bool BcmsValid { get; set; }
        public int Origin { get; set; }
        public int Purpose { get; set; }
    }
}
