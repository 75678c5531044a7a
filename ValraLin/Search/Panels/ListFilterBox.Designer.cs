using System;

namespace ValraLin.Search.Panels
{
    partial class ListFilterBox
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
            if (disposing && ( components != null ))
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlContents = new Infragistics.Win.Misc.UltraPanel();
            this.txtFilter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFilter = new Infragistics.Win.Misc.UltraLabel();
            this.lblLeft = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.lblRight = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContents.ClientArea.SuspendLayout();
            this.pnlContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContents
            // 
            // 
            // pnlContents.ClientArea
            // 
            this.pnlContents.ClientArea.Controls.Add(this.txtFilter);
            this.pnlContents.ClientArea.Controls.Add(this.lblFilter);
            this.pnlContents.ClientArea.Controls.Add(this.lblLeft);
            this.pnlContents.ClientArea.Controls.Add(this.lblBottom);
            this.pnlContents.ClientArea.Controls.Add(this.lblTop);
            this.pnlContents.ClientArea.Controls.Add(this.lblRight);
            this.pnlContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContents.Location = new System.Drawing.Point(0, 0);
            this.pnlContents.Name = "pnlContents";
            this.pnlContents.Size = new System.Drawing.Size(180, 23);
            this.pnlContents.StyleSetName = "Custom";
            this.pnlContents.TabIndex = 0;
            // 
            // txtFilter
            // 
            appearance1.BackColor = System.Drawing.Color.Honeydew;
            this.txtFilter.Appearance = appearance1;
            this.txtFilter.AutoSize = false;
            this.txtFilter.BackColor = System.Drawing.Color.Honeydew;
            this.txtFilter.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.txtFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilter.Location = new System.Drawing.Point(41, 1);
            this.txtFilter.MaxLength = 300;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(138, 21);
            this.txtFilter.StyleSetName = "Custom";
            this.txtFilter.TabIndex = 1;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblFilter
            // 
            appearance2.BackColor = System.Drawing.Color.Honeydew;
            appearance2.FontData.SizeInPoints = 9F;
            appearance2.ForeColor = System.Drawing.Color.Silver;
            appearance2.TextVAlignAsString = "Middle";
            this.lblFilter.Appearance = appearance2;
            this.lblFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFilter.Location = new System.Drawing.Point(1, 1);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Padding = new System.Drawing.Size(2, 0);
            this.lblFilter.Size = new System.Drawing.Size(40, 21);
            this.lblFilter.StyleSetName = "Custom";
            this.lblFilter.TabIndex = 5;
            this.lblFilter.Text = "Filter";
            // 
            // lblLeft
            // 
            this.lblLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLeft.Location = new System.Drawing.Point(0, 1);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(1, 21);
            this.lblLeft.StyleSetName = "CustomControlDivider";
            this.lblLeft.TabIndex = 2;
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 22);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(179, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 6;
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(179, 1);
            this.lblTop.StyleSetName = "CustomControlDivider";
            this.lblTop.TabIndex = 7;
            // 
            // lblRight
            // 
            this.lblRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRight.Location = new System.Drawing.Point(179, 0);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(1, 23);
            this.lblRight.StyleSetName = "CustomControlDivider";
            this.lblRight.TabIndex = 8;
            // 
            // ListFilterBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlContents);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "ListFilterBox";
            this.Size = new System.Drawing.Size(180, 23);
            this.pnlContents.ClientArea.ResumeLayout(false);
            this.pnlContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlContents;
        private Infragistics.Win.Misc.UltraLabel lblLeft;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFilter;
        private Infragistics.Win.Misc.UltraLabel lblFilter;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblTop;
        private Infragistics.Win.Misc.UltraLabel lblRight;


    }
}
