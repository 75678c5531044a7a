/*
 * One lamb slot in a linking record; LambLinking counts Sex 1 as male and Sex 2 as female.
 */
namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class Lamb
    {
        public string Eartag { get; set; } = string.Empty;
        public int Sex { get; set; }
        public string SprayNumber { get; set; } = string.Empty;
        public decimal Weight { get; set; }
    }
}
