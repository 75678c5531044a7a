/*
 * Column is a panel whose height follows the tiles inside it. Its Tile_Minimized and
 * Tile_Maximized handlers shrink or grow the column by the same amount, which is the sender tile's
 * ExpandedHeight minus 31.
 */
using System;
using System.ComponentModel;
using Infragistics.Win.Misc;

namespace ValraLin.Tiler
{
    public class Column : UltraPanel
    {
        public Column()
        {
            // Setting these through the hidden properties keeps the values in line with their
            // DefaultValue attributes.
            StyleSetName = "ListingHeader";
            DoubleBuffered = true;
            Index = 0;
        }

        public Int32 Index { get; set; }

        [DefaultValue("ListingHeader")]
        public new String StyleSetName
        {
            get
            {
                return base.StyleSetName;
            }
            set
            {
                base.StyleSetName = value;
            }
        }

        [DefaultValue(true)]
        public new Boolean DoubleBuffered
        {
            get => base.DoubleBuffered;
            set => base.DoubleBuffered = value;
        }

        #region Internal

        internal void Tile_Minimized(Object sender, EventArgs e)
        {
            // The sender must be a Tile, or the cast throws. For example, an ExpandedHeight of 131
            // shrinks the column by 100 pixels.
            Height -= ((Tile)sender).ExpandedHeight - 31;
        }

        internal void Tile_Maximized(Object sender, EventArgs e)
        {
            // This is the exact inverse of Tile_Minimized, so alternating the two events leaves
            // the height unchanged.
            Height += ((Tile)sender).ExpandedHeight - 31;
        }

        #endregion Internal
    }
}
