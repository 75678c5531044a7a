/*
 * A 39x32 clickable bell icon that shows a grey bell when its count is zero and otherwise a
 * ringing bell with the count in white. Setting Notifications stores the value and invalidates the
 * control, so the next paint chooses the image and font from it. The two bitmaps are loaded once
 * in the constructor and disposed with the control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValraLin.Controls
{
    [DefaultEvent("Click")]
    [DefaultProperty("Notifications")]
    public class NotificationBubble : UserControl
    {
        private readonly Bitmap imgEmpty;
        private readonly Bitmap imgNotifications;
        private int notifications;
        private IContainer components;
        
        public NotificationBubble()
        {
            InitializeComponent();
            
            this.Cursor = Cursors.Hand;
            notifications = 0;
            
            imgEmpty = Images.Other.Normal.BellGrey39x32;
            imgNotifications = Images.Other.Normal.BellRing39x32;
            
            // Together these styles make the control paint itself into an off-screen buffer, which
            // stops flicker when Notifications changes often.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }
        
        [DefaultValue(0)]
        public int Notifications
        {
            get => notifications;
            set
            {
                // No range check: negative values are stored and then drawn like any non-zero
                // count.
                notifications = value;
                this.Invalidate();
            }
        }
        
        /// <summary>
        /// The default matches the Hand cursor set in the constructor, so the designer does not
        /// write it out.
        /// </summary>
        [DefaultValue(typeof(Cursor), "Hand")]
        public new Cursor Cursor
        {
            get => base.Cursor;
            set => base.Cursor = value;
        }
        
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            
            // Only exactly zero shows the empty bell; negative counts take the ringing branch.
            if (notifications == 0)
            {
                e.Graphics.DrawImage(imgEmpty, new Point(0, 0));
            }
            else
            {
                e.Graphics.DrawImage(imgNotifications, new Point(0, 0));

                // One-digit counts, and also any negative count, use the 7-point font; 10 and
                // above use the smaller 6-point font so more digits fit.
                if (notifications < 10)
                {
                    using (var font = new Font("Arial", 7))
                    {
                        var size = e.Graphics.MeasureString(notifications.ToString(), font);
                        using (var brush = new SolidBrush(Color.White))
                        {
                            // The text is centred on the point (29, 11): a measured size of 6 by
                            // 11 places it at (26, 5.5).
                            e.Graphics.DrawString(notifications.ToString(), font, brush, 29 - (size.Width / 2), 11 - (size.Height / 2));
                        }
                    }
                }
                else
                {
                    using (var font = new Font("Arial", 6))
                    {
                        var size = e.Graphics.MeasureString(notifications.ToString(), font);
                        using (var brush = new SolidBrush(Color.White))
                        {
                            // The extra minus one raises the smaller text by one pixel.
                            e.Graphics.DrawString(notifications.ToString(), font, brush, 29 - (size.Width / 2), 11 - (size.Height / 2) - 1);
                        }
                    }
                }
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                imgEmpty?.Dispose();
                imgNotifications?.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "NotificationBubble";
            this.Size = new System.Drawing.Size(39, 32);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
