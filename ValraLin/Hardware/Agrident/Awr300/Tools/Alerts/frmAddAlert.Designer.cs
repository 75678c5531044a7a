using ValraLin.Controls.NumberEditors;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Forms;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Alerts {

	#region public partial class frmAddAlert : EditForm

	/// <summary>
	/// UI to add a new alert
	/// </summary>
	public partial class frmAddAlert : EditForm {

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		} // Dispose

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.numAlertId = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblAlertId = new Infragistics.Win.Misc.UltraLabel();
            this.lblAlertName = new Infragistics.Win.Misc.UltraLabel();
            this.txtAlertName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrPedigree = new DialogSectionHeader();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.addWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAlertId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 264);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 678;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAlertName);
            this.ultraPanel2.ClientArea.Controls.Add(this.numAlertId);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblAlertId);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblAlertName);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 100);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 649;
            // 
            // numAlertId
            // 
            this.numAlertId.AllowNull = true;
            appearance1.TextHAlignAsString = "Right";
            this.numAlertId.Appearance = appearance1;
            this.numAlertId.AsDecimal = 1M;
            this.numAlertId.AutoSize = false;
            this.numAlertId.Location = new System.Drawing.Point(128, 8);
            this.numAlertId.Maximum = 255M;
            this.numAlertId.MaxLength = 3;
            this.numAlertId.Minimum = 1M;
            this.numAlertId.Name = "numAlertId";
            this.numAlertId.Size = new System.Drawing.Size(200, 23);
            this.numAlertId.TabIndex = 1;
            this.numAlertId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numAlertId.Validating += new System.ComponentModel.CancelEventHandler(this.numAlertId_Validating);
            // 
            // lblAlertId
            // 
            this.lblAlertId.Location = new System.Drawing.Point(8, 8);
            this.lblAlertId.Name = "lblAlertId";
            this.lblAlertId.Size = new System.Drawing.Size(112, 23);
            this.lblAlertId.StyleSetName = "MandatoryLabel";
            this.lblAlertId.TabIndex = 644;
            this.lblAlertId.Text = "Alert ID:";
            // 
            // lblAlertName
            // 
            this.lblAlertName.Location = new System.Drawing.Point(8, 32);
            this.lblAlertName.Name = "lblAlertName";
            this.lblAlertName.Size = new System.Drawing.Size(112, 23);
            this.lblAlertName.StyleSetName = "OptionalLabel";
            this.lblAlertName.TabIndex = 643;
            this.lblAlertName.Text = "Alert Name:";
            // 
            // txtAlertName
            // 
            this.txtAlertName.AutoSize = false;
            this.txtAlertName.Location = new System.Drawing.Point(128, 32);
            this.txtAlertName.MaxLength = 20;
            this.txtAlertName.Name = "txtAlertName";
            this.txtAlertName.Size = new System.Drawing.Size(200, 23);
            this.txtAlertName.TabIndex = 2;
            this.txtAlertName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtAlertName.Validating += new System.ComponentModel.CancelEventHandler(this.txtAlertName_Validating);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Alert details";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 685;
            // 
            // addWorker
            // 
            this.addWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.addWorker_DoWork);
            this.addWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.addWorker_RunWorkerCompleted);
            // 
            // frmAddAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 359);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Hardware;
            this.Name = "frmAddAlert";
            this.SaveText = "Upload";
            this.Text = "Add Alert";
            this.Theme = ValraLin.Data.Enums.Theme.Hardware;
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numAlertId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertName)).EndInit();
            this.ResumeLayout(false);

		} // InitializeComponent

		#endregion

		private UltraPanel ultraPanel1;
        private UltraPictureBox picLogo;
        private UltraPanel ultraPanel2;
        private DialogSectionHeader hdrPedigree;
        private UltraLabel lblAlertId;
        private UltraLabel lblAlertName;
        private UltraTextEditor txtAlertName;
        private NumberEditor numAlertId;
        private BackgroundWorker addWorker;
    } //frmAddAlert

	#endregion

} //ValraLin.Hardware.Agrident.Awr300.Tools.Alerts
