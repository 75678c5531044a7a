/*
 * Shows the pedigree number of the animal found for an ear tag, with the lookup delayed until
 * input settles. CheckEartag stores the tag, clears the current animal, hides the edit button and
 * restarts a 600 ms timer. Timer_Tick then loads the animal through AnimalFactory.Load and shows
 * the button only when an animal was found. OnPaint draws one of three states: "searching" while
 * the timer runs, "animal not found" while no animal is held, or otherwise the pedigree number.
 * The edit button opens a dialog and raises AnimalEdited when it returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Images;
using Size20x20 = ValraLin.Images.Size20x20;

namespace RalveLia.Cattle.BreedSocietyItems
{
    public partial class PedigreeNumberEditor : UserControl
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this control; it covers the tag,
        /// animal and timer state touched by CheckEartag, Timer_Tick and OnPaint.
        /// </summary>
        private static readonly object lockKey = new object();

        /// <summary>
        /// Besides delaying the lookup, its Enabled flag is what OnPaint reads to draw the
        /// "searching" state.
        /// </summary>
        private readonly Timer timer;
        private Animal animal;
        private string eartag;

        public PedigreeNumberEditor()
        {
            InitializeComponent();

            TabStop = false;

            // Each CheckEartag call restarts the count. For tags typed 200 ms apart, the lookup
            // runs once, 600 ms after the last one.
            timer = new Timer{Interval = 600, Enabled = false};
            timer.Tick += Timer_Tick;

            // In the designer the constructor stops here and does not load the button images.
            if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            btnEdit.LoadImages(Size20x20.Normal.Edit, Size20x20.Hot.Edit);
        }

        public event EventHandler AnimalEdited;

        /// <summary>
        /// Redeclared only to carry DefaultValue(false), which matches the value the constructor
        /// sets.
        /// </summary>
        [DefaultValue(false)]
        public new bool TabStop
        {
            get => base.TabStop;
            set => base.TabStop = value;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            lock (lockKey)
            {
                // The right 32 pixels are left for the 23-pixel edit button. At the designed width
                // of 232 this area is 200 wide.
                var rect = new Rectangle(new Point(0, 0), new Size(Width - 32, Height));

                if(timer.Enabled)
                {
                    using(var brush = new SolidBrush(Color.White))
                        e.Graphics.FillRectangle(brush, rect);

                    using(var ft = new Font("Arial", 9f))
                        using(var brush = new SolidBrush(Color.CornflowerBlue))
                            e.Graphics.DrawString("searching", ft, brush, rect,
                                                  new StringFormat
                                                  {
                                                      LineAlignment = StringAlignment.Center,
                                                      Alignment = StringAlignment.Center
                                                  });
                }
                else if(animal == null)
                {
                    using(var brush = new SolidBrush(Color.FromArgb(227, 227, 227)))
                        e.Graphics.FillRectangle(brush, rect);

                    using(var ft = new Font("Arial", 9f))
                        using(var brush = new SolidBrush(Color.White))
                            e.Graphics.DrawString("animal not found", ft, brush, rect,
                                                  new StringFormat
                                                  {
                                                      LineAlignment = StringAlignment.Center,
                                                      Alignment = StringAlignment.Center
                                                  });
                }
                else
                {
                    using(var brush = new SolidBrush(Color.White))
                        e.Graphics.FillRectangle(brush, rect);

                    // The text is inset 4 pixels from the left and is 4 pixels narrower than the
                    // filled area, so it stays off the border.
                    using(var ft = new Font("Arial", 9.75f))
                        using(var brush = new SolidBrush(Color.DimGray))
                            e.Graphics.DrawString(animal.PedigreeNumber, ft, brush,
                                                  new Rectangle(new Point(4, 0), new Size(Width - 36, Height)),
                                                  new StringFormat
                                                  {
                                                      LineAlignment = StringAlignment.Center,
                                                      Alignment = StringAlignment.Near
                                                  });
                }

                // Width - 33 and Height - 1 keep the outline inside the filled area, because
                // DrawRectangle also covers its right and bottom edge pixels.
                using(var pen = new Pen(Color.Silver))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 33, Height - 1);
            }
        }

        protected virtual void OnAnimalEdited(EventArgs e) => AnimalEdited?.Invoke(this, e);

        public void CheckEartag(string tag)
        {
            lock (lockKey)
            {
                eartag = tag;
                // Stopping before the later Start restarts the full interval instead of letting an
                // earlier countdown finish.
                timer.Stop();
                animal = null;
                btnEdit.Visible = false;
                Invalidate();

                timer.Start();
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            lock (lockKey)
            {
                // Stopped first so that each CheckEartag call leads to exactly one load.
                timer.Stop();
                animal = AnimalFactory.Load(eartag);
                btnEdit.Visible = animal != null;
                Invalidate();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Guards against a click while no animal is held.
            if(animal == null)
                return;

            using(var dialog = new frmEditPedigreeNumber(animal))
                if(dialog.ShowDialog() == DialogResult.OK)
                {
                    // On OK, repaints from the held animal and notifies subscribers.
                    Invalidate();
                    OnAnimalEdited(EventArgs.Empty);
                }
        }
    }
}
