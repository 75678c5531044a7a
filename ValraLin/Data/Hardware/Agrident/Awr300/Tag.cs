/*
 * One read transponder with an alias; AlertId links it to an Alert.
 */
namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class Tag
    {
        public string Transponder { get; set; } = string.Empty;
        public string Alias { get; set; } = string.Empty;
        public int AlertId { get; set; }
    }
}
