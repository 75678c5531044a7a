/*
 * Integer codes marking a trait as unchanged, added, or edited.
 */
namespace ValraLin.Data.Hardware.Gallagher.Enums
{
    public class TraitStatus
    {
        public const int None = 1;
        public const int Added = 2;
        public const int Edited = 3;
    }
}
