/*
 * Holds SetupItem, a key and display-name pair, and abstract TileManager, whose subclasses give
 * default layouts by string key, create tiles by integer key, and list available items.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Tiler
{
    public class SetupItem
    {
        public SetupItem()
        {
            // Items built without arguments get key -1.
            Key = -1;
            DisplayName = string.Empty;
        }

        public SetupItem(int key, string displayName)
        {
            Key = key;
            DisplayName = displayName;
        }
        
        public int Key { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Returns a separate object, so editing the copy leaves the original unchanged.
        /// </summary>
        public SetupItem Clone() => new SetupItem { Key = Key, DisplayName = DisplayName };
    }
    
    public abstract class TileManager
    {
        public abstract TileLayout Default(string key);

        public abstract Tile Create(int key);
        
        public abstract BindingList<SetupItem> GetList();
    }
}
