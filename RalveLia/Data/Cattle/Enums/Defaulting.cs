namespace RalveLia.Data.Cattle.Enums
{
    /// <summary>
    /// Codes of the defaulting option on new animals (MovementOnDefaultingSettings.Defaulting):
    /// on, for the session only (switched off when the session ends), off. The movement-on and
    /// purchase screens name the same codes DefaultingStates and DefaultingStatus.
    /// </summary>
    public class Defaulting
    {
        public const int On = 1;
        public const int SessionOnly = 2;
        public const int NoDefaulting = 3;
    }

    public class DefaultingStates
    {
        public const int DEFAULTING_ENABLED = Defaulting.On;
        public const int DEFAULTING_COPYONLY = Defaulting.SessionOnly;
        public const int DEFAULTING_DISABLED = Defaulting.NoDefaulting;
    }

    public class DefaultingStatus
    {
        public const int On = Defaulting.On;
        public const int ResetOnEnd = Defaulting.SessionOnly;
        public const int Ended = Defaulting.NoDefaulting;
    }
}
