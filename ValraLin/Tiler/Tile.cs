/*
 * A collapsible panel base class whose subclasses fill in Reset, DoWork, Complete, OnButtonClick
 * and OnDispose. Reload calls Reset on the UI thread, then runs DoWork on a background worker; on
 * completion it either logs the error and marks the header, or restores the title and calls
 * Complete. Clicking the header toggles between the stored expanded height and a 31-pixel strip,
 * raising MinimizeChange or MaximizeChange. NavigatorCall and ReloadAllCall pass requests up to
 * whatever hosts the tile, and ToString and Parse write and read Key, Column, Index and the
 * minimized flag as pipe-separated text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ValraLin.Forms;

namespace ValraLin.Tiler
{
    public partial class Tile : UserControl
    {
        protected int key;
        protected bool minimized;
        /// <summary>
        /// Height to return to on expand; set from the designer size in the constructor and
        /// replaced on each animated collapse or by ResizeTile.
        /// </summary>
        protected int originalHeight;
        private string title;

        public Tile()
        {
            InitializeComponent();

            // Read right after InitializeComponent, so ExpandedHeight reports the designer height
            // of 120 until a collapse or ResizeTile changes it.
            originalHeight = this.Height;
            Key = -1;
            minimized = false;
            Column = 0;
            Index = 0;
            Animation = true;
            AnimationSpeed = 4;
            title = "Tile";
        }

        #region Events

        public event FormNavigatorEventHandler NavigatorCall;

        public event EventHandler MinimizeChange;
        public event EventHandler MaximizeChange;
        public event EventHandler ReloadAllCall;

        #endregion

        #region Properties

        public int Column { get; set; }
        public int Index { get; set; }

        public bool Animation { get; set; }
        public int AnimationSpeed { get; set; }

        public int Key {
            get { return this.key; }
            set
            {
                this.key = value;
            }
        }

        public bool Minimized
        {
            get { return this.minimized; }
            set
            {
                // Minimize always flips the flag, so it is called only when the requested value
                // differs; setting the current value does nothing.
                if (minimized == value)
                    return;

                Minimize();
            }
        }

        public int ExpandedHeight
        {
            get
            {
                return this.originalHeight;
            }
        }

        public string Title
        {
            get { return this.title; }
            set
            {
                lblHeader.Text = this.title = value;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Animated steps run in a tight loop without yielding and clamp at the target. Example:
        /// collapsing from 120 at speed 4 goes 116, 112 … 32, then 32 - 4 = 28 is below 31, so the
        /// height is set to 31.
        /// </summary>
        protected void Minimize()
        {
            if (this.Animation)
            {
                if (this.minimized)
                {
                    while (this.Height < originalHeight)
                    {

                        if (this.Height + AnimationSpeed > this.originalHeight)
                        {
                            this.Height = this.originalHeight;
                        }
                        else
                        {
                            this.Height += this.AnimationSpeed;
                        }
                    }
                }
                else
                {
                    // Only the animated collapse re-reads the current height; the non-animated
                    // branch expands back to whatever originalHeight already holds.
                    this.originalHeight = this.Height;
                    while (this.Height > 31)
                    {
                        if (this.Height - AnimationSpeed < 31)
                        {
                            this.Height = 31;
                        }
                        else
                        {
                            this.Height -= this.AnimationSpeed;
                        }
                    }
                }
            }
            else
            {
                this.Height = (minimized) ? this.originalHeight : 31;
            }

            // The flag flips after the resize, so event handlers see the new height and the new
            // state together.
            this.minimized = !this.minimized;

            if (minimized)
            {
                if (this.MinimizeChange != null)
                    this.MinimizeChange(this, new EventArgs());
            }
            else
            {
                if (this.MaximizeChange != null)
                    this.MaximizeChange(this, new EventArgs());
            }
        }

        /// <summary>
        /// An expanded tile is collapsed, given the new stored height, then expanded to it, raising
        /// both events. A minimized tile only stores the height, which takes effect on the next
        /// expand.
        /// </summary>
        protected void ResizeTile(int newHeight)
        {
            bool wasMinimized = this.minimized;

            if (!wasMinimized) this.Minimize();
            this.originalHeight = newHeight;
            if (!wasMinimized) this.Minimize();
        }

        #endregion

        #region Thread

        public void Reload()
        {
            // A reload requested while one is running is dropped, not queued.
            if (this.loadWorker.IsBusy)
                return;

            this.lblHeader.Text = this.title + " (Loading…)";
            this.Reset();
            this.loadWorker.RunWorkerAsync();
        }

        protected void ReloadAll()
        {
            if (this.ReloadAllCall != null)
                this.ReloadAllCall(this, new EventArgs());
        }

        protected virtual void Reset()
        {
        }

        /// <summary>
        /// Runs on the worker thread, so overrides should not touch controls; a value placed in
        /// e.Result reaches Complete.
        /// </summary>
        protected virtual void DoWork(DoWorkEventArgs e)
        {
        }

        protected virtual void Complete(RunWorkerCompletedEventArgs e)
        {
        }

        #endregion

        #region Button

        private void btnSection_Click(object sender, EventArgs e)
        {
            OnButtonClick(e);
        }

        protected virtual void OnButtonClick(EventArgs e)
        {

        }

        /// <summary>
        /// With no image both are hidden; one image shows the click-less picture; two images show
        /// the hot-tracking button whose clicks reach OnButtonClick.
        /// </summary>
        protected void Button()
        {
            this.btnSection.Visible = false;
            this.picSection.Visible = false;
        }

        protected void Button(System.Drawing.Image image)
        {
            this.btnSection.Visible = false;
            this.picSection.Visible = true;
            this.picSection.Image = image;
        }
        protected void Button(System.Drawing.Image image, System.Drawing.Image hot)
        {
            this.picSection.Visible = false;
            this.btnSection.Visible = true;
            this.btnSection.Appearance.Image = image;
            this.btnSection.HotTrackAppearance.Image = hot;
            this.btnSection.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
        }

        protected void ButtonToolTip(string tipTitle, string tipMessage)
        {
            // Both controls get the same tip because the Button overloads show at most one of
            // them; the message is wrapped in a 280-pixel paragraph for formatted display.
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo = this.TileToolTipManager.GetUltraToolTip(this.btnSection);
            toolTipInfo.ToolTipTitle = tipTitle;
            toolTipInfo.ToolTipTextFormatted = "<p style=\"width:280px\">" + tipMessage + "</p>";

            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo2 = this.TileToolTipManager.GetUltraToolTip(this.picSection);
            toolTipInfo2.ToolTipTitle = tipTitle;
            toolTipInfo2.ToolTipTextFormatted = "<p style=\"width:280px\">" + tipMessage + "</p>";
        }

        #endregion

        #region Navigation

        protected void Navigate(FormNavigationItem e)
        {
            if (this.NavigatorCall != null)
                this.NavigatorCall(this, e);
        }

        #endregion

        #region lblHeader

        private void lblHeader_Click(object sender, EventArgs e)
        {
            Minimize();
        }

        #endregion

        #region LoadWorker

        private void LoadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.DoWork(e);
        }

        private void LoadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The error branch skips Complete; the disposal check on the success branch keeps
            // Complete from touching controls of a tile closed during loading.
            if(e.Error != null)
            {
                Data.Logs.Error.Add(e.Error);
                this.lblHeader.Text = this.title + " (ERROR)";
            }
            else if (!this.IsDisposed && !this.Disposing)
            {
                this.lblHeader.Text = this.title;
                Complete(e);
            }
        }

        #endregion

        #region ToString

        public override string ToString()
        {
            // Example: Key 5, column 1, index 2, minimized gives "5|1|2|True".
            return this.Key.ToString() + "|" + this.Column.ToString() + "|" + this.Index.ToString() + "|" + this.minimized.ToString();
        }

        /// <summary>
        /// Builds a plain Tile, not a subclass. Fewer than four fields or a bad number throws. A
        /// True flag collapses the new tile through Minimized, raising MinimizeChange before any
        /// handler can be attached.
        /// </summary>
        public static Tile Parse(string raw)
        {
            Tile newTile = new Tile();
            string[] tileData = raw.Split('|');
            newTile.Key = int.Parse(tileData[0]);
            newTile.Column = int.Parse(tileData[1]);
            newTile.Index = int.Parse(tileData[2]);
            newTile.Minimized = bool.Parse(tileData[3]);
            return newTile;
        }

        #endregion

        protected virtual void OnDispose(bool disposing)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Subclass cleanup runs first, while the tooltip manager in components is still
            // undisposed.
            OnDispose(disposing);

            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
