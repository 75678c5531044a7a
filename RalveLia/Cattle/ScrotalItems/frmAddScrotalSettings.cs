/*
 * Lets the user edit the minimum scrotal size, in cm, for five age bands. Minimums maps the upper
 * month bound of each band (14, 17, 20, 23, with int.MaxValue for 24+) to a size. The constructor
 * takes the dictionary from BusinessDetails.Cattle.ScrotalMinimum, or builds defaults when it is
 * null, and shows each entry in its own editor. Save writes the editor values back into that same
 * dictionary, assigns it to ScrotalMinimum, and calls SaveCattle.
 */
using Infragistics.Win;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin.Data;
using System.ComponentModel;
using System.Windows;

namespace RalveLia.Cattle.ScrotalItems
{
    public class frmAddScrotalSettings : ValraLin.Forms.EditForm
    {

        public frmAddScrotalSettings()
        {
            InitializeComponent();

            this.SetHeader("Scrotal Size");

            // A stored dictionary that is not null must hold all five keys, because the indexer
            // reads below throw KeyNotFoundException for any missing key.
            Dictionary<int, decimal> minimums = Data.Globals.BusinessDetails.Cattle.ScrotalMinimum;
            if (minimums == null)
            {
                minimums = new Dictionary<int, decimal>();
                // Each key is the upper bound of the band shown on its label. For example, key 17
                // with value 31 is the "15-17" row, meaning 31 cm.
                minimums.Add(14, 30);
                minimums.Add(17, 31);
                minimums.Add(20, 32);
                minimums.Add(23, 33);
                minimums.Add(int.MaxValue, 34);
            }

            // Dictionaries are reference types, so when a stored dictionary exists, Minimums is
            // the same object and Save changes it in place.
            Minimums = minimums;

            num14.Value = Minimums[14];
            num17.Value = Minimums[17];
            num20.Value = Minimums[20];
            num23.Value = Minimums[23];
            numHigher.Value = Minimums[int.MaxValue];
        }

        public Dictionary<int, decimal> Minimums { get; set; }

        protected override void Save()
        {
            // Indexer assignment adds any missing key or overwrites it. The editors allow values
            // up to 100 with one decimal place.
            Minimums[14] = num14.AsDecimal;
            Minimums[17] = num17.AsDecimal;
            Minimums[20] = num20.AsDecimal;
            Minimums[23] = num23.AsDecimal;
            Minimums[int.MaxValue] = numHigher.AsDecimal;

            RalveLia.Data.Globals.BusinessDetails.Cattle.ScrotalMinimum = Minimums;
            RalveLia.Data.Globals.BusinessDetails.SaveCattle();
        }

        /// <summary>
        /// Sends KeyUp events from the five number editors to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.numHigher = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.num23 = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.num20 = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.num17 = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.num14 = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.hdrStats = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHigher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num14)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 271);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.numHigher);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.num23);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.num20);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.num17);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.num14);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.label3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.label2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.label7);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.label6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.label5);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.label4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.label1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrStats);
            this.pnlBasicDetails.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(366, 224);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            // 
            // numHigher
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numHigher.Appearance = appearance1;
            this.numHigher.AutoSize = false;
            this.numHigher.DecimalLength = 1;
            this.numHigher.Location = new System.Drawing.Point(208, 168);
            this.numHigher.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numHigher.MaxLength = 4;
            this.numHigher.Name = "numHigher";
            this.numHigher.Size = new System.Drawing.Size(100, 23);
            this.numHigher.TabIndex = 5;
            this.numHigher.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // num23
            // 
            appearance2.TextHAlignAsString = "Right";
            this.num23.Appearance = appearance2;
            this.num23.AutoSize = false;
            this.num23.DecimalLength = 1;
            this.num23.Location = new System.Drawing.Point(208, 144);
            this.num23.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.num23.MaxLength = 4;
            this.num23.Name = "num23";
            this.num23.Size = new System.Drawing.Size(100, 23);
            this.num23.TabIndex = 4;
            this.num23.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // num20
            // 
            appearance3.TextHAlignAsString = "Right";
            this.num20.Appearance = appearance3;
            this.num20.AutoSize = false;
            this.num20.DecimalLength = 1;
            this.num20.Location = new System.Drawing.Point(208, 120);
            this.num20.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.num20.MaxLength = 4;
            this.num20.Name = "num20";
            this.num20.Size = new System.Drawing.Size(100, 23);
            this.num20.TabIndex = 3;
            this.num20.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // num17
            // 
            appearance4.TextHAlignAsString = "Right";
            this.num17.Appearance = appearance4;
            this.num17.AutoSize = false;
            this.num17.DecimalLength = 1;
            this.num17.Location = new System.Drawing.Point(208, 96);
            this.num17.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.num17.MaxLength = 4;
            this.num17.Name = "num17";
            this.num17.Size = new System.Drawing.Size(100, 23);
            this.num17.TabIndex = 2;
            this.num17.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // num14
            // 
            appearance5.TextHAlignAsString = "Right";
            this.num14.Appearance = appearance5;
            this.num14.AutoSize = false;
            this.num14.DecimalLength = 1;
            this.num14.Location = new System.Drawing.Point(208, 72);
            this.num14.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.num14.MaxLength = 4;
            this.num14.Name = "num14";
            this.num14.Size = new System.Drawing.Size(100, 23);
            this.num14.TabIndex = 1;
            this.num14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(184, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 24);
            this.label3.TabIndex = 632;
            this.label3.Text = "Minimum Size (cm)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(32, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 24);
            this.label2.TabIndex = 631;
            this.label2.Text = "Age in Months";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(32, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(144, 24);
            this.label7.TabIndex = 630;
            this.label7.Text = "24+";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(32, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(144, 24);
            this.label6.TabIndex = 630;
            this.label6.Text = "21-23";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(32, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 24);
            this.label5.TabIndex = 630;
            this.label5.Text = "18-20";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(32, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 24);
            this.label4.TabIndex = 630;
            this.label4.Text = "15-17";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 24);
            this.label1.TabIndex = 630;
            this.label1.Text = "0-14";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hdrStats
            // 
            this.hdrStats.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrStats.Location = new System.Drawing.Point(0, 0);
            this.hdrStats.Name = "hdrStats";
            this.hdrStats.Size = new System.Drawing.Size(366, 24);
            this.hdrStats.TabIndex = 629;
            this.hdrStats.Title = "Minimum Sizes";
            // 
            // frmAddScrotalSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 319);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddScrotalSettings";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numHigher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num14)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader hdrStats;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private NumberEditor numHigher;
        private NumberEditor num23;
        private NumberEditor num20;
        private NumberEditor num17;
        private NumberEditor num14;

    }
}
