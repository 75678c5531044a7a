/*
 * Asks the user to pick the unit of a PD period from three buttons. Each click stores a code in
 * Period (0 for days, 1 for weeks, 2 for months) and sets DialogResult to OK. When the form is
 * shown with ShowDialog, this closes it and returns OK, and the caller then reads Period. The
 * layout stacks the three full-width buttons in a panel beneath a one-pixel header line.
 */
using System.ComponentModel;
using ValraLin.Controls.DrawFilters;

namespace RalveLia.Cattle.ConsoleItems.Inputs.Dialogs
{
    public class frmFindPdPeriod : ValraLin.Forms.EditForm
    {

        public frmFindPdPeriod()
        {
            InitializeComponent();

            SetHeader("PD Period");
            btnDays.DrawFilter = new NoFocusRect();
            btnWeeks.DrawFilter = new NoFocusRect();
            btnMonths.DrawFilter = new NoFocusRect();
        }

        /// <summary>
        /// Stays at its default of 0, the days code, if the dialog closes without a button click;
        /// only the OK result tells the two cases apart.
        /// </summary>
        public int Period { get; private set; }


        private void btnDays_Click(object sender, System.EventArgs e)
        {
            Period = 0;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        private void btnWeeks_Click(object sender, System.EventArgs e)
        {
            Period = 1;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        private void btnMonths_Click(object sender, System.EventArgs e)
        {
            Period = 2;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        #region Windows Form Designer generated code
        #pragma warning disable 0109
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is primarily for the forms designer.  Rather than modify this, pull code from here 
        /// when messages get too big for each particular form.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDays = new Infragistics.Win.Misc.UltraButton();
            this.btnWeeks = new Infragistics.Win.Misc.UltraButton();
            this.btnMonths = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons.ClientArea
            // 
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 143);
            this.pnlButtons.Size = new System.Drawing.Size(392, 48);
            // 
            // btnDays
            // 
            this.btnDays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDays.Location = new System.Drawing.Point(8, 16);
            this.btnDays.Name = "btnDays";
            this.btnDays.Size = new System.Drawing.Size(375, 32);
            this.btnDays.TabIndex = 11;
            this.btnDays.Text = "Days";
            this.btnDays.Click += new System.EventHandler(this.btnDays_Click);
            // 
            // btnWeeks
            // 
            this.btnWeeks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWeeks.Location = new System.Drawing.Point(8, 56);
            this.btnWeeks.Name = "btnWeeks";
            this.btnWeeks.Size = new System.Drawing.Size(375, 32);
            this.btnWeeks.TabIndex = 12;
            this.btnWeeks.Text = "Weeks";
            this.btnWeeks.Click += new System.EventHandler(this.btnWeeks_Click);
            // 
            // btnMonths
            // 
            this.btnMonths.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMonths.Location = new System.Drawing.Point(8, 96);
            this.btnMonths.Name = "btnMonths";
            this.btnMonths.Size = new System.Drawing.Size(375, 32);
            this.btnMonths.TabIndex = 13;
            this.btnMonths.Text = "Months";
            this.btnMonths.Click += new System.EventHandler(this.btnMonths_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(392, 1);
            this.ultraLabel1.StyleSetName = "PanelHeader";
            this.ultraLabel1.TabIndex = 111;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnDays);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnWeeks);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnMonths);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 49);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(392, 143);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 112;
            // 
            // frmFindPdPeriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(392, 239);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "frmFindPdPeriod";
            this.SaveText = "";
            this.Text = "PD Period";
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #pragma warning restore 0109

        #endregion

        private Infragistics.Win.Misc.UltraButton btnDays;
        private Infragistics.Win.Misc.UltraButton btnWeeks;
        private Infragistics.Win.Misc.UltraButton btnMonths;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    }
}
