/*
 * Serves 48x48 bitmaps through static get-only properties, each forwarding {domain, "<Name>.png"}
 * to ImageLoader.GetImage and returning its result unchanged. Every property name here also
 * appears in Size48x48.Normal with the same file-name literal, so code can read the same member
 * name from either class; only the domain string differs. Nothing is stored between calls: each
 * read allocates a fresh two-element array and calls the loader again. Reading a property inside a
 * loop or a repeated handler repeats that work every time.
 */
using System;

namespace RalveLia.Common.Images.Size48x48
{
    public class Hot
    {
        /// <summary>
        /// Equals this type's full name. String resolves through the using System directive at the
        /// top, while Bitmap is written fully qualified and needs no import. As a public const it
        /// is compiled into callers, so an edit here takes effect in them only after they are
        /// rebuilt.
        /// </summary>
        public const String domain = "RalveLia.Common.Images.Size48x48.Hot";

        public static System.Drawing.Bitmap Calf
        {
            // Example: Calf passes {"RalveLia.Common.Images.Size48x48.Hot", "Calf.png"}.
            // Normal.Calf passes the same second element, with Normal in place of Hot in the
            // first.
            get { return ImageLoader.GetImage(new string[]{ domain, "Calf.png"}); }
        }

        public static System.Drawing.Bitmap ToDoList
        {
            // Every getter keeps the order domain first, file name second, and GetImage receives
            // the elements in that order.
            get { return ImageLoader.GetImage(new string[]{ domain, "ToDoList.png"}); }
        }

        public static System.Drawing.Bitmap Doctor
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Doctor.png"}); }
        }

        public static System.Drawing.Bitmap Syringe
        {
            // No check is made on what GetImage returns; the caller gets the value exactly as the
            // loader produced it.
            get { return ImageLoader.GetImage(new string[]{ domain, "Syringe.png"}); }
        }

