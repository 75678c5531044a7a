using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


namespace RalveLia.Home.Hardware
{
    public partial class QuadrantButton : UserControl
    {
        private Boolean titleTop;
        private Color titleColor;
        private Color textColor;


        public QuadrantButton()
        {
            this.InitializeComponent();

            // These values must match the label's initial designer settings and the DefaultValue
            // attributes, or the designer will save or drop property values wrongly.
            this.titleTop = true;
            this.titleColor = Color.FromArgb(249, 88, 0);  // Orange
            this.textColor = Color.White;
        }


        /// <summary>
        /// The text shown in the user control's title label
        /// </summary>
        [DefaultValue("TITLE")]
        public String Title
        {
            get { return this.lblTitle.Text; }
            set { this.lblTitle.Text = value; }
        }


        /// <summary>
        /// The user control title goes on the top or bottom
        /// This will change the dock positioning of the title
        /// </summary>
        [DefaultValue(true)]
        public Boolean TitleTop
        {
            get { return this.titleTop; }
            // Only the label's docking changes. The picture box stays on Fill and takes whatever
            // space the label leaves.
            set { this.titleTop = value; this.lblTitle.Dock = (this.titleTop ? DockStyle.Top : DockStyle.Bottom); }
        }


        /// <summary>
        /// The background color of the user control's title label
        /// </summary>
        [DefaultValue(typeof(Color), "249, 88, 0")]
        public Color TitleColor
        {
            get { return this.titleColor; }
            set { this.titleColor = value; this.lblTitle.Appearance.BackColor = this.titleColor; }
        }


        /// <summary>
        /// The foreground color of the user control's title label
        /// </summary>
        [DefaultValue(typeof(Color), "255, 255, 255")]
        public Color TextColor
        {
            get { return this.textColor; }
            set { this.textColor = value; this.lblTitle.Appearance.ForeColor = this.textColor; }
        }


        /// <summary>
        /// Loads an image into the picture box
        /// </summary>
        /// <param name="img">the image to be displayed</param>
        public void LoadImage(Image img)
        {
            this.picButton.Image = img;
        }
        
        // On picture mouse enter give it a highlighted background
        private void picButton_MouseEnter(object sender, EventArgs e)
        {
            // Reads the stored colour on each entry, so a TitleColor change takes effect at the
            // next hover.
            this.picButton.BackColor = this.titleColor;
        }


        // On picture mouse leave give it back a white background
        private void picButton_MouseLeave(object sender, EventArgs e)
        {
            // Keep White in step with the picture box's initial BackColor in InitializeComponent,
            // or the tile will look different before the first hover and after it.
            this.picButton.BackColor = Color.White;
        }


        // Bubble up the title label click event
        private void lblTitle_Click(object sender, EventArgs e)
        {
            // Child clicks do not reach the tile's own Click handlers, so each one is raised again
            // here.
            this.OnClick(e);
        }


        // Bubble up the picture button click event
        private void picButton_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }


        // Bubble up the title label mouse click event
        private void lblTitle_MouseClick(object sender, MouseEventArgs e)
        {
            // Raised as well as Click, so a single press fires both the tile's Click and its
            // MouseClick.
            this.OnMouseClick(e);
        }


        // Bubble up the picture button mouse click event
        private void picButton_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }

    }
}
