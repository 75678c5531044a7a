/*
 * Builds the default tile layouts for the home screen sections. Each public method makes a new
 * TileLayout with a section Key and two columns, then adds tiles one column at a time through
 * Create. A counter restarts at zero for each column, so a tile's Index is its position within
 * that column. Home and Cattle read Globals.BusinessDetails.Country, so they must run after the
 * business details are loaded. Each call returns new objects, so a caller can change a layout
 * without affecting later defaults.
 */
using RalveLia.Data;
using ValraLin.Data;
using ValraLin.Tiler;
using System;

namespace RalveLia.Home
{
    public static class Defaults
    {
        /// <summary>
        /// In Scotland this yields Helpline (column 0, index 0), ScotMoves (0, 1), Backup (1, 0)
        /// and OnFarm (1, 1); elsewhere Ctws takes the ScotMoves slot.
        /// </summary>
        public static TileLayout Home()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Home";
            itm.Columns = 2;

            // Post-increment passes the current value and then advances it, so the first tile in a
            // column gets index 0.
            int index = 0;
            itm.Tiles.Add(Create(PanelType.General.Helpline, 0, index++));
            // Only Scotland gets the ScotMoves tile; every other country code falls through to
            // Ctws.
            if (Globals.BusinessDetails.Country == ValraLin.Data.Enums.CountryCode.Scotland)
            {
                itm.Tiles.Add(Create(PanelType.Cattle.ScotMoves, 0, index++));//ScotMoves
            }
            else
            {
                itm.Tiles.Add(Create(PanelType.Cattle.Ctws, 0, index++));//CTWS
            }

            // Resetting the counter starts column 1 at index 0; without it the column 1 tiles
            // would continue from index 2.
            index = 0;
            itm.Tiles.Add(Create(PanelType.General.Backup, 1, index++));//Backup
            itm.Tiles.Add(Create(PanelType.Cattle.OnFarm, 1, index++));//Cattle on farm

            return itm;
        }

        /// <summary>
        /// This gives three tiles in column 0 at indexes 0 to 2 and two tiles in column 1 at
        /// indexes 0 and 1.
        /// </summary>
        public static TileLayout Inspection()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Inspection";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(PanelType.Inspection.Rpa, 0, index++));
            itm.Tiles.Add(Create(PanelType.Inspection.TradingStandards, 0, index++));
            itm.Tiles.Add(Create(PanelType.Inspection.Fabbl, 0, index++));

