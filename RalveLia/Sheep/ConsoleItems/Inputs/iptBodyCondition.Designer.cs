using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Sheep.ConsoleItems.Inputs
{
    partial class iptBodyCondition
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
            this.bcsScore = new RalveLia.Sheep.Controls.BcsEditor();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.bcsScore);
            this.pnlContent.ClientArea.Controls.Add(this.lblQty);
            // 
            // pnlContent
            // 
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Location = new Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(304, 72);
            this.pnlContent.StyleSetName = "DialogPanel";
            this.pnlContent.TabIndex = 0;
            // 
            // bcsScore
            // 
            this.bcsScore.Location = new System.Drawing.Point(3, 24);
            this.bcsScore.Name = "bcsScore";
            this.bcsScore.Size = new System.Drawing.Size(270, 46);
            this.bcsScore.TabIndex = 717;
            this.bcsScore.ValueChanged += new System.EventHandler(this.bcsScore_ValueChanged);
            // 
            // lblQty
            // 
            this.lblQty.Cursor = Cursors.Hand;
            this.lblQty.Location = new System.Drawing.Point(8, 8);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(144, 16);
            this.lblQty.StyleSetName = "DialogPanel";
            this.lblQty.TabIndex = 705;
            this.lblQty.Text = "Body Condition Score";
            // 
            // iptBodyCondition
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.Name = "iptBodyCondition";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private RalveLia.Sheep.Controls.BcsEditor bcsScore;
    }
}
