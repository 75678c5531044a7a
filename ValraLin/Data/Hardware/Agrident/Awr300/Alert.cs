/*
 * Holds one alert: its id, its text and the number of tags carrying that id.
 */
namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class Alert
    {
        public int AlertId { get; set; }
        public string AlertString { get; set; } = string.Empty;
        public int AlertCount { get; set; }
    }
}
