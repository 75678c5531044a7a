using ValraLin.Controls.Editors;
using ValraLin.Controls.Labels;
using ValraLin.Controls.NumberEditors;
using Infragistics.Win.Misc;
using ValraLin.Controls;

namespace RalveLia.Cattle.AnimalItems
{
    partial class frmEditMeasurements
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        private UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel panel1;
        private ValraLin.Controls.Editors.DateEditor dtpScrotalDate;
        private ValraLin.Controls.Labels.PaddedDataLabel lblScrotalMinimum;
        private ValraLin.Controls.NumberEditors.PaddedEditor numScrotalSize;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private System.Windows.Forms.Panel panel2;
        private ValraLin.Controls.Editors.DateEditor dtpPelvic;
        private ValraLin.Controls.Labels.PaddedDataLabel lblPelvicArea;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPelvicHeight;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPelvicWidth;
        private Infragistics.Win.Misc.UltraLabel ultraLabel58;
        private Infragistics.Win.Misc.UltraLabel ultraLabel67;
        private Infragistics.Win.Misc.UltraLabel ultraLabel59;
        private Infragistics.Win.Misc.UltraLabel ultraLabel66;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader16;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            pnlBasicDetails = new UltraPanel();
            panel1 = new System.Windows.Forms.Panel();
            dtpScrotalDate = new DateEditor();
            lblScrotalMinimum = new PaddedDataLabel();
            numScrotalSize = new PaddedEditor();
            ultraLabel11 = new UltraLabel();
            ultraLabel12 = new UltraLabel();
            ultraLabel15 = new UltraLabel();
            dialogSectionHeader2 = new DialogSectionHeader();
            panel2 = new System.Windows.Forms.Panel();
            dtpPelvic = new DateEditor();
            lblPelvicArea = new PaddedDataLabel();
            numPelvicHeight = new PaddedEditor();
            numPelvicWidth = new PaddedEditor();
            ultraLabel58 = new UltraLabel();
            ultraLabel67 = new UltraLabel();
            ultraLabel59 = new UltraLabel();
            ultraLabel66 = new UltraLabel();
            dialogSectionHeader16 = new DialogSectionHeader();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtpScrotalDate)).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtpPelvic)).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 399);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            pnlBasicDetails.ClientArea.Controls.Add(panel1);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader2);
            pnlBasicDetails.ClientArea.Controls.Add(panel2);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader16);
            pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(368, 352);
            pnlBasicDetails.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.Controls.Add(dtpScrotalDate);
            panel1.Controls.Add(lblScrotalMinimum);
            panel1.Controls.Add(numScrotalSize);
            panel1.Controls.Add(ultraLabel11);
            panel1.Controls.Add(ultraLabel12);
            panel1.Controls.Add(ultraLabel15);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 160);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(368, 88);
            panel1.TabIndex = 2;
            // 
            // dtpScrotalDate
            // 
            dtpScrotalDate.AutoSize = false;
            dtpScrotalDate.DateButtons.Add(dateButton1);
            dtpScrotalDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dtpScrotalDate.Location = new System.Drawing.Point(128, 8);
            dtpScrotalDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtpScrotalDate.Name = "dtpScrotalDate";
            dtpScrotalDate.NonAutoSizeHeight = 23;
            dtpScrotalDate.Size = new System.Drawing.Size(200, 23);
            dtpScrotalDate.TabIndex = 1;
            dtpScrotalDate.ValueChanged += ScrotalSize_ValueChanged;
            dtpScrotalDate.KeyUp += OnNavigateControl;
            // 
            // lblScrotalMinimum
            // 
            lblScrotalMinimum.Location = new System.Drawing.Point(128, 56);
            lblScrotalMinimum.Name = "lblScrotalMinimum";
            lblScrotalMinimum.RightText = "cm";
            lblScrotalMinimum.Size = new System.Drawing.Size(200, 23);
            lblScrotalMinimum.TabIndex = 691;
            // 
            // numScrotalSize
            // 
            numScrotalSize.DecimalLength = 1;
            numScrotalSize.Location = new System.Drawing.Point(128, 32);
            numScrotalSize.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numScrotalSize.Name = "numScrotalSize";
            numScrotalSize.RightText = "cm";
            numScrotalSize.Size = new System.Drawing.Size(200, 23);
            numScrotalSize.TabIndex = 2;
            numScrotalSize.ValueChanged += ScrotalSize_ValueChanged;
            numScrotalSize.KeyUp += OnNavigateControl;
            // 
            // ultraLabel11
            // 
            ultraLabel11.Location = new System.Drawing.Point(8, 8);
            ultraLabel11.Name = "ultraLabel11";
            ultraLabel11.Size = new System.Drawing.Size(112, 23);
            ultraLabel11.StyleSetName = "OptionalLabel";
            ultraLabel11.TabIndex = 689;
            ultraLabel11.Text = "Date Measured:";
            // 
            // ultraLabel12
            // 
            ultraLabel12.Location = new System.Drawing.Point(24, 56);
            ultraLabel12.Name = "ultraLabel12";
            ultraLabel12.Size = new System.Drawing.Size(96, 23);
            ultraLabel12.StyleSetName = "OptionalLabel";
            ultraLabel12.TabIndex = 687;
            ultraLabel12.Text = "Minimum:";
            // 
            // ultraLabel15
            // 
            ultraLabel15.Location = new System.Drawing.Point(16, 32);
            ultraLabel15.Name = "ultraLabel15";
            ultraLabel15.Size = new System.Drawing.Size(104, 23);
            ultraLabel15.StyleSetName = "OptionalLabel";
            ultraLabel15.TabIndex = 685;
            ultraLabel15.Text = "Scrotal Size:";
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader2.Location = new System.Drawing.Point(0, 136);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader2.TabIndex = 632;
            dialogSectionHeader2.Title = "Scrotal measurements";
            // 
            // panel2
            // 
            panel2.Controls.Add(dtpPelvic);
            panel2.Controls.Add(lblPelvicArea);
            panel2.Controls.Add(numPelvicHeight);
            panel2.Controls.Add(numPelvicWidth);
            panel2.Controls.Add(ultraLabel58);
            panel2.Controls.Add(ultraLabel67);
            panel2.Controls.Add(ultraLabel59);
            panel2.Controls.Add(ultraLabel66);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 24);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(368, 112);
            panel2.TabIndex = 1;
            // 
            // dtpPelvic
            // 
            dtpPelvic.AutoSize = false;
            dtpPelvic.DateButtons.Add(dateButton2);
            dtpPelvic.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dtpPelvic.Location = new System.Drawing.Point(128, 8);
            dtpPelvic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtpPelvic.Name = "dtpPelvic";
            dtpPelvic.NonAutoSizeHeight = 23;
            dtpPelvic.Size = new System.Drawing.Size(200, 23);
            dtpPelvic.TabIndex = 1;
            dtpPelvic.ValueChanged += Pelvic_ValueChanged;
            dtpPelvic.KeyUp += OnNavigateControl;
            // 
            // lblPelvicArea
            // 
            lblPelvicArea.Location = new System.Drawing.Point(128, 80);
            lblPelvicArea.Name = "lblPelvicArea";
            lblPelvicArea.RightText = "cm²";
            lblPelvicArea.Size = new System.Drawing.Size(200, 23);
            lblPelvicArea.TabIndex = 691;
            // 
            // numPelvicHeight
            // 
            numPelvicHeight.DecimalLength = 0;
            numPelvicHeight.Location = new System.Drawing.Point(128, 56);
            numPelvicHeight.Name = "numPelvicHeight";
            numPelvicHeight.RightText = "cm";
            numPelvicHeight.Size = new System.Drawing.Size(200, 23);
            numPelvicHeight.TabIndex = 3;
            numPelvicHeight.ValueChanged += Pelvic_ValueChanged;
            numPelvicHeight.KeyUp += OnNavigateControl;
            // 
            // numPelvicWidth
            // 
            numPelvicWidth.DecimalLength = 0;
            numPelvicWidth.Location = new System.Drawing.Point(128, 32);
            numPelvicWidth.Name = "numPelvicWidth";
            numPelvicWidth.RightText = "cm";
            numPelvicWidth.Size = new System.Drawing.Size(200, 23);
            numPelvicWidth.TabIndex = 2;
            numPelvicWidth.ValueChanged += Pelvic_ValueChanged;
            numPelvicWidth.KeyUp += OnNavigateControl;
            // 
            // ultraLabel58
            // 
            ultraLabel58.Location = new System.Drawing.Point(8, 8);
            ultraLabel58.Name = "ultraLabel58";
            ultraLabel58.Size = new System.Drawing.Size(112, 23);
            ultraLabel58.StyleSetName = "OptionalLabel";
            ultraLabel58.TabIndex = 689;
            ultraLabel58.Text = "Date Measured:";
            // 
            // ultraLabel67
            // 
            ultraLabel67.Location = new System.Drawing.Point(24, 80);
            ultraLabel67.Name = "ultraLabel67";
            ultraLabel67.Size = new System.Drawing.Size(96, 23);
            ultraLabel67.StyleSetName = "OptionalLabel";
            ultraLabel67.TabIndex = 687;
            ultraLabel67.Text = "Pelvic Area:";
            // 
            // ultraLabel59
            // 
            ultraLabel59.Location = new System.Drawing.Point(24, 56);
            ultraLabel59.Name = "ultraLabel59";
            ultraLabel59.Size = new System.Drawing.Size(96, 23);
            ultraLabel59.StyleSetName = "OptionalLabel";
            ultraLabel59.TabIndex = 687;
            ultraLabel59.Text = "Pelvic Height:";
            // 
            // ultraLabel66
            // 
            ultraLabel66.Location = new System.Drawing.Point(16, 32);
            ultraLabel66.Name = "ultraLabel66";
            ultraLabel66.Size = new System.Drawing.Size(104, 23);
            ultraLabel66.StyleSetName = "OptionalLabel";
            ultraLabel66.TabIndex = 685;
            ultraLabel66.Text = "Pelvic Width:";
            // 
            // dialogSectionHeader16
            // 
            dialogSectionHeader16.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader16.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader16.Name = "dialogSectionHeader16";
            dialogSectionHeader16.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader16.TabIndex = 631;
            dialogSectionHeader16.Title = "Pelvic measurements";
            // 
            // frmEditMeasurements
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(368, 447);
            Controls.Add(pnlBasicDetails);
            Name = "frmEditMeasurements";
            Text = "View/Edit Measurements";
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dtpScrotalDate)).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dtpPelvic)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
