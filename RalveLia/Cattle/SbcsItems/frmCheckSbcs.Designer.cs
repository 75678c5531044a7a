namespace RalveLia.Cattle.SbcsItems
{
    partial class frmCheckSbcs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sbcsWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 363);
            this.pnlButtons.Size = new System.Drawing.Size(364, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // sbcsWorker
            // 
            this.sbcsWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sbcsWorker_DoWork);
            this.sbcsWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sbcsWorker_RunWorkerCompleted);
            // 
            // frmCheckSbcs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(364, 411);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Type2;
            this.Name = "frmCheckSbcs";
            this.SaveText = "";
            this.Text = "Scottish Suckler Beef Support Scheme";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Fields
        private System.ComponentModel.BackgroundWorker sbcsWorker;
        #endregion
    }
}
