/*
 * Hosts three captioned multi-line note editors in stacked panels, exposing each editor's text,
 * each header's title and each panel's visibility as designer-settable properties. The first two
 * panels dock to the top and OnResize sizes each to a third of the control's height; the third
 * panel fills what is left, so it absorbs the rounding remainder and any space freed by hidden
 * panels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Panels
{
    public partial class NotesTreble : UserControl
    {
        /// <summary>
        /// These flags hold the requested visibility because a panel's Visible reads false while
        /// the control is not shown.
        /// </summary>
        private bool allowNotes1;
        private bool allowNotes2;
        private bool allowNotes3;

        public NotesTreble()
        {
            InitializeComponent();

            allowNotes1 = true;
            allowNotes2 = true;
            allowNotes3 = true;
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

        [DefaultValue("")]
        public string Notes3
        {
            get { return txtNotes3.Text; }
            set { txtNotes3.Text = value; }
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

        [DefaultValue("Notes 3")]
        public string Title3
        {
            get { return header3.Title; }
            set { header3.Title = value; }
        }

        [DefaultValue(true)]
        public bool AllowNotes1
        {
            get { return allowNotes1; }
            set
            {
                allowNotes1 = value;
                // Hiding this top-docked panel moves the next panel up, and the fill panel grows
                // to cover the gap.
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

        [DefaultValue(true)]
        public bool AllowNotes3
        {
            get { return allowNotes3; }
            set
            {
                allowNotes3 = value;
                pnlNotes3.Visible = value;
            }
        }

        [DefaultValue(true)]
        public bool TopVisible
        {
            // Only the first header's top line is exposed; headers two and three keep their
            // designer setting.
            get { return header1.TopLine; }
            set { header1.TopLine = value; }
        }
        #endregion //Public Properties

        #region OnResize

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // At 418 pixels each top panel gets 139, leaving 140 for the fill panel.
            int InfoHeight = this.Height / 3;

            pnlNotes1.Height = InfoHeight;
            pnlNotes2.Height = InfoHeight;
        }
        #endregion //OnResize


    }
}
