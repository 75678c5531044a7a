/*
 * Small argument objects that carry one value or a few values to event handlers. They hold a
 * name-lookup result, an integer, a clicked image, a status-bar message with a progress-bar
 * instruction, or a string. None of them derive from EventArgs, and none hold behaviour beyond
 * defaults and one computed flag.
 */
using System;
using System.Drawing;

namespace ValraLin.Data.EventHandlers
{
    /// <summary>
    /// Exists is computed from Count, so only Count needs setting. Zero or a negative count reads
    /// as not existing.
    /// </summary>
    public class NameExistsEventArgs
    {
        public string Name { get; set; } = String.Empty;
        public int Count { get; set; }
        public bool Exists { get { return Count > 0; } }
    }

    public class Int32EventArgs
    {
        /// <summary>
        /// With no argument, Value starts at 0.
        /// </summary>
        public Int32EventArgs()
        {
            this.Value = 0;
        }
        
        public Int32EventArgs(int val)
        {
            this.Value = val;
        }

        public int Value { get; set; }
    }

    public class ImageClickEventArgs
    {
        public ImageClickEventArgs(Image img)
        {
            this.Img = img;
        }

        public Image Img { get; }
    }

    /// <summary>
    /// Codes for ProgressBarOperation, which travel with ProgressBarValue and the status text.
    /// </summary>
    public class StatusBarChangeEventArgs
    {
        public const int IGNORE_PROGRESS_BAR = 0;
        public const int SHOW_PROGRESS_BAR = 1;
        public const int HIDE_PROGRESS_BAR = 2;
        public const int STEP_PROGRESS_BAR = 3;

        /// <summary>
        /// Both shorter constructors leave the progress bar alone (IGNORE_PROGRESS_BAR) and set the
        /// value to 0. The default one also sets the message to an empty string.
        /// </summary>
        public StatusBarChangeEventArgs()
        {
            this.Message = "";
            this.ProgressBarOperation = IGNORE_PROGRESS_BAR;
            this.ProgressBarValue = 0;
        }

        public StatusBarChangeEventArgs(string message)
        {
            this.Message = message;
            this.ProgressBarOperation = IGNORE_PROGRESS_BAR;
            this.ProgressBarValue = 0;
        }

        public StatusBarChangeEventArgs(string message, int pbOperation, int pbValue)
        {
            this.Message = message;
            this.ProgressBarOperation = pbOperation;
            this.ProgressBarValue = pbValue;
        }

        public string Message { get; set; }

        public int ProgressBarOperation { get; set; }

        public int ProgressBarValue { get; set; }
    }

    /// <summary>
    /// With no argument, Value is null rather than an empty string.
    /// </summary>
    public class StringEventArgs
    {
        public StringEventArgs()
        {
            this.Value = null;
        }

        public StringEventArgs(string val)
        {
            this.Value = val;
        }

        public string Value { get; set; }
    }
}
