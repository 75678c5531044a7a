namespace RalveLia.Sheep.PerformanceItems
{
	partial class frmPopulatePerformance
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
			if (disposing && (components != null))
			{
				components.Dispose();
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.numDied = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.numFemale = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.numMale = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.numLive = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.lblLambs = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDied)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFemale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLive)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point( 0, 167 );
			this.pnlButtons.Size = new System.Drawing.Size( 368, 48 );
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add( this.numDied );
			this.ultraPanel1.ClientArea.Controls.Add( this.ultraLabel3 );
			this.ultraPanel1.ClientArea.Controls.Add( this.numFemale );
			this.ultraPanel1.ClientArea.Controls.Add( this.ultraLabel2 );
			this.ultraPanel1.ClientArea.Controls.Add( this.numMale );
			this.ultraPanel1.ClientArea.Controls.Add( this.ultraLabel1 );
			this.ultraPanel1.ClientArea.Controls.Add( this.numLive );
			this.ultraPanel1.ClientArea.Controls.Add( this.lblLambs );
			this.ultraPanel1.ClientArea.Controls.Add( this.hdrPedigree );
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.Location = new System.Drawing.Point( 0, 48 );
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size( 368, 168 );
			this.ultraPanel1.TabIndex = 678;
			// 
			// numDied
			// 
			this.numDied.AllowNull = true;
			appearance1.TextHAlignAsString = "Right";
			this.numDied.Appearance = appearance1;
			this.numDied.AutoSize = false;
			this.numDied.Location = new System.Drawing.Point( 128, 56 );
			this.numDied.Name = "numDied";
			this.numDied.Size = new System.Drawing.Size( 200, 23 );
			this.numDied.TabIndex = 2;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point( 16, 56 );
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size( 104, 23 );
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 657;
			this.ultraLabel3.Text = "Died Untagged:";
			// 
			// numFemale
			// 
			this.numFemale.AllowNull = true;
			appearance2.TextHAlignAsString = "Right";
			this.numFemale.Appearance = appearance2;
			this.numFemale.AutoSize = false;
			this.numFemale.Location = new System.Drawing.Point( 128, 104 );
			this.numFemale.Name = "numFemale";
			this.numFemale.Size = new System.Drawing.Size( 200, 23 );
			this.numFemale.TabIndex = 4;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point( 16, 104 );
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size( 104, 23 );
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 657;
			this.ultraLabel2.Text = "Female:";
			// 
			// numMale
			// 
			this.numMale.AllowNull = true;
			appearance3.TextHAlignAsString = "Right";
			this.numMale.Appearance = appearance3;
			this.numMale.AutoSize = false;
			this.numMale.Location = new System.Drawing.Point( 128, 80 );
			this.numMale.Name = "numMale";
			this.numMale.Size = new System.Drawing.Size( 200, 23 );
			this.numMale.TabIndex = 3;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point( 16, 80 );
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size( 104, 23 );
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 657;
			this.ultraLabel1.Text = "Male:";
			// 
			// numLive
			// 
			this.numLive.AllowNull = true;
			appearance4.TextHAlignAsString = "Right";
			this.numLive.Appearance = appearance4;
			this.numLive.AutoSize = false;
			this.numLive.Location = new System.Drawing.Point( 128, 32 );
			this.numLive.Name = "numLive";
			this.numLive.Size = new System.Drawing.Size( 200, 23 );
			this.numLive.TabIndex = 1;
			// 
			// lblLambs
			// 
			this.lblLambs.Location = new System.Drawing.Point( 16, 32 );
			this.lblLambs.Name = "lblLambs";
			this.lblLambs.Size = new System.Drawing.Size( 104, 23 );
			this.lblLambs.StyleSetName = "OptionalLabel";
			this.lblLambs.TabIndex = 657;
			this.lblLambs.Text = "Live Lambs:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point( 0, 0 );
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size( 368, 24 );
			this.hdrPedigree.TabIndex = 655;
			this.hdrPedigree.Title = "Fill values";
			// 
			// frmPopulatePerformance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 16F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size( 368, 263 );
			this.Controls.Add( this.ultraPanel1 );
			this.Name = "frmPopulatePerformance";
			this.SaveText = "OK";
			this.Text = "Populate Lambing Performance";
			this.Controls.SetChildIndex( this.pnlButtons, 0 );
			this.Controls.SetChildIndex( this.ultraPanel1, 0 );
			this.pnlButtons.ClientArea.ResumeLayout( false );
			this.pnlButtons.ResumeLayout( false );
			this.ultraPanel1.ClientArea.ResumeLayout( false );
			this.ultraPanel1.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.numDied)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFemale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLive)).EndInit();
			this.ResumeLayout( false );

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private ValraLin.Controls.NumberEditors.NumberEditor numLive;
		private Infragistics.Win.Misc.UltraLabel lblLambs;
		private ValraLin.Controls.NumberEditors.NumberEditor numDied;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private ValraLin.Controls.NumberEditors.NumberEditor numFemale;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private ValraLin.Controls.NumberEditors.NumberEditor numMale;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
	}
}
