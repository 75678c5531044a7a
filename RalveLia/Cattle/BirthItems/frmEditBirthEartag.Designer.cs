using Infragistics.Win;
using Infragistics.Win.Misc;
using RalveLia.Common.Cattle.Controls;
using RalveLia.Common.Cattle.EartagItems;
using ValraLin.Controls;
using ValraLin.Data.Enums;

namespace RalveLia.Cattle.BirthItems
{
    partial class frmEditBirthEartag
    {
        private System.ComponentModel.IContainer components = null;
        private UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel4;
        private UltraLabel lblEartag;
        private EartagEditor tagEartag;
        private DialogSectionHeader hdrPedigree;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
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
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.tagEartag = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 264);
            this.pnlBasicDetails.TabIndex = 109;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel4
            // 
            // 
            // panel4.ClientArea
            // 
            this.panel4.ClientArea.Controls.Add(this.lblEartag);
            this.panel4.ClientArea.Controls.Add(this.tagEartag);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 40);
            this.panel4.TabIndex = 1;
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(8, 8);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(112, 23);
            this.lblEartag.StyleSetName = "MandatoryLabel";
            this.lblEartag.TabIndex = 588;
            this.lblEartag.Text = "Eartag:";
            // 
            // tagEartag
            // 
            this.tagEartag.Location = new System.Drawing.Point(128, 8);
            this.tagEartag.Name = "tagEartag";
            this.tagEartag.ShowFindButton = false;
            this.tagEartag.Size = new System.Drawing.Size(200, 23);
            this.tagEartag.TabIndex = 1;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 622;
            this.hdrPedigree.Title = "Calf";
            // 
            // frmEditEartag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 359);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.CattleEvent;
            this.Name = "frmEditEartag";
            this.SaveText = "OK";
            this.Text = "Edit Eartag";
            this.Theme = Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
