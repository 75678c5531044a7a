namespace RalveLia.Sheep.CsvItems
{
    partial class CsvColumnDropDown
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlTbBovine = new Infragistics.Win.Misc.UltraPanel();
            this.ddFieldIndex = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblFieldName = new Infragistics.Win.Misc.UltraLabel();
            this.pnlTbBovine.ClientArea.SuspendLayout();
            this.pnlTbBovine.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.ddFieldIndex ) ).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTbBovine
            // 
            this.pnlTbBovine.ClientArea.Controls.Add( this.ddFieldIndex );
            this.pnlTbBovine.ClientArea.Controls.Add( this.lblFieldName );
            this.pnlTbBovine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTbBovine.Location = new System.Drawing.Point( 0, 0 );
            this.pnlTbBovine.Name = "pnlTbBovine";
            this.pnlTbBovine.Size = new System.Drawing.Size( 375, 24 );
            this.pnlTbBovine.StyleSetName = "DialogPanel";
            this.pnlTbBovine.TabIndex = 675;
            // 
            // ddFieldIndex
            // 
            this.ddFieldIndex.AutoSize = false;
            this.ddFieldIndex.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddFieldIndex.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddFieldIndex.Location = new System.Drawing.Point( 128, 0 );
            this.ddFieldIndex.Name = "ddFieldIndex";
            this.ddFieldIndex.Size = new System.Drawing.Size( 200, 23 );
            this.ddFieldIndex.TabIndex = 1;
            // 
            // lblFieldName
            // 
            this.lblFieldName.Location = new System.Drawing.Point( 0, 0 );
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new System.Drawing.Size( 120, 23 );
            this.lblFieldName.StyleSetName = "OptionalLabel";
            this.lblFieldName.TabIndex = 669;
            this.lblFieldName.Text = "Column:";
            // 
            // CsvColumnDropDown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add( this.pnlTbBovine );
            this.Font = new System.Drawing.Font( "Arial", 9.75F );
            this.Name = "CsvColumnDropDown";
            this.Size = new System.Drawing.Size( 375, 24 );
            this.pnlTbBovine.ClientArea.ResumeLayout( false );
            this.pnlTbBovine.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.ddFieldIndex ) ).EndInit();
            this.ResumeLayout( false );
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlTbBovine;
        private ValraLin.Controls.DropDowns.IntDropDown ddFieldIndex;
        private Infragistics.Win.Misc.UltraLabel lblFieldName;
    }
}
