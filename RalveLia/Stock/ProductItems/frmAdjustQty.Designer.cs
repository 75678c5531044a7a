using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Controls.NumberEditors;

namespace RalveLia.Stock.ProductItems
{
    partial class frmAdjustQty
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Forms Designer Generated Code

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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdjustQty));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAdjustment = new Infragistics.Win.Misc.UltraPanel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkConfirmation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlWarning = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlAdjustment.ClientArea.SuspendLayout();
            this.pnlAdjustment.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlWarning.ClientArea.SuspendLayout();
            this.pnlWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 503);
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlAdjustment);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlWarning);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtPinCode);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(366, 456);
            this.ultraPanel2.TabIndex = 683;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 352);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader4.TabIndex = 686;
            this.dialogSectionHeader4.Title = "Security Code";
            // 
            // pnlAdjustment
            // 
            // 
            // pnlAdjustment.ClientArea
            // 
            this.pnlAdjustment.ClientArea.Controls.Add(this.lblQty);
            this.pnlAdjustment.ClientArea.Controls.Add(this.numQty);
            this.pnlAdjustment.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlAdjustment.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdjustment.Location = new System.Drawing.Point(0, 288);
            this.pnlAdjustment.Name = "pnlAdjustment";
            this.pnlAdjustment.Size = new System.Drawing.Size(366, 64);
            this.pnlAdjustment.TabIndex = 684;
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 32);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "OptionalLabel";
            this.lblQty.TabIndex = 651;
            this.lblQty.Text = "Qty Remaining:";
            // 
            // numQty
            // 
            this.numQty.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 32);
            this.numQty.Name = "numQty";
            this.numQty.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 1;
            this.numQty.Unit = 0;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader1.TabIndex = 629;
            this.dialogSectionHeader1.Title = "Adjustment";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lnkConfirmation);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(366, 176);
            this.ultraPanel1.TabIndex = 685;
            // 
            // lnkConfirmation
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lnkConfirmation.Appearance = appearance1;
            this.lnkConfirmation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkConfirmation.Location = new System.Drawing.Point(0, 24);
            this.lnkConfirmation.Name = "lnkConfirmation";
            this.lnkConfirmation.Padding = new System.Drawing.Size(16, 0);
            this.lnkConfirmation.Size = new System.Drawing.Size(366, 152);
            this.lnkConfirmation.StyleSetName = "ChoiceLabel";
            this.lnkConfirmation.TabIndex = 664;
            this.lnkConfirmation.TabStop = true;
            this.lnkConfirmation.UseAppStyling = false;
            this.lnkConfirmation.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkConfirmation.Value = resources.GetString("lnkConfirmation.Value");
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader2.TabIndex = 679;
            this.dialogSectionHeader2.Title = "Confirmation";
            // 
            // pnlWarning
            // 
            // 
            // pnlWarning.ClientArea
            // 
            this.pnlWarning.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlWarning.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWarning.Location = new System.Drawing.Point(0, 0);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(366, 112);
            this.pnlWarning.TabIndex = 683;
            this.pnlWarning.TabStop = false;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Yellow;
            appearance2.FontData.Name = "Arial";
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextHAlignAsString = "Center";
            this.ultraFormattedLinkLabel1.Appearance = appearance2;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(15, 8);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(366, 88);
            this.ultraFormattedLinkLabel1.TabIndex = 665;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader3.TabIndex = 666;
            this.dialogSectionHeader3.Title = "Warning";
            // 
            // txtPinCode
            // 
            this.txtPinCode.Location = new System.Drawing.Point(93, 387);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(181, 48);
            this.txtPinCode.TabIndex = 688;
            // 
            // frmAdjustQty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 551);
            this.Controls.Add(this.ultraPanel2);
            this.Name = "frmAdjustQty";
            this.SaveText = "Adjust";
            this.Text = "Adjust Quantity Remaining";
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlAdjustment.ClientArea.ResumeLayout(false);
            this.pnlAdjustment.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlWarning.ClientArea.ResumeLayout(false);
            this.pnlWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private UltraPanel ultraPanel2;
        private UltraLabel lblQty;
        private QuantityEditor numQty;
        private UltraPanel pnlAdjustment;
        private UltraPanel pnlWarning;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkConfirmation;
        private DialogSectionHeader dialogSectionHeader1;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private UltraPanel ultraPanel1;
        private DialogSectionHeader dialogSectionHeader2;
        private DialogSectionHeader dialogSectionHeader3;
        private DialogSectionHeader dialogSectionHeader4;
        private ValraLin.Controls.Editors.PinEditor txtPinCode;
    }
}
