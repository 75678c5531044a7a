using System;
using System.ComponentModel;
using ValraLin.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Controls.Buttons;
using Infragistics.Win.FormattedLinkLabel;
using System.Windows.Forms;

namespace RalveLia.Agrident.Awr300Items
{
    public partial class frmClear : EditForm
    {
        #region Framework designer variables

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Framework designer code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClear));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnAgrident = new ValraLin.Controls.Buttons.ImageButton();
            this.btnRalveLia = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 263);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnAgrident);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnRalveLia);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 216);
            this.ultraPanel1.TabIndex = 677;
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance1;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(192, 104);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(152, 104);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel2.TabIndex = 32;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance2;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(24, 104);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(152, 104);
            this.ultraFormattedLinkLabel1.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel1.TabIndex = 31;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // btnAgrident
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAgrident.Appearance = appearance3;
            this.btnAgrident.ImageSize = new System.Drawing.Size(48, 48);
            this.btnAgrident.Location = new System.Drawing.Point(64, 32);
            this.btnAgrident.Name = "btnAgrident";
            this.btnAgrident.Size = new System.Drawing.Size(72, 64);
            this.btnAgrident.TabIndex = 30;
            this.btnAgrident.Click += new System.EventHandler(this.btnAgrident_Click);
            // 
            // btnRalveLia
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnRalveLia.Appearance = appearance4;
            this.btnRalveLia.ImageSize = new System.Drawing.Size(48, 48);
            this.btnRalveLia.Location = new System.Drawing.Point(232, 32);
            this.btnRalveLia.Name = "btnRalveLia";
            this.btnRalveLia.Size = new System.Drawing.Size(72, 64);
            this.btnRalveLia.TabIndex = 29;
            this.btnRalveLia.Click += new System.EventHandler(this.btnRalveLia_Click);
            // 
            // frmClear
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 311);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Question;
            this.Name = "frmClear";
            this.SaveText = "";
            this.Text = "Agrident AWR300";
            this.Theme = ValraLin.Data.Enums.Theme.Dark;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region ControlVariables

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Buttons.ImageButton btnAgrident;
        private ValraLin.Controls.Buttons.ImageButton btnRalveLia;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;

        #endregion
    }
}
