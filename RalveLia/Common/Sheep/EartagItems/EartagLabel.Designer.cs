using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace RalveLia.Common.Sheep.EartagItems
{
    partial class EartagLabel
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.lblPastTags = new Infragistics.Win.Misc.UltraLabel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.pastTagWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblPastTags
            // 
            this.lblPastTags.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.Green;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblPastTags.Appearance = appearance3;
            this.lblPastTags.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPastTags.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPastTags.Location = new System.Drawing.Point(160, 0);
            this.lblPastTags.Name = "lblPastTags";
            this.lblPastTags.Size = new System.Drawing.Size(40, 23);
            this.lblPastTags.TabIndex = 711;
            this.lblPastTags.Text = "+100";
            this.lblPastTags.UseAppStyling = false;
            this.lblPastTags.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblPastTags.Visible = false;
            this.lblPastTags.Click += new System.EventHandler(this.lblPastTags_Click);
            // 
            // lblEartag
            // 
            this.lblEartag.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEartag.Location = new System.Drawing.Point(0, 0);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(200, 23);
            this.lblEartag.StyleSetName = "DataDisplayLabel";
            this.lblEartag.TabIndex = 710;
            this.lblEartag.Text = "eartag";
            // 
            // pastTagWorker
            // 
            this.pastTagWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.pastTagWorker_DoWork);
            this.pastTagWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.pastTagWorker_RunWorkerCompleted);
            // 
            // EartagEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblPastTags);
            this.Controls.Add(this.lblEartag);
            this.Name = "EartagEditor";
            this.Size = new System.Drawing.Size(200, 23);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblPastTags;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private System.ComponentModel.BackgroundWorker pastTagWorker;
    }
}
