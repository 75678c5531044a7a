namespace RalveLia.Home.Cattle.Dialogs
{
    public partial class frmGridOrReport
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
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.pnlAnimal = new Infragistics.Win.Misc.UltraPanel();
            this.btnReport = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGrid = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();

            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlAnimal.ClientArea.SuspendLayout();
            this.pnlAnimal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 215);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
         
            // 
            // pnlAnimal.ClientArea
            // 
            this.pnlAnimal.ClientArea.Controls.Add(this.btnReport);
            this.pnlAnimal.ClientArea.Controls.Add(this.btnGrid);
            this.pnlAnimal.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlAnimal.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlAnimal.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlAnimal.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimal.Name = "pnlAnimal";
            this.pnlAnimal.Size = new System.Drawing.Size(352, 168);
            this.pnlAnimal.StyleSetName = "DialogPanel";
            this.pnlAnimal.TabIndex = 671;
            this.pnlAnimal.Tag = "1";
            // 
            // btnReport
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnReport.Appearance = appearance7;
            this.btnReport.ImageSize = new System.Drawing.Size(48, 48);
            this.btnReport.Location = new System.Drawing.Point(200, 40);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(96, 96);
            this.btnReport.StyleSetName = "Custom";
            this.btnReport.TabIndex = 655;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnGrid
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGrid.Appearance = appearance8;
            this.btnGrid.ImageSize = new System.Drawing.Size(48, 48);
            this.btnGrid.Location = new System.Drawing.Point(56, 40);
            this.btnGrid.Name = "btnGrid";
            this.btnGrid.Size = new System.Drawing.Size(96, 96);
            this.btnGrid.StyleSetName = "Custom";
            this.btnGrid.TabIndex = 654;
            this.btnGrid.Click += new System.EventHandler(this.btnGrid_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(232, 138);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(63, 23);
            this.ultraLabel1.StyleSetName = "GrayNoteLabel";
            this.ultraLabel1.TabIndex = 652;
            this.ultraLabel1.Text = "Report";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(88, 138);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(56, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 651;
            this.ultraLabel6.Text = "Grid";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 625;
            this.dialogSectionHeader3.Title = "Select how to view data";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // frmGridOrReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 263);
            this.Controls.Add(this.pnlAnimal);
            this.Name = "frmGridOrReport";            
            this.SaveText = "";
            this.Text = "Grid or Report";
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.DarkBlue;
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlAnimal, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlAnimal.ClientArea.ResumeLayout(false);
            this.pnlAnimal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel pnlAnimal;
        private ValraLin.Controls.Buttons.ImageButton btnReport;
        private ValraLin.Controls.Buttons.ImageButton btnGrid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;


    }
}