        public static System.Drawing.Bitmap Surgeon
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Surgeon.png"}); }
        }

        public static System.Drawing.Bitmap OpenBook
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "OpenBook.png"}); }
        }

        public static System.Drawing.Bitmap TestTubes
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "TestTubes.png"}); }
        }

        public static System.Drawing.Bitmap Genealogy
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Genealogy.png"}); }
        }

        public static System.Drawing.Bitmap PoundCoin
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "PoundCoin.png"}); }
        }

        public static System.Drawing.Bitmap Scales
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Scales.png"}); }
        }

        public static System.Drawing.Bitmap Calendar
        {
            // Calendar also exists in Size32x32.Hot under the same file name; the two domain
            // strings keep the two sizes apart.
            get { return ImageLoader.GetImage(new string[]{ domain, "Calendar.png"}); }
        }

        public static System.Drawing.Bitmap CowHistory
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "CowHistory.png"}); }
        }

        public static System.Drawing.Bitmap CowCard
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "CowCard.png"}); }
        }

        public static System.Drawing.Bitmap CowCalf
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "CowCalf.png"}); }
        }

        public static System.Drawing.Bitmap CalvingInterval
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "CalvingInterval.png"}); }
        }

        public static System.Drawing.Bitmap PoundVsPound
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "PoundVsPound.png"}); }
        }

        public static System.Drawing.Bitmap WeightCard
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "WeightCard.png"}); }
        }

        public static System.Drawing.Bitmap PieChart
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "PieChart.png"}); }
        }

        public static System.Drawing.Bitmap MeasuringGlass
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "MeasuringGlass.png"}); }
        }

        public static System.Drawing.Bitmap Stocktake
        {
            // The file name is spelled out as a literal rather than built from the property name,
            // so nameof-style renames do not carry over to it.
            get { return ImageLoader.GetImage(new string[]{ domain, "Stocktake.png"}); }
        }

        public static System.Drawing.Bitmap AbacusPage
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "AbacusPage.png"}); }
        }

        public static System.Drawing.Bitmap BuyCow
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "BuyCow.png"}); }
        }
        
        public static System.Drawing.Bitmap CalfDate
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "CalfDate.png"}); }
        }

        public static System.Drawing.Bitmap Percent
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Percent.png"}); }
        }

        public static System.Drawing.Bitmap Report
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Report.png"}); }
        }

        public static System.Drawing.Bitmap Grid
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Grid.png"}); }
        }

        public static System.Drawing.Bitmap BarChart
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "BarChart.png"}); }
        }

        public static System.Drawing.Bitmap Calculator
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Calculator.png"}); }
        }

        public static System.Drawing.Bitmap Pelrivo
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Pelrivo.png"}); }
        }

        public static System.Drawing.Bitmap BodyConditionCard
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "BodyConditionCard.png"}); }
        }

        public static System.Drawing.Bitmap Slaughterhouse
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Slaughterhouse.png"}); }
        }

        public static System.Drawing.Bitmap TableDensity
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "TableDensity.png"}); }
        }

        public static System.Drawing.Bitmap Rpa
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Rpa.png"}); }
        }

        public static System.Drawing.Bitmap Structure
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Structure.png"}); }
        }

        public static System.Drawing.Bitmap Allflex
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Allflex.png"}); }
        }

        public static System.Drawing.Bitmap Graphs
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Graphs.png"}); }
        }

        public static System.Drawing.Bitmap FarmGreen
        {
            // FarmGreen and FarmRed name separate files; no colour is applied or derived in code,
            // and each is its own loader call.
            get { return ImageLoader.GetImage(new string[]{ domain, "FarmGreen.png"}); }
        }

        public static System.Drawing.Bitmap FarmRed
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "FarmRed.png"}); }
        }

        public static System.Drawing.Bitmap Butchery
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Butchery.png"}); }
        }

        public static System.Drawing.Bitmap Auction
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Auction.png"}); }
        }

        public static System.Drawing.Bitmap LocationBlue
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "LocationBlue.png"}); }
        }

        public static System.Drawing.Bitmap ViaMeatGrid
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "ViaMeatGrid.png"}); }
        }

        public static System.Drawing.Bitmap SheepHistory
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "SheepHistory.png"}); }
        }

        public static System.Drawing.Bitmap PageNumber
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "PageNumber.png"}); }
        }

        public static System.Drawing.Bitmap Gavel
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Gavel.png"}); }
        }

        public static System.Drawing.Bitmap CowWagon
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "CowWagon.png"}); }
        }

        public static System.Drawing.Bitmap Cow
        {
            // Cow and the other Cow-prefixed members are independent lookups; no member calls
            // another, and the shared prefix plays no part in the call.
            get { return ImageLoader.GetImage(new string[]{ domain, "Cow.png"}); }
        }

        public static System.Drawing.Bitmap StockCalculation
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "StockCalculation.png"}); }
        }

        public static System.Drawing.Bitmap DatasheetCalendar
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "DatasheetCalendar.png"}); }
        }

        public static System.Drawing.Bitmap EartagReplaceIndividual
        {
            // The four EartagReplace members share a naming pattern, but each literal is written
            // out in full. Adding a fifth means a new property with its own literal, since nothing
            // builds the name from a suffix.
            get { return ImageLoader.GetImage(new string[]{ domain, "EartagReplaceIndividual.png"}); }
        }

        public static System.Drawing.Bitmap EartagReplaceFlock
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "EartagReplaceFlock.png"}); }
        }

        public static System.Drawing.Bitmap EartagReplaceSame
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "EartagReplaceSame.png"}); }
        }

        public static System.Drawing.Bitmap EartagReplaceUnknown
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "EartagReplaceUnknown.png"}); }
        }

        public static System.Drawing.Bitmap TextFile
        {
            // This is the last member. Size48x48.Normal has every name in this class plus extra
            // ones, such as Warning, Error and the Gray-suffixed entries, and none of those can be
            // read from Hot.
            get { return ImageLoader.GetImage(new string[]{ domain, "TextFile.png"}); }
        }

    }
}
