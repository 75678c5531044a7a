using ValraLin.Controls.InputBoxes;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems.BreedPanels
{
	partial class SouthDevonPanel
	{
		#region Designer generated code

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
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblRegistration = new Infragistics.Win.Misc.UltraLabel();
            this.optRegistration = new ValraLin.Controls.OptionSet.IntegerOptionSet();
            this.pnlCaesarean = new Infragistics.Win.Misc.UltraPanel();
            this.optCaesarean = new ValraLin.Controls.OptionSet.IntegerOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCaesarean = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlValidation.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optRegistration)).BeginInit();
            this.pnlCaesarean.ClientArea.SuspendLayout();
            this.pnlCaesarean.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optCaesarean)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlCaesarean);
            this.pnlContent.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlContent.Size = new System.Drawing.Size(368, 88);
            // 
            // pnlValidation
            // 
            this.pnlValidation.Location = new System.Drawing.Point(0, 208);
            this.pnlValidation.Size = new System.Drawing.Size(368, 119);
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblRegistration);
            this.ultraPanel1.ClientArea.Controls.Add(this.optRegistration);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel1.TabIndex = 1;
            // 
            // lblRegistration
            // 
            this.lblRegistration.Location = new System.Drawing.Point(16, 8);
            this.lblRegistration.Name = "lblRegistration";
            this.lblRegistration.Size = new System.Drawing.Size(104, 23);
            this.lblRegistration.StyleSetName = "MandatoryLabel";
            this.lblRegistration.TabIndex = 590;
            this.lblRegistration.Text = "Registration:";
            // 
            // optRegistration
            // 
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem3.DataValue = "ValueListItem2";
            this.optRegistration.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optRegistration.Location = new System.Drawing.Point(128, 8);
            this.optRegistration.Name = "optRegistration";
            this.optRegistration.Size = new System.Drawing.Size(240, 56);
            this.optRegistration.TabIndex = 1;
            this.optRegistration.Value = -1;
            this.optRegistration.ValueChanged += new System.EventHandler(this.optRegistration_ValueChanged);
            this.optRegistration.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.optRegistration.Validating += new System.ComponentModel.CancelEventHandler(this.optRegistration_Validating);
            // 
            // pnlCaesarean.ClientArea
            // 
            this.pnlCaesarean.ClientArea.Controls.Add(this.optCaesarean);
            this.pnlCaesarean.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlCaesarean.ClientArea.Controls.Add(this.lblCaesarean);
            this.pnlCaesarean.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCaesarean.Location = new System.Drawing.Point(0, 64);
            this.pnlCaesarean.Name = "pnlCaesarean";
            this.pnlCaesarean.Size = new System.Drawing.Size(368, 24);
            this.pnlCaesarean.TabIndex = 3;
            // 
            // optCaesarean
            // 
            this.optCaesarean.Location = new System.Drawing.Point(128, 0);
            this.optCaesarean.Name = "optCaesarean";
            this.optCaesarean.Size = new System.Drawing.Size(232, 24);
            this.optCaesarean.TabIndex = 591;
            this.optCaesarean.Value = -1;
            this.optCaesarean.Validating += new System.ComponentModel.CancelEventHandler(this.optCaesarean_Validating);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 590;
            this.ultraLabel2.Text = "Possible 2nd Sire:";
            // 
            // lblCaesarean
            // 
            this.lblCaesarean.Location = new System.Drawing.Point(0, 0);
            this.lblCaesarean.Name = "lblCaesarean";
            this.lblCaesarean.Size = new System.Drawing.Size(120, 23);
            this.lblCaesarean.StyleSetName = "MandatoryLabel";
            this.lblCaesarean.TabIndex = 590;
            this.lblCaesarean.Text = "Caesarean Type:";
            // 
            // SouthDevonPanel
            // 
            this.Name = "SouthDevonPanel";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlValidation.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optRegistration)).EndInit();
            this.pnlCaesarean.ClientArea.ResumeLayout(false);
            this.pnlCaesarean.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optCaesarean)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.OptionSet.IntegerOptionSet optRegistration;
		private Infragistics.Win.Misc.UltraLabel lblRegistration;
		private Infragistics.Win.Misc.UltraPanel pnlCaesarean;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel lblCaesarean;
		private ValraLin.Controls.OptionSet.IntegerOptionSet optCaesarean;
	}
}
