using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Controls;
using Color = System.Drawing.Color;
using DockStyle = System.Windows.Forms.DockStyle;
using Padding = System.Windows.Forms.Padding;

namespace RalveLia.Sheep.ConsoleItems.Notes {
    partial class NotesPanel {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.hdrNotes = new DialogSectionHeader();
            this.lblNotes = new Label();
            this.SuspendLayout();
            // 
            // hdrNotes
            // 
            this.hdrNotes.Dock = DockStyle.Top;
            this.hdrNotes.Location = new System.Drawing.Point(0, 0);
            this.hdrNotes.Name = "hdrNotes";
            this.hdrNotes.Size = new System.Drawing.Size(325, 24);
            this.hdrNotes.TabIndex = 0;
            this.hdrNotes.Title = "Animal Notes";
            // 
            // lblNotes
            // 
            this.lblNotes.BackColor = Color.FromArgb(250, 250, 250);
            this.lblNotes.Dock = DockStyle.Fill;
            this.lblNotes.Location = new System.Drawing.Point(0, 24);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Padding = new Padding(3);
            this.lblNotes.Size = new System.Drawing.Size(325, 126);
            this.lblNotes.TabIndex = 1;
            this.lblNotes.Click += this.lblNotes_Click;
            // 
            // NotesPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.hdrNotes);
            this.Name = "NotesPanel";
            this.Size = new System.Drawing.Size(325, 150);
            this.ResumeLayout(false);
        }

        #endregion
        private DialogSectionHeader hdrNotes;
        private Label lblNotes;
    }
}
