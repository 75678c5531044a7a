using RalveLia.Data;
using ValraLin.Data;
using ValraLin.Tiler;
using System;

namespace RalveLia.Home
{
    /// <summary>
    /// Factory for the built-in tile layouts, one per section key, used when a section has no
    /// layout of its own. Each layout is two columns; a tile's Column picks the column and Index
    /// its position within it.
    /// </summary>
    public static class Defaults
    {
        public static TileLayout Home()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Home";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(1003, 0, index++));
            // Country 9002 gets tile 2032 in this slot and every other country gets 2007, so
            // exactly one movement tile appears at column 0, index 1.
            if (Globals.BusinessDetails.Country == 9002)
            {
                itm.Tiles.Add(Create(2032, 0, index++));//ScotMoves
            }
            else
            {
                itm.Tiles.Add(Create(2007, 0, index++));//CTWS
            }

            // Index restarts at zero for each column because positions count within a column, not
            // across the whole layout.
            index = 0;
            itm.Tiles.Add(Create(1002, 1, index++));//Backup
            itm.Tiles.Add(Create(2001, 1, index++));//Cattle on farm

            return itm;
        }

        public static TileLayout Inspection()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Inspection";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(4001, 0, index++));
            itm.Tiles.Add(Create(4002, 0, index++));
            itm.Tiles.Add(Create(4003, 0, index++));

            index = 0;
            itm.Tiles.Add(Create(3001, 1, index++));
            itm.Tiles.Add(Create(4004, 1, index++));
            return itm;
        }

        public static TileLayout Cattle()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Cattle";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(2001, 0, index++));//Cattle on Farm
            itm.Tiles.Add(Create(2002, 0, index++));//Cattle Status
            itm.Tiles.Add(Create(2004, 0, index++));//Calving Between

            index = 0;
            // The country-specific movement tile takes index 0 in column 1, so the price tiles
            // below always sit at indexes 1 and 2 whichever branch runs.
            if (Globals.BusinessDetails.Country == 9002)
            {
                itm.Tiles.Add(Create(2032, 1, index++));//ScotMoves
            }
            else
            {
                itm.Tiles.Add(Create(2007, 1, index++));//CTWS
            }
            
            itm.Tiles.Add(Create(2005, 1, index++));//Purchase Price
            itm.Tiles.Add(Create(2008, 1, index++));//Sale Price

            return itm;
        }

        public static TileLayout Sheep()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Sheep";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(3001, 0, index++));//Reports
            itm.Tiles.Add(Create(3004, 0, index++));//Purchase Price
            itm.Tiles.Add(Create(3005, 0, index++));//Sale Price

            index = 0;
            itm.Tiles.Add(Create(3002, 1, index++));//Life Number Quick Find

            return itm;
        }

        public static TileLayout Medical()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Medical";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(1001, 0, index++));//Version
            itm.Tiles.Add(Create(1003, 0, index++));//Helpline

            // Column 1 gets no tiles, so this section opens with only column 0 filled.
            index = 0;

            return itm;
        }

        public static TileLayout Land()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Land";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(7001, 0, index++));//Crop Chart

            index = 0;
            itm.Tiles.Add(Create(1003, 1, index++));//Helpline

            return itm;
        }

        public static TileLayout Nvz()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Nvz";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(5001, 0, index++));//N Limit
            itm.Tiles.Add(Create(5003, 0, index++));//Nitrogen

            index = 0;
            itm.Tiles.Add(Create(5007, 1, index++));//8 Month Organic
            itm.Tiles.Add(Create(5008, 1, index++));//Manure Storage

            return itm;
        }

        public static TileLayout Stock()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Stock";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(1001, 0, index++));//Version
            // This tile goes to column 1 with the running index 1, and the reset below then gives
            // the next column 1 tile index 1 as well, so two tiles share that position.
            itm.Tiles.Add(Create(9002, 1, index++));//Medicine Expiry

            index = 0;
            itm.Tiles.Add(Create(1003, 1, index++));//Helpline
            itm.Tiles.Add(Create(9001, 1, index++));//Semen

            return itm;
        }

        public static TileLayout Contacts()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Contacts";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(6001, 0, index++));//Contact by Type

            index = 0;
            return itm;
        }

        public static TileLayout Hardware()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Hardware";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(10007, 0, index++));//Allflex RS420
            itm.Tiles.Add(Create(10001, 0, index++));//Gallagher
            itm.Tiles.Add(Create(10005, 0, index++));//Tru Test XRS

            index = 0;
            itm.Tiles.Add(Create(10003, 1, index++));//Agrident AWR300
            itm.Tiles.Add(Create(10004, 1, index++));//Renvalia
            // Column 0 here takes the running index 2, the same index already given to tile 10005
            // in that column, so two column 0 tiles share index 2.
            itm.Tiles.Add(Create(10006, 0, index++));//Tru Test XRS2
            return itm;
        }

        /// <summary>
        /// Every default tile starts expanded; the key must be one that TileManager.Create maps to
        /// a tile class.
        /// </summary>
        static Tile Create(int key, int column, int index)
        {
            Tile itm = new Tile();
            itm.Key = key;
            itm.Column = column;
            itm.Index = index;
            itm.Minimized = false;
            return itm;
        }
    }
}
