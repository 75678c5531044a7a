namespace RalveLia.TruTest.Xrs2Items.SessionItems {
    partial class CalvingLegend {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.lblCompost = new System.Windows.Forms.Label();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlRegistration = new Infragistics.Win.Misc.UltraPanel();
			this.pnlTopBuffer = new Infragistics.Win.Misc.UltraPanel();
			this.pnlIntimation = new Infragistics.Win.Misc.UltraPanel();
			this.pnlNotification = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.lblAddBirth = new System.Windows.Forms.Label();
			this.pnlRegistration.ClientArea.SuspendLayout();
			this.pnlRegistration.SuspendLayout();
			this.pnlTopBuffer.SuspendLayout();
			this.pnlIntimation.ClientArea.SuspendLayout();
			this.pnlIntimation.SuspendLayout();
			this.pnlNotification.ClientArea.SuspendLayout();
			this.pnlNotification.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(1, 112);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 0;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel2.Location = new System.Drawing.Point(192, 0);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(1, 112);
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 1;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel3.Location = new System.Drawing.Point(1, 111);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(191, 1);
			this.ultraLabel3.StyleSetName = "CustomControlDivider";
			this.ultraLabel3.TabIndex = 2;
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(1, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(191, 24);
			this.dialogSectionHeader3.TabIndex = 623;
			this.dialogSectionHeader3.Title = "Legend";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(40, 0);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(152, 23);
			this.ultraLabel4.StyleSetName = "ChoiceLabel";
			this.ultraLabel4.TabIndex = 625;
			this.ultraLabel4.Text = "Dam Unknown";
			// 
			// lblCompost
			// 
			this.lblCompost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.lblCompost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCompost.Location = new System.Drawing.Point(8, 0);
			this.lblCompost.Name = "lblCompost";
			this.lblCompost.Size = new System.Drawing.Size(23, 23);
			this.lblCompost.TabIndex = 624;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(40, 0);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(144, 23);
			this.ultraLabel5.StyleSetName = "ChoiceLabel";
			this.ultraLabel5.TabIndex = 627;
			this.ultraLabel5.Text = "Birth Exsits for Calf";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(255)))), ((int)(((byte)(210)))));
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Location = new System.Drawing.Point(8, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(23, 23);
			this.label1.TabIndex = 626;
			// 
			// pnlRegistration
			// 
			this.pnlRegistration.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlRegistration.Location = new System.Drawing.Point(1, 32);
			this.pnlRegistration.Name = "pnlRegistration";
			// 
			// pnlRegistration.ClientArea
			// 
			this.pnlRegistration.ClientArea.Controls.Add(this.ultraLabel4);
			this.pnlRegistration.ClientArea.Controls.Add(this.lblCompost);
			this.pnlRegistration.Size = new System.Drawing.Size(191, 24);
			this.pnlRegistration.TabIndex = 628;
			// 
			// pnlTopBuffer
			// 
			this.pnlTopBuffer.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTopBuffer.Location = new System.Drawing.Point(1, 24);
			this.pnlTopBuffer.Name = "pnlTopBuffer";
			this.pnlTopBuffer.Size = new System.Drawing.Size(191, 8);
			this.pnlTopBuffer.TabIndex = 629;
			// 
			// pnlIntimation
			// 
			this.pnlIntimation.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlIntimation.Location = new System.Drawing.Point(1, 56);
			this.pnlIntimation.Name = "pnlIntimation";
			// 
			// pnlIntimation.ClientArea
			// 
			this.pnlIntimation.ClientArea.Controls.Add(this.ultraLabel5);
			this.pnlIntimation.ClientArea.Controls.Add(this.label1);
			this.pnlIntimation.Size = new System.Drawing.Size(191, 24);
			this.pnlIntimation.TabIndex = 630;
			// 
			// pnlNotification
			// 
			this.pnlNotification.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlNotification.Location = new System.Drawing.Point(1, 80);
			this.pnlNotification.Name = "pnlNotification";
			// 
			// pnlNotification.ClientArea
			// 
			this.pnlNotification.ClientArea.Controls.Add(this.ultraLabel6);
			this.pnlNotification.ClientArea.Controls.Add(this.lblAddBirth);
			this.pnlNotification.Size = new System.Drawing.Size(191, 32);
			this.pnlNotification.TabIndex = 631;
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(40, 0);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(144, 23);
			this.ultraLabel6.StyleSetName = "ChoiceLabel";
			this.ultraLabel6.TabIndex = 629;
			this.ultraLabel6.Text = "Add Birth";
			// 
			// lblAddBirth
			// 
			this.lblAddBirth.BackColor = System.Drawing.Color.White;
			this.lblAddBirth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAddBirth.Location = new System.Drawing.Point(8, 0);
			this.lblAddBirth.Name = "lblAddBirth";
			this.lblAddBirth.Size = new System.Drawing.Size(23, 23);
			this.lblAddBirth.TabIndex = 628;
			// 
			// CalvingLegend
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.pnlNotification);
			this.Controls.Add(this.pnlIntimation);
			this.Controls.Add(this.pnlRegistration);
			this.Controls.Add(this.pnlTopBuffer);
			this.Controls.Add(this.dialogSectionHeader3);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel1);
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "CalvingLegend";
			this.Size = new System.Drawing.Size(193, 112);
			this.pnlRegistration.ClientArea.ResumeLayout(false);
			this.pnlRegistration.ResumeLayout(false);
			this.pnlTopBuffer.ResumeLayout(false);
			this.pnlIntimation.ClientArea.ResumeLayout(false);
			this.pnlIntimation.ResumeLayout(false);
			this.pnlNotification.ClientArea.ResumeLayout(false);
			this.pnlNotification.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.Label lblCompost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraPanel pnlRegistration;
        private Infragistics.Win.Misc.UltraPanel pnlTopBuffer;
        private Infragistics.Win.Misc.UltraPanel pnlIntimation;
        private Infragistics.Win.Misc.UltraPanel pnlNotification;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.Label lblAddBirth;
    }
}
