/*
 * Raises DelayedTextChanged only once typing pauses. Each text change restarts a dispatcher timer,
 * and when that timer ticks it stops and the event carries the editor's current text. The wait
 * defaults to 500 ms and can be changed through Interval.
 */
using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Threading;

namespace ValraLin.Controls.Editors {
    public class DelayedTextEditor : UltraTextEditor {

        private readonly DispatcherTimer timer = new DispatcherTimer();

        /// <summary>
        /// Default is 500ms
        /// </summary>
        [DefaultValue (500)]
        public int Interval {
            get { return (int)timer.Interval.TotalMilliseconds; }
            // The value is taken as milliseconds and becomes the timer's TimeSpan.
            set { timer.Interval = new TimeSpan (0, 0, 0, 0, value); }
        }

        public delegate void DelayedTextChangedEventHandler (object sender, DelayedTextChangedEventArgs e);

        public event DelayedTextChangedEventHandler DelayedTextChanged;

        public DelayedTextEditor () {
            timer.Interval = new TimeSpan (0, 0, 0, 0, 500);
            timer.Tick += OnSearchTimerTick;
        }

        protected override void OnTextChanged (EventArgs e) {
            base.OnTextChanged (e);
            
            // Stopping and then starting resets the countdown, so a burst of keystrokes gives one
            // event. With keys at 0, 200 and 400 ms and a 500 ms interval, the event fires at 900
            // ms.
            timer.Stop ();
            timer.Start ();
        }

        private void OnSearchTimerTick (object sender, EventArgs e) {
            // The timer is stopped first so that one pause raises the event once, not again on
            // every interval.
            timer.Stop ();

            DelayedTextChanged?.Invoke (this, new DelayedTextChangedEventArgs (Text));
        }
    }

    public class DelayedTextChangedEventArgs {
        public DelayedTextChangedEventArgs (string text) {
            Text = text;
        }

        public string Text { get; set; }
    }

}
