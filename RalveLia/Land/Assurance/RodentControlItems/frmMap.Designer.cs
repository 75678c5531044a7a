using System;
using System.Drawing;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.NumberEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Land.Assurance.RodentControlItems
{
    partial class frmMap
    {
        #region Fields

        private System.ComponentModel.IContainer components;

        private UltraPanel ultraPanel1;
        private DialogSectionHeader dialogSectionHeader13;
        private UltraPanel panel8;
        private UltraLabel lblDate;
        private PaddedEditor numWidth;
        private UltraPanel ultraPanel2;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraPictureBox picMap;
        private UltraLabel lblNoMap;
        private ImageButton btnClearMap;

        #endregion

        #region Framework Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Methods

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Remove Map", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.picMap = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.numWidth = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.lblNoMap = new Infragistics.Win.Misc.UltraLabel();
            this.btnClearMap = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.panel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader13);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 416);
            this.ultraPanel1.TabIndex = 678;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.picMap);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblNoMap);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 328);
            this.ultraPanel2.TabIndex = 657;
            // 
            // picMap
            // 
            this.picMap.BorderShadowColor = System.Drawing.Color.Empty;
            this.picMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMap.Location = new System.Drawing.Point(0, 0);
            this.picMap.Name = "picMap";
            this.picMap.Size = new System.Drawing.Size(368, 328);
            this.picMap.StyleSetName = "Borderless";
            this.picMap.TabIndex = 117;
            this.picMap.Click += new System.EventHandler(this.picMap_Click);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 656;
            this.dialogSectionHeader1.Title = "Map";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.numWidth);
            this.panel8.ClientArea.Controls.Add(this.lblDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 40);
            this.panel8.TabIndex = 655;
            // 
            // numWidth
            // 
            this.numWidth.DecimalLength = 0;
            this.numWidth.Location = new System.Drawing.Point(128, 8);
            this.numWidth.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
            this.numWidth.Name = "numWidth";
            this.numWidth.RightText = "pixel";
            this.numWidth.Size = new System.Drawing.Size(202, 23);
            this.numWidth.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(0, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(116, 23);
            this.lblDate.StyleSetName = "MandatoryLabel";
            this.lblDate.TabIndex = 599;
            this.lblDate.Text = "Width:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader13.TabIndex = 654;
            this.dialogSectionHeader13.Title = "Settings";
            // 
            // lblNoMap
            // 
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.ForeColor = System.Drawing.Color.DimGray;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblNoMap.Appearance = appearance1;
            this.lblNoMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNoMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoMap.Location = new System.Drawing.Point(0, 0);
            this.lblNoMap.Name = "lblNoMap";
            this.lblNoMap.Size = new System.Drawing.Size(368, 328);
            this.lblNoMap.TabIndex = 118;
            this.lblNoMap.Text = "Click here to\r\nload map";
            this.lblNoMap.UseAppStyling = false;
            this.lblNoMap.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblNoMap.Click += new System.EventHandler(this.lblNoMap_Click);
            // 
            // btnClearMap
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearMap.Appearance = appearance3;
            this.btnClearMap.LeftLine = true;
            this.btnClearMap.Location = new System.Drawing.Point(346, 113);
            this.btnClearMap.Name = "btnClearMap";
            this.btnClearMap.Size = new System.Drawing.Size(22, 22);
            this.btnClearMap.StyleSetName = "ImageButtonBorderless";
            this.btnClearMap.TabIndex = 679;
            this.btnClearMap.TabStop = false;
            toolTipInfo1.ToolTipText = "Remove Map";
            ToolTipController.SetUltraToolTip(this.btnClearMap, toolTipInfo1);
            this.btnClearMap.Click += new System.EventHandler(this.btnClearMap_Click);
            // 
            // frmMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.btnClearMap);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmMap";
            this.Text = "Map";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.Controls.SetChildIndex(this.btnClearMap, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