            index = 0;
            itm.Tiles.Add(Create(PanelType.Sheep.Reports, 1, index++));
            itm.Tiles.Add(Create(PanelType.Inspection.OrganicFarmers, 1, index++));
            return itm;
        }

        /// <summary>
        /// Column 1 begins with the country-dependent movement tile at index 0, so Purchase lands
        /// at index 1 and Sale at index 2 whichever branch runs.
        /// </summary>
        public static TileLayout Cattle()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Cattle";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(PanelType.Cattle.OnFarm, 0, index++));//Cattle on Farm
            itm.Tiles.Add(Create(PanelType.Cattle.Status, 0, index++));//Cattle Status
            itm.Tiles.Add(Create(PanelType.Cattle.CalvingBetween, 0, index++));//Calving Between

            index = 0;
            if (Globals.BusinessDetails.Country == ValraLin.Data.Enums.CountryCode.Scotland)
            {
                itm.Tiles.Add(Create(PanelType.Cattle.ScotMoves, 1, index++));//ScotMoves
            }
            else
            {
                itm.Tiles.Add(Create(PanelType.Cattle.Ctws, 1, index++));//CTWS
            }
            
            itm.Tiles.Add(Create(PanelType.Cattle.Purchase, 1, index++));//Purchase Price
            itm.Tiles.Add(Create(PanelType.Cattle.Sale, 1, index++));//Sale Price

            return itm;
        }

        /// <summary>
        /// This gives three tiles in column 0 and a single tile in column 1 at index 0.
        /// </summary>
        public static TileLayout Sheep()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Sheep";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(PanelType.Sheep.Reports, 0, index++));//Reports
            itm.Tiles.Add(Create(PanelType.Sheep.Purchase, 0, index++));//Purchase Price
            itm.Tiles.Add(Create(PanelType.Sheep.Sale, 0, index++));//Sale Price

            index = 0;
            itm.Tiles.Add(Create(PanelType.Sheep.QuickFind, 1, index++));//Life Number Quick Find

            return itm;
        }

        /// <summary>
        /// Only column 0 receives tiles here, so column 1 of this layout starts empty.
        /// </summary>
        public static TileLayout Medical()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Medical";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(PanelType.General.Version, 0, index++));//Version
            itm.Tiles.Add(Create(PanelType.General.Helpline, 0, index++));//Helpline

            index = 0;

            return itm;
        }

        /// <summary>
        /// This gives one tile in each column, both at index 0.
        /// </summary>
        public static TileLayout Land()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Land";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(PanelType.Land.CropChart, 0, index++));//Crop Chart

            index = 0;
            itm.Tiles.Add(Create(PanelType.General.Helpline, 1, index++));//Helpline

            return itm;
        }

        /// <summary>
        /// This gives two tiles in each column, at indexes 0 and 1.
        /// </summary>
        public static TileLayout Nvz()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Nvz";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(PanelType.Nvz.NMaxLimit, 0, index++));//N Limit
            itm.Tiles.Add(Create(PanelType.Nvz.NFarmLimit, 0, index++));//Nitrogen

            index = 0;
            itm.Tiles.Add(Create(PanelType.Nvz.OrganicSummary, 1, index++));//8 Month Organic
            itm.Tiles.Add(Create(PanelType.Nvz.ManureStorage, 1, index++));//Manure Storage

            return itm;
        }

        public static TileLayout Stock()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Stock";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(PanelType.General.Version, 0, index++));//Version
            itm.Tiles.Add(Create(PanelType.Stock.MedicineExpiry, 1, index++));//Medicine Expiry

            index = 0;
            itm.Tiles.Add(Create(PanelType.General.Helpline, 1, index++));//Helpline
            itm.Tiles.Add(Create(PanelType.Stock.SemenStock, 1, index++));//Semen

            return itm;
        }

        /// <summary>
        /// This layout holds a single tile at column 0, index 0, and nothing in column 1.
        /// </summary>
        public static TileLayout Contacts()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Contacts";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(PanelType.Contacts.Breakdown, 0, index++));//Contact by Type

            index = 0;
            return itm;
        }

        /// <summary>
        /// Column 0 takes three tiles at indexes 0 to 2 before the counter resets for the column 1
        /// tiles.
        /// </summary>
        public static TileLayout Hardware()
        {
            TileLayout itm = new TileLayout();
            itm.Key = "Hardware";
            itm.Columns = 2;

            int index = 0;
            itm.Tiles.Add(Create(PanelType.Hardware.Allflex, 0, index++));//Allflex RS420
            itm.Tiles.Add(Create(PanelType.Hardware.GallagherHr5, 0, index++));//Gallagher
            itm.Tiles.Add(Create(PanelType.Hardware.TruTestXrs, 0, index++));//Tru Test XRS

            index = 0;
            itm.Tiles.Add(Create(PanelType.Hardware.AgridentAwr300, 1, index++));//Agrident AWR300
            itm.Tiles.Add(Create(PanelType.Hardware.RenvaliaSdl400, 1, index++));//Renvalia
            itm.Tiles.Add(Create(PanelType.Hardware.TruTestXrs2, 0, index++));//Tru Test XRS2
            return itm;
        }

        /// <summary>
        /// Key is the integer panel identifier from a PanelType constant. Every call returns a
        /// separate Tile with Minimized set to false, so each default tile starts expanded and no
        /// two layouts share a tile object.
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
