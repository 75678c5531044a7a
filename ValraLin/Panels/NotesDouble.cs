/*
 * Hosts two captioned multi-line note editors stacked one above the other, exposing their text,
 * header titles and visibility as designer-settable properties. OnResize keeps the upper panel at
 * half the control's height, and the lower, fill-docked panel takes whatever remains.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Panels
{
    public partial class NotesDouble : UserControl
    {
        /// <summary>
        /// Held apart from the panels because a panel's Visible reads false whenever the control
        /// itself is not shown, so the getter reports the requested state instead.
        /// </summary>
        private bool allowNotes1;
        private bool allowNotes2;

        public NotesDouble()
        {
            InitializeComponent();

            // Matches the DefaultValue(true) on both Allow properties and the panels' designer
            // visibility.
            allowNotes1 = true;
            allowNotes2 = true;
        }

        #region Public Properties

        [DefaultValue("")]
        public string Notes1
        {
            get { return txtNotes1.Text; }
            set { txtNotes1.Text = value; }
        }

        [DefaultValue("")]
        public string Notes2
        {
            get { return txtNotes2.Text; }
            set { txtNotes2.Text = value; }
        }

        [DefaultValue("Notes 1")]
        public string Title1
        {
            get { return header1.Title; }
            set { header1.Title = value; }
        }

        [DefaultValue("Notes 2")]
        public string Title2
        {
            get { return header2.Title; }
            set { header2.Title = value; }
        }

        [DefaultValue(true)]
        public bool AllowNotes1
        {
            get { return allowNotes1; }
            set
            {
                allowNotes1 = value;
                // Hiding the top panel lets the fill-docked lower panel take the full height.
                pnlNotes1.Visible = value;
            }
        }

        [DefaultValue(true)]
        public bool AllowNotes2
        {
            get { return allowNotes2; }
            set
            {
                allowNotes2 = value;
                pnlNotes2.Visible = value;
            }
        }

        /// <summary>
        /// Only the first header is affected; the second header keeps its designer setting.
        /// </summary>
        [DefaultValue(true)]
        public bool TopVisible
        {
            get { return header1.TopLine; }
            set { header1.TopLine = value; }
        }
        #endregion //Public Properties

        #region OnResize
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Integer division: at 277 pixels the top panel gets 138 and the fill panel the
            // remaining 139.
            int InfoHeight = this.Height / 2;
            pnlNotes1.Height = InfoHeight;
        }
        #endregion //OnResize



    }
}
