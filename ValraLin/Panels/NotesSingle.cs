/*
 * Wraps one captioned multi-line note editor, forwarding its title, text, length limit and
 * read-only state straight to the header and editor.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Panels
{
    public partial class NotesSingle : UserControl
    {
        public NotesSingle()
        {
            InitializeComponent();
        }

        #region Public Properties

        [DefaultValue("Notes")]
        public string Title
        {
            get { return header.Title; }
            set { header.Title = value; }
        }

        [DefaultValue("")]
        public string Notes
        {
            get { return txtNotes.Text; }
            set { txtNotes.Text = value; }
        }

        [DefaultValue(true)]
        public bool TopVisible
        {
            get { return header.TopLine; }
            set { header.TopLine = value; }
        }

        /// <summary>
        /// The attribute only tells the designer which value to leave out of serialization; the
        /// limit itself is held by the editor.
        /// </summary>
        [DefaultValue(0x7FFF)]
        public int MaxLength
        {
            get { return txtNotes.MaxLength; }
            set { txtNotes.MaxLength = value; }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return txtNotes.ReadOnly; }
            set { txtNotes.ReadOnly = value; }
        }
        #endregion //Public Properties

        #region Public Methods
        public void MoveCursorEnd()
        {
            // With 10 characters of text the caret lands at index 10, and a zero length leaves
            // nothing selected.
            txtNotes.SelectionStart = txtNotes.Text.Length;
            txtNotes.SelectionLength = 0;

        }
        #endregion //Public Methods
    }
}
