/*
 * Import options choosing which animal types to include; both start enabled.
 */
namespace RalveLia.Importer.JalleVo
{
    public class JalleVoImportSettings
    {
        public bool Cattle { get; set; } = true;
        public bool Sheep { get; set; } = true;
    }
}
