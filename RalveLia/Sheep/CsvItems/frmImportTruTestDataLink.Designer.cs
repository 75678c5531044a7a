namespace RalveLia.Sheep.CsvItems
{
    partial class frmImportTruTestDataLink
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.readWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point( 0, 402 );
            this.pnlButtons.Size = new System.Drawing.Size( 368, 48 );
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point( 272, 12 );
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size( 89, 24 );
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 685;
            // 
            // readWorker
            // 
            this.readWorker.DoWork += new System.ComponentModel.DoWorkEventHandler( this.readWorker_DoWork );
            this.readWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( this.readWorker_RunWorkerCompleted );
            // 
            // frmImportTruTestDataLink
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size( 368, 450 );
            this.Controls.Add( this.picLogo );
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Import;
            this.Name = "frmDataLinkImport";
            this.SaveText = "";
            this.Text = "Tru-Test Data Link Import";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex( this.pnlButtons, 0 );
            this.Controls.SetChildIndex( this.picLogo, 0 );
            this.pnlButtons.ClientArea.ResumeLayout( false );
            this.pnlButtons.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private System.ComponentModel.BackgroundWorker readWorker;
    }
}
