using ValraLin.Forms;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Cattle.ScotEid.Bes
{
    public partial class frmBesHistory : EditForm
    {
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHistory = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTopSpacer = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlHistory.ClientArea.SuspendLayout();
            this.pnlHistory.SuspendLayout();
            this.pnlTopSpacer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
#pragma warning disable CS0618 // Type or member is obsolete
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
            this.pnlButtons.StyleSetName = "PrintScreen";
#pragma warning restore CS0618 // Type or member is obsolete
            // 
            // pnlHistory
            // 
            this.pnlHistory.AutoScroll = true;
            // 
            // pnlHistory.ClientArea
            // 
#pragma warning disable CS0618 // Type or member is obsolete
            this.pnlHistory.ClientArea.Controls.Add(this.pnlTopSpacer);

#pragma warning restore CS0618 // Type or member is obsolete
            this.pnlHistory.Location = new System.Drawing.Point(0, 48);
            this.pnlHistory.Name = "pnlHistory";
            this.pnlHistory.Size = new System.Drawing.Size(368, 416);
#pragma warning disable CS0618 // Type or member is obsolete
            this.pnlHistory.StyleSetName = "DialogPanel";
#pragma warning restore CS0618 // Type or member is obsolete
            this.pnlHistory.TabIndex = 1;
            // 
            // pnlTopSpacer
            // 
            this.pnlTopSpacer.Dock = DockStyle.Top;
            this.pnlTopSpacer.Location = new System.Drawing.Point(0, 0);
            this.pnlTopSpacer.Name = "pnlTopSpacer";
            this.pnlTopSpacer.Size = new System.Drawing.Size(368, 16);
#pragma warning disable CS0618 // Type or member is obsolete
            this.pnlTopSpacer.StyleSetName = "DialogPanel";
#pragma warning restore CS0618 // Type or member is obsolete
            this.pnlTopSpacer.TabIndex = 8;
            // 
            // frmBesHistory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlHistory);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Purple;
            this.Name = "frmBesHistory";
            this.SaveText = "";
            this.Text = "Scottish Beef Efficiency Scheme";
            this.Theme = ValraLin.Data.Enums.Theme.Champagne;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlHistory, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlHistory.ClientArea.ResumeLayout(false);
            this.pnlHistory.ResumeLayout(false);
            this.pnlTopSpacer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel pnlHistory;
        private Infragistics.Win.Misc.UltraPanel pnlTopSpacer;
    }
}
