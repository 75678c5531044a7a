/*
 * Provides the 48x48 image set read through ImageLoader.GetImage, each static getter pairing this
 * class's domain with a fixed PNG file name. By member name it is a superset of Size48x48.Hot:
 * every Hot property has a twin here with the same file-name literal. Members such as Warning,
 * Error, Tasks, Key, Download, Upload and the Gray- and Green-suffixed entries exist only here.
 * The domain constant is the only state; each access creates a new array and repeats the loader
 * call, leaving reuse or disposal of the returned Bitmap to ImageLoader and the caller.
 */
using System;

namespace RalveLia.Common.Images.Size48x48
{
    public class Normal
    {
        /// <summary>
        /// Has the same shape as the Hot domain, with Normal as the last segment. This single
        /// string steers shared file names such as Calf.png to this set rather than the Hot one.
        /// Being a const, it is embedded in compiled callers, and renaming the class or namespace
        /// does not update this literal, so the two can drift apart.
        /// </summary>
        public const String domain = "RalveLia.Common.Images.Size48x48.Normal";

        public static System.Drawing.Bitmap Calf
        {
            // Worked case: Normal.Calf sends {"RalveLia.Common.Images.Size48x48.Normal",
            // "Calf.png"} and Hot.Calf sends {"RalveLia.Common.Images.Size48x48.Hot", "Calf.png"}.
            // The file name matches, and only the domain decides which image comes back.
            get { return ImageLoader.GetImage(new string[]{ domain, "Calf.png"}); }
        }

        public static System.Drawing.Bitmap ToDoList
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "ToDoList.png"}); }
        }

        public static System.Drawing.Bitmap Doctor
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Doctor.png"}); }
        }

        public static System.Drawing.Bitmap Syringe
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Syringe.png"}); }
        }

        public static System.Drawing.Bitmap Surgeon
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Surgeon.png"}); }
        }

        public static System.Drawing.Bitmap Warning
        {
            // Warning has no counterpart in Size48x48.Hot or Size32x32.Hot. Code that switches
            // between Normal and Hot by member name has nothing to switch to for this entry.
            get { return ImageLoader.GetImage(new string[]{ domain, "Warning.png"}); }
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

        public static System.Drawing.Bitmap Error
        {
            // Error, like Warning, is defined only in this class, so a reference to Hot.Error
            // would not compile.
            get { return ImageLoader.GetImage(new string[]{ domain, "Error.png"}); }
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
            get { return ImageLoader.GetImage(new string[]{ domain, "Stocktake.png"}); }
        }

        public static System.Drawing.Bitmap DownGray
        {
            // DownGray begins the Gray-suffixed group. The suffix is part of the file-name
            // literal, and no member ending in Gray exists in either Hot class.
            get { return ImageLoader.GetImage(new string[]{ domain, "DownGray.png"}); }
        }

        public static System.Drawing.Bitmap UpGray
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "UpGray.png"}); }
        }

        public static System.Drawing.Bitmap MicrochipGray
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "MicrochipGray.png"}); }
        }

        public static System.Drawing.Bitmap PlugGray
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "PlugGray.png"}); }
        }

        public static System.Drawing.Bitmap AbacusPage
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "AbacusPage.png"}); }
        }

        public static System.Drawing.Bitmap BuyCow
        {
            // BuyCow exists in all three image classes shown, each time with the file name
            // BuyCow.png; only the domain differs.
            get { return ImageLoader.GetImage(new string[]{ domain, "BuyCow.png"}); }
        }
        
        public static System.Drawing.Bitmap ClockGray
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "ClockGray.png"}); }
        }

        public static System.Drawing.Bitmap CounterGray
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "CounterGray.png"}); }
        }

        public static System.Drawing.Bitmap ClearGray
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "ClearGray.png"}); }
        }

        public static System.Drawing.Bitmap TasksGray
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "TasksGray.png"}); }
        }

        public static System.Drawing.Bitmap SaveScreenGray
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "SaveScreenGray.png"}); }
        }
        
        /// <summary>
        /// CalfDate sits between two groups here, yet its order among the properties has no effect,
        /// since each getter stands alone.
        /// </summary>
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

        public static System.Drawing.Bitmap Tasks
        {
            // Tasks and TasksGray are separate literals and separate loader calls; the Gray form
            // is not derived from the plain one anywhere in this class.
            get { return ImageLoader.GetImage(new string[]{ domain, "Tasks.png"}); }
        }

        public static System.Drawing.Bitmap BarChart
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "BarChart.png"}); }
        }

        public static System.Drawing.Bitmap Calculator
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Calculator.png"}); }
        }

        public static System.Drawing.Bitmap DroidCam
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "DroidCam.png"}); }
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

        /// <summary>
        /// Key is found only in this class among the three image classes shown.
        /// </summary>
        public static System.Drawing.Bitmap Key
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Key.png"}); }
        }

        public static System.Drawing.Bitmap Structure
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Structure.png"}); }
        }

        public static System.Drawing.Bitmap Allflex
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Allflex.png"}); }
        }

        public static System.Drawing.Bitmap WebGray
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "WebGray.png"}); }
        }

        public static System.Drawing.Bitmap Graphs
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Graphs.png"}); }
        }

        public static System.Drawing.Bitmap TelephoneGreen
        {
            // TelephoneGreen and EnvelopeGreen carry the colour in the name, as FarmGreen and
            // FarmRed do. Only the Farm pair also appears in Size48x48.Hot.
            get { return ImageLoader.GetImage(new string[]{ domain, "TelephoneGreen.png"}); }
        }

        public static System.Drawing.Bitmap EnvelopeGreen
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "EnvelopeGreen.png"}); }
        }

        public static System.Drawing.Bitmap WhatsApp
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "WhatsApp.png"}); }
        }

        public static System.Drawing.Bitmap FarmGreen
        {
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

        public static System.Drawing.Bitmap Download
        {
            // Download and Upload are defined only here, with no Hot counterpart.
            get { return ImageLoader.GetImage(new string[]{ domain, "Download.png"}); }
        }

        public static System.Drawing.Bitmap Upload
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Upload.png"}); }
        }

        public static System.Drawing.Bitmap Customers
        {
            // Customers also exists in Size32x32.Hot but not in Size48x48.Hot, so the 48x48
            // version can only be read from this class. CustomersGray below is a separate file
            // with its own getter.
            get { return ImageLoader.GetImage(new string[]{ domain, "Customers.png"}); }
        }

        public static System.Drawing.Bitmap CustomersGray
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "CustomersGray.png"}); }
        }
        
        public static System.Drawing.Bitmap CowGray
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "CowGray.png"}); }
        }

        public static System.Drawing.Bitmap SheepGray
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "SheepGray.png"}); }
        }

        public static System.Drawing.Bitmap QrCodeGray
        {
            // QrCodeGray is the last Gray-suffixed member. Like the others, it has no counterpart
            // in either Hot class.
            get { return ImageLoader.GetImage(new string[]{ domain, "QrCodeGray.png"}); }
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
            // From here to the end, every member also exists in Size48x48.Hot with an identical
            // file-name literal.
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
            // This class names no files other than those in its getters. Exposing another image
            // means adding a property with its own literal, and adding the same name to Hot if the
            // two sets are to stay matched.
            get { return ImageLoader.GetImage(new string[]{ domain, "TextFile.png"}); }
        }

    }
}
