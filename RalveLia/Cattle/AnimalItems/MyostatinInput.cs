/*
 * Each control is the result cell for one mutation. It paints the mutation name and silver borders
 * itself and holds a drop-down with the entries -1 (shown blank), 0, 1 and 2. Picking a value
 * changes the cell's colour. Value, Empty and Clear all treat -1 as "not set".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Controls.DrawFilters;
using System.ComponentModel;

namespace RalveLia.Cattle.AnimalItems
{
    public partial class MyostatinInput : UserControl
    {
        #region Constructor
        public MyostatinInput()
        {
            InitializeComponent();
            // Handle user control specifics
            RightLine = true;
            // Initialise combo box list
            ddResult.Items.Add(-1, " ");
            ddResult.Items.Add(0, "0");
            ddResult.Items.Add(1, "1");
            ddResult.Items.Add(2, "2");
            // Select first option - unselected 
            ddResult.SelectedIndex = 0;
            ddResult.DrawFilter = new NoFocusRect();
        }
        #endregion
        #region Properties
        /// <summary>
        /// The editor sets this to false on the right-most cell of each row; when it is true,
        /// OnPaint also draws a right border.
        /// </summary>
        [DefaultValue(true)]
        public bool RightLine { get; set; }
        [DefaultValue("")]
        public string Mutation { get; set; }
        [DefaultValue(-1)]
        public int Value
        {
            // A drop-down with no selection is reported as -1, the same as the blank entry, so
            // callers see a single not-set value.
            get => ddResult.Empty ? -1 : ddResult.Value;
            set => ddResult.Value = value;
        }
        public bool Empty => ddResult.Empty || ddResult.Value == -1;
        #endregion
        #region Methods
        public void Clear()
        {
            // Selects the -1 entry instead of removing the selection, so Empty becomes true.
            ddResult.Value = -1;
        }
        // Overridden to draw the mutation name and borders around the user control
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (Brush brush = new SolidBrush(Color.Black))
            {
                using (Font font = new Font("Arial", 9.75f))
                {
                    // The name is drawn at a fixed point to the left of the drop-down, which the
                    // designer places at x 81.
                    e.Graphics.DrawString(Mutation, font, brush, new PointF(4, 8));
                }
            }

            using (Pen pen = new Pen(Color.Silver, 1))
            {
                // Draw bottom line
                e.Graphics.DrawLine(pen, new Point(0, Height - 1), new Point(Width - 1, Height - 1));

                // Draw right hand line if parameter is specified
                if (RightLine)
                {
                    e.Graphics.DrawLine(pen, new Point(Width - 1, 0), new Point(Width - 1, Height - 1));
                }
            }
        }
        #endregion
        #region Events
        private void ddResult_ValueChanged(object sender, EventArgs e)
        {
            // A value of 1 gives a yellow background and 2 gives green; 0, -1 and any other value
            // leave the cell white.
            switch (ddResult.Value)
            {
                case 1:
                    BackColor = Color.FromArgb(255, 255, 100);
                    break;
                case 2:
                    BackColor = Color.FromArgb(154, 205, 50);
                    break;
                default:
                    BackColor = Color.White;
                    break;
            }
        }
        #endregion
    }
}
