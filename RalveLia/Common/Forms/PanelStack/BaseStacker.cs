/*
 * Base for classes that load and save panel-order layouts, each naming its own file in a shared
 * per-user folder.
 */
using ValraLin.Data;
using System.Collections.Generic;
using System.IO;

namespace RalveLia.Common.Forms.PanelStack
{
    public abstract class BaseStacker
    {
        protected string fileName = string.Empty;

        public string LayoutFile
        {
            get
            {
                // Creates the folder on demand, so every read of LayoutFile may touch the disk.
                string folder = Path.Combine(Constants.UserDataFolder, "BespokeLayouts");
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                return Path.Combine(folder, fileName);
            }
        }

        public abstract void Load(IPanelStack form);

        public abstract void Save(Dictionary<string, int> indexes);
    }
}
