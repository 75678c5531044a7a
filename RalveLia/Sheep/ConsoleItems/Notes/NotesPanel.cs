using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Controls;
using Cursors = System.Windows.Forms.Cursors;

namespace RalveLia.Sheep.ConsoleItems.Notes {

    /// <summary>
    /// Widget to display the Animal notes section of the Console items.
    /// </summary>
    public partial class NotesPanel : UserControl {

        private string notes;

        /// <summary>
        /// Constructor.
        /// </summary>
        public NotesPanel() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Edit notes event.
        /// </summary>
        public event EventHandler EditNotes;

        /// <summary>
        /// Animal note display.
        /// </summary>
        [DefaultValue((string)null)]
        public string Notes {
            get { return this.notes; }
            set {

                this.notes = value;

                // Null means there are no notes. The label goes grey with the default cursor, and
                // clicks raise no EditNotes. An empty string still counts as notes and stays
                // clickable.
                if(value == null) {
                    this.lblNotes.Text = string.Empty;
                    this.lblNotes.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
                    this.lblNotes.Cursor = Cursors.Default;
                    return;
                }
                this.lblNotes.Text = value;
                this.lblNotes.BackColor = System.Drawing.Color.White;
                this.lblNotes.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Methid to clear the notes.
        /// </summary>
        public void Clear() { this.Notes = null; }

        /// <summary>
        /// Handles the notes click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblNotes_Click(object sender, EventArgs e) {
            // Clicks raise EditNotes only while notes are set, so a cleared panel ignores them.
            if(this.notes != null) { this.EditNotes?.Invoke(this, EventArgs.Empty); }
        }
    }
}
