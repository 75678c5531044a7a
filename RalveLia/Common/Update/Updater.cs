using ValraLin.Update;
using RalveLia.Data;

namespace RalveLia.Common.Update
{
    /// <summary>
    /// The program's one updater. Each listener receives 0 (latest version), 1 (error checking),
    /// 2 (new version) or 3 (updates disabled).
    /// </summary>
    public class Updater : CyvirenUpdater
    {
        public static Updater Instance { get; } = new Updater();

        private Updater()
        {
        }

        public override string SoftwareName => Settings.Software.Product.Name;
    }
}
