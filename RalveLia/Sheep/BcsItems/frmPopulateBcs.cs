/*
 * Dialog that asks for a single optional body condition score. The constructor builds the
 * controls, blanks the number editor and gives it focus, so a caller can check IsScoreEmpty before
 * reading Score.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Controls;

namespace RalveLia.Sheep.BcsItems
{
    /// <summary>
    /// Form for creating a new BCS
    /// </summary>
    public class frmPopulateBcs : EditForm
    {
        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private DialogSectionHeader hdrPedigree;
        private NumberEditor numScore;
        private Infragistics.Win.Misc.UltraLabel lblLambs;

        /// <summary>
        /// Construction
        /// </summary>
        public frmPopulateBcs()
        {
            InitializeComponent();
            SetHeader("Populate Body Condition Score");

            // Clearing replaces the designer's starting value of 1.00 (100 at two decimal places),
            // so the dialog opens blank and IsScoreEmpty stays true until a score is typed.
            numScore.Clear();
            ActiveControl = numScore; 
        }

        /// <summary>Is the score blank</summary>
        public bool IsScoreEmpty => numScore.Empty;

        /// <summary>Get the score</summary>
        public decimal Score => numScore.AsDecimal;

        /// <summary>Dispose of resources</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) 
                components?.Dispose();

            base.Dispose(disposing);
        }

        #region Designed Code
        /// <summary>
        /// Sets numScore to accept null and limits it to 1 through 5 with two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.numScore = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblLambs = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScore)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.numScore);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblLambs);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 248);
            this.ultraPanel1.TabIndex = 678;
            // 
            // numScore
            // 
            this.numScore.AllowNull = true;
            appearance1.TextHAlignAsString = "Right";
            this.numScore.Appearance = appearance1;
            this.numScore.AsDecimal = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.numScore.AutoSize = false;
            this.numScore.DecimalLength = 2;
            this.numScore.Location = new System.Drawing.Point(128, 32);
            this.numScore.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numScore.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numScore.Name = "numScore";
            this.numScore.Size = new System.Drawing.Size(200, 23);
            this.numScore.TabIndex = 1;
            // 
            // lblLambs
            // 
            this.lblLambs.Location = new System.Drawing.Point(16, 32);
            this.lblLambs.Name = "lblLambs";
            this.lblLambs.Size = new System.Drawing.Size(104, 23);
            this.lblLambs.StyleSetName = "OptionalLabel";
            this.lblLambs.TabIndex = 657;
            this.lblLambs.Text = "Score:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 655;
            this.hdrPedigree.Title = "Fill values";
            // 
            // frmPopulateBcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 343);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmPopulateBcs";
            this.SaveText = "OK";
            this.Text = "Populate Body Condition Score";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numScore)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
