using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace RalveLia.Sheep.ConsoleItems.Inputs
{
    partial class iptScan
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblQty);
            this.pnlContent.ClientArea.Controls.Add(this.numQty);
            // 
            // pnlContent
            // 
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(304, 72);
            this.pnlContent.StyleSetName = "DialogPanel";
            this.pnlContent.TabIndex = 0;
            // 
            // lblQty
            // 
            this.lblQty.Cursor = Cursors.Hand;
            this.lblQty.Location = new System.Drawing.Point(8, 8);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(104, 16);
            this.lblQty.StyleSetName = "DialogPanel";
            this.lblQty.TabIndex = 705;
            this.lblQty.Text = "Scan Lambs";
            // 
            // numQty
            //
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 18F;
            appearance2.TextHAlignAsString = "Right";
            this.numQty.Appearance = appearance2;
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(8, 24);
            this.numQty.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numQty.MaxLength = 2;
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(104, 48);
            this.numQty.StyleSetName = "Custom";
            this.numQty.TabIndex = 699;
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            // 
            // iptScan
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.Name = "iptScan";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
    }
}
