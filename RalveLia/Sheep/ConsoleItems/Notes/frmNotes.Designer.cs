using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Panels;

namespace RalveLia.Sheep.ConsoleItems.Notes {

    partial class frmNotes {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private NotesSingle pnlNotes;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialises the component.
        /// </summary>
        private void InitializeComponent() {

            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 464);
            this.pnlButtons.Size = new System.Drawing.Size(584, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(584, 464);
            this.pnlNotes.TabIndex = 678;
            // 
            // frmNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(584, 560);
            this.Controls.Add(this.pnlNotes);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Grid;
            this.Name = "frmNotes";
            this.Text = "View/Edit Notes";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
