/*
 * Shows up to three tabbed free-text note editors (event, flock and holding register) and exposes
 * their text, tab titles, length limits and visibility as designer-settable properties. Each
 * property either forwards straight to a tab or text editor, or stores a flag and pushes it onto
 * those controls, so the note text lives only in the editors. Tabs are looked up by the keys
 * "Event", "Flock" and "Register" that InitializeComponent assigns, so that call must come before
 * any tab is touched.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Data;
using ValraLin.Controls.DrawFilters;

namespace RalveLia.Sheep.Controls
{
    public partial class EventNotesPanel : UserControl
    {
        #region Private data members

        /// <summary>
        /// These flags back the Show* and EditMode getters, which return the last value set rather
        /// than reading the controls back.
        /// </summary>
        bool showEvent;
        bool showFlock;
        bool showRegister;
        bool showRegisterWarning;
        bool editMode;

        #endregion Private data members

        #region Constructors

        /// <summary>
        /// Constructor for the System.Windows.Forms.UserControl class
        /// </summary>
        public EventNotesPanel()
        {
            InitializeComponent();

            // The designer already leaves every tab and warning label visible and the top spacer
            // hidden, so setting the fields directly keeps them in step without calling the
            // setters.
            showEvent = true;
            showFlock = true;
            showRegister = true;
            showRegisterWarning = true;
            editMode = false;

            tbcTabs.DrawFilter = new NoFocusRect();

            tbcTabs.Tabs["Event"].Text = "Event Notes";
            tbcTabs.Tabs["Flock"].Text = "Flock Notes";
            // This replaces the designer's singular caption so that it matches the RegisterTitle
            // default.
            tbcTabs.Tabs["Register"].Text = "Holding Register Notes";
        }
        #endregion

        #region Public properties and methods

        [DefaultValue(true)]
        public bool ShowEvent
        {
            get { return showEvent; }
            // The chained assignment stores the flag and hides or shows the whole tab in one step;
            // hiding a tab leaves its editor text in place.
            set { tbcTabs.Tabs["Event"].Visible = showEvent = value; }
        }

        [DefaultValue(true)]
        public bool ShowFlock
        {
            get { return showFlock; }
            set { tbcTabs.Tabs["Flock"].Visible = showFlock = value; }
        }

        [DefaultValue(true)]
        public bool ShowRegister
        {
            get { return showRegister; }
            set { tbcTabs.Tabs["Register"].Visible = showRegister = value; }
        }

        [DefaultValue(true)]
        public bool ShowRegisterWarning
        {
            get { return showRegisterWarning; }
            set
            {
                // The 40-pixel warning and its 8-pixel topper are both docked to the top of the
                // register page, so hiding them lets the Fill-docked editor take those 48 pixels.
                showRegisterWarning = value;
                lblRegisterWarning.Visible = showRegisterWarning;
                lblRegisterWarningTopper.Visible = showRegisterWarning;
            }
        }

        [DefaultValue(false)]
        public bool EditMode
        {
            get { return editMode; }
            set
            {
                // Edit mode shows the 12-pixel strip docked above the tab control and switches
                // between the two style sets.
                editMode = value;
                lblTopSpacer.Visible = editMode;
                tbcTabs.StyleSetName = editMode ? "Tab9Light" : "Tabs9";
            }
        }

        [DefaultValue("Event Notes"),
        Editor(typeof(MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string EventTitle
        {
            get { return tbcTabs.Tabs["Event"].Text; }
            set { tbcTabs.Tabs["Event"].Text = value; }
        }

        [DefaultValue("Flock Notes"),
        Editor(typeof(MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string FlockTitle
        {
            get { return tbcTabs.Tabs["Flock"].Text; }
            set { tbcTabs.Tabs["Flock"].Text = value; }
        }

        [DefaultValue("Holding Register Notes"),
        Editor(typeof(MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string RegisterTitle
        {
            get { return tbcTabs.Tabs["Register"].Text; }
            set { tbcTabs.Tabs["Register"].Text = value; }
        }

        [DefaultValue("")]
        public string EventNotes
        {
            get { return txtEventNotes.Text; }
            set { txtEventNotes.Text = value; }
        }

        [DefaultValue("")]
        public string FlockNotes
        {
            get { return txtFlockNotes.Text; }
            set { txtFlockNotes.Text = value; }
        }

        [DefaultValue("")]
        public string RegisterNotes
        {
            get { return txtRegisterNotes.Text; }
            set { txtRegisterNotes.Text = value; }
        }

        /// <summary>
        /// The designer sets no limit on the event and flock editors, while the register editor
        /// starts at the 200 set in InitializeComponent.
        /// </summary>
        [DefaultValue(32767)]
        public int EventMaxLength
        {
            get { return txtEventNotes.MaxLength; }
            set { txtEventNotes.MaxLength = value; }
        }

        [DefaultValue(32767)]
        public int FlockMaxLength
        {
            get { return txtFlockNotes.MaxLength; }
            set { txtFlockNotes.MaxLength = value; }
        }

        [DefaultValue(200)]
        public int RegisterMaxLength
        {
            get { return txtRegisterNotes.MaxLength; }
            set { txtRegisterNotes.MaxLength = value; }
        }
        #endregion Public methods and properties

        #region Protected methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The tab control and editors are child controls, so the base call disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Protected methods
    }
}
