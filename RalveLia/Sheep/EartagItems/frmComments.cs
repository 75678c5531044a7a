/*
 * A dialog with one notes panel that fills the client area, passing its text straight through
 * Comments in both directions. The save button is given no text, and the cancel button is labelled
 * Close.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.Misc;

using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Panels;

using RalveLia.Common;

namespace RalveLia.Sheep.EartagItems
{
    /// <summary>
    ///     Form displays and allows editing of of comments
    /// </summary>
    public class frmComments : EditForm
    {
        private IContainer components;
        private NotesSingle pnlComments;

        /// <summary>
        ///     Constructor
        /// </summary>
        public frmComments()
            : base()
        {
            InitializeComponent();

            this.SetHeader("Comments");

        }

        /// <summary>
        ///     Get or Set the Comments displayed
        /// </summary>
        public string Comments
        {
            get { return pnlComments.Notes; }
            // Setting Comments before showing the form fills the panel. Reading it afterwards
            // returns the panel's current text, including any edits made while the form was open.
            set { pnlComments.Notes = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlComments = new NotesSingle();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new Point(0, 363);
            this.pnlButtons.Size = new Size(350, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlComments
            // 
            this.pnlComments.Dock = DockStyle.Fill;
            this.pnlComments.Location = new Point(0, 48);
            this.pnlComments.Margin = new Padding(3, 4, 3, 4);
            this.pnlComments.Name = "pnlComments";
            this.pnlComments.Size = new Size(350, 315);
            this.pnlComments.TabIndex = 676;
            this.pnlComments.Title = "Comments";
            // 
            // frmComments
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new Size(350, 411);
            this.Controls.Add(this.pnlComments);
            this.Motif = BaseDialog.MotifType.Edit;
            this.Name = "frmComments";
            this.SaveText = "";
            this.Text = "Comments";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlComments, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
