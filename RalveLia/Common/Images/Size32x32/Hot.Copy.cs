/*
 * Exposes a fixed set of 32x32 bitmaps as static read-only properties. Each getter passes a
 * two-element string array, holding this class's domain and a PNG file name, to
 * ImageLoader.GetImage and returns its result unchanged. The only state is the constant; every
 * read builds a new array and calls the loader again. Any caching, reuse or disposal of the
 * returned Bitmap is therefore up to ImageLoader and the caller.
 */
using System;

namespace RalveLia.Common.Images.Size32x32
{
    public class Hot
    {
        /// <summary>
        /// Equals the namespace plus the class name and goes first in every array below. This is
        /// what tells these images apart from the same file names in the 48x48 classes. Because it
        /// is a public const, its value is compiled into any caller that reads Hot.domain, so a
        /// change here reaches those callers only after they are rebuilt.
        /// </summary>
        public const String domain = "RalveLia.Common.Images.Size32x32.Hot";

        public static System.Drawing.Bitmap Delivery
        {
            // Trace: Delivery sends {"RalveLia.Common.Images.Size32x32.Hot", "Delivery.png"}. The
            // file-name literal is separate from the property name, so renaming one leaves the
            // other as it was.
            get { return ImageLoader.GetImage(new string[]{ domain, "Delivery.png"}); }
        }

        public static System.Drawing.Bitmap Gauge
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Gauge.png"}); }
        }

        public static System.Drawing.Bitmap Usb
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Usb.png"}); }
        }

        public static System.Drawing.Bitmap Calf
        {
            // Calf, BuyCow, Report and Calendar also exist in Size48x48.Hot with identical file
            // names; only the domain element differs.
            get { return ImageLoader.GetImage(new string[]{ domain, "Calf.png"}); }
        }

        public static System.Drawing.Bitmap BuyCow
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "BuyCow.png"}); }
        }

        public static System.Drawing.Bitmap Report
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Report.png"}); }
        }

        public static System.Drawing.Bitmap NMax
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "NMax.png"}); }
        }

        public static System.Drawing.Bitmap Customers
        {
            // Customers has a 48x48 counterpart only in Size48x48.Normal, not in Size48x48.Hot.
            get { return ImageLoader.GetImage(new string[]{ domain, "Customers.png"}); }
        }

        public static System.Drawing.Bitmap SellCow
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "SellCow.png"}); }
        }

        public static System.Drawing.Bitmap Rosette
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Rosette.png"}); }
        }

        public static System.Drawing.Bitmap FirstAidBox
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "FirstAidBox.png"}); }
        }

        public static System.Drawing.Bitmap Dna
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Dna.png"}); }
        }

        public static System.Drawing.Bitmap Cattle
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Cattle.png"}); }
        }

        public static System.Drawing.Bitmap FarmFence
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "FarmFence.png"}); }
        }

        public static System.Drawing.Bitmap Warehouse
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Warehouse.png"}); }
        }

        public static System.Drawing.Bitmap SortAcending
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "SortAcending.png"}); }
        }

        public static System.Drawing.Bitmap Search
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "Search.png"}); }
        }

        public static System.Drawing.Bitmap PoundAdd
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "PoundAdd.png"}); }
        }

        public static System.Drawing.Bitmap PoundRemove
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "PoundRemove.png"}); }
        }

        public static System.Drawing.Bitmap PlayBlue
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "PlayBlue.png"}); }
        }

        public static System.Drawing.Bitmap EidReader
        {
            get { return ImageLoader.GetImage(new string[]{ domain, "EidReader.png"}); }
        }

        public static System.Drawing.Bitmap Calendar
        {
            // The getters take no size argument; the 32x32 appears only in the namespace and in
            // the domain string.
            get { return ImageLoader.GetImage(new string[]{ domain, "Calendar.png"}); }
        }
    }
}
