namespace RalveLia.Cattle.ManagementPenItems
{
   partial class frmDeleteManagementPen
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

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteManagementPen));
          this.pnlConfirm = new Infragistics.Win.Misc.UltraPanel();
          this.lblConfirmation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
          this.hdrConfirmation = new ValraLin.Controls.DialogSectionHeader();
          this.pnlButtons.SuspendLayout();
          this.pnlConfirm.ClientArea.SuspendLayout();
          this.pnlConfirm.SuspendLayout();
          this.SuspendLayout();
          // 
          // pnlButtons
          // 
          this.pnlButtons.Location = new System.Drawing.Point(0, 367);
          this.pnlButtons.Size = new System.Drawing.Size(368, 48);
          this.pnlButtons.StyleSetName = "PrintScreen";
          // 
          // pnlConfirm
          // 
          // 
          // pnlConfirm.ClientArea
          // 
          this.pnlConfirm.ClientArea.Controls.Add(this.lblConfirmation);
          this.pnlConfirm.ClientArea.Controls.Add(this.hdrConfirmation);
          this.pnlConfirm.Location = new System.Drawing.Point(0, 48);
          this.pnlConfirm.Name = "pnlConfirm";
          this.pnlConfirm.Size = new System.Drawing.Size(368, 320);
          this.pnlConfirm.TabIndex = 681;
          // 
          // lblConfirmation
          // 
          appearance22.TextHAlignAsString = "Center";
          appearance22.TextVAlignAsString = "Top";
          this.lblConfirmation.Appearance = appearance22;
          this.lblConfirmation.Dock = System.Windows.Forms.DockStyle.Fill;
          this.lblConfirmation.Location = new System.Drawing.Point(0, 24);
          this.lblConfirmation.Name = "lblConfirmation";
          this.lblConfirmation.Size = new System.Drawing.Size(368, 296);
          this.lblConfirmation.StyleSetName = "DialogPanelCustom";
          this.lblConfirmation.TabIndex = 0;
          this.lblConfirmation.TabStop = true;
          this.lblConfirmation.UseAppStyling = false;
          this.lblConfirmation.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
          this.lblConfirmation.Value = resources.GetString("lblConfirmation.Value");
          // 
          // hdrConfirmation
          // 
          this.hdrConfirmation.Dock = System.Windows.Forms.DockStyle.Top;
          this.hdrConfirmation.Location = new System.Drawing.Point(0, 0);
          this.hdrConfirmation.Name = "hdrConfirmation";
          this.hdrConfirmation.Size = new System.Drawing.Size(368, 24);
          this.hdrConfirmation.TabIndex = 650;
          this.hdrConfirmation.Title = "Delete";
          // 
          // frmDeleteManagementPen
          // 
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
          this.CancelText = "No";
          this.ClientSize = new System.Drawing.Size(368, 415);
          this.Controls.Add(this.pnlConfirm);
          this.Motif = ValraLin.Forms.BaseDialog.MotifType.Windows7;
          this.Name = "frmDeleteManagementPen";
          this.SaveText = "Yes";
          this.Text = "Delete";
          this.Theme = ValraLin.Data.Enums.Theme.Cattle;
          this.Controls.SetChildIndex(this.pnlButtons, 0);
          this.Controls.SetChildIndex(this.pnlConfirm, 0);
          this.pnlButtons.ResumeLayout(false);
          this.pnlConfirm.ClientArea.ResumeLayout(false);
          this.pnlConfirm.ResumeLayout(false);
          this.ResumeLayout(false);
      }

      #endregion

      private Infragistics.Win.Misc.UltraPanel pnlConfirm;
      private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmation;
      private ValraLin.Controls.DialogSectionHeader hdrConfirmation;
   }
}
