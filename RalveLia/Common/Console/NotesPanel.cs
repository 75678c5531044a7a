using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Controls;

namespace RalveLia.Common.Console
{
    /// <summary>
    /// The Animal Notes section of a console (the sheep console's widget, shared with cattle): shows
    /// the notes and raises EditNotes when they are clicked.
    /// </summary>
    public class NotesPanel : UserControl
    {
        private string notes;
        private DialogSectionHeader hdrNotes;
        private Label lblNotes;

        public NotesPanel()
        {
            hdrNotes = new DialogSectionHeader { Dock = DockStyle.Top, Name = "hdrNotes", Size = new System.Drawing.Size(325, 24), TabIndex = 0, Title = "Animal Notes" };
            lblNotes = new Label { BackColor = System.Drawing.Color.FromArgb(250, 250, 250), Dock = DockStyle.Fill, Name = "lblNotes", Padding = new Padding(3), Size = new System.Drawing.Size(325, 126), TabIndex = 1 };
            lblNotes.Click += lblNotes_Click;
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(lblNotes);
            Controls.Add(hdrNotes);
            Name = "NotesPanel";
            Size = new System.Drawing.Size(325, 150);
        }

        public event EventHandler EditNotes;

        /// <summary>
        /// Null means there are no notes: the label goes grey and clicks raise no EditNotes. An
        /// empty string still counts as notes and stays clickable.
        /// </summary>
        [DefaultValue((string)null)]
        public string Notes
        {
            get { return notes; }
            set
            {
                notes = value;
                lblNotes.Text = value ?? string.Empty;
                lblNotes.BackColor = value == null ? System.Drawing.Color.FromArgb(230, 230, 230) : System.Drawing.Color.White;
                lblNotes.Cursor = value == null ? Cursors.Default : Cursors.Hand;
            }
        }

        public void Clear() { Notes = null; }

        private void lblNotes_Click(object sender, EventArgs e)
        {
            if (notes != null) EditNotes?.Invoke(this, EventArgs.Empty);
        }
    }
}
