namespace RalveLia.Cattle.ManagementPenItems
{
   partial class frmEditManagementPen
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
          this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
          this.panel8 = new Infragistics.Win.Misc.UltraPanel();
          this.lblPenName = new Infragistics.Win.Misc.UltraLabel();
          this.txtPenName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
          this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
          this.pnlButtons.ClientArea.SuspendLayout();
          this.pnlButtons.SuspendLayout();
          this.pnlBasicDetails.ClientArea.SuspendLayout();
          this.pnlBasicDetails.SuspendLayout();
          this.panel8.ClientArea.SuspendLayout();
          this.panel8.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.txtPenName)).BeginInit();
          this.SuspendLayout();
          // 
          // pnlButtons
          // 
          this.pnlButtons.Location = new System.Drawing.Point(0, 303);
          this.pnlButtons.Size = new System.Drawing.Size(368, 48);
          // 
          // pnlBasicDetails
          // 
          // 
          // pnlBasicDetails.ClientArea
          // 
          this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
          this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
          this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
          this.pnlBasicDetails.Name = "pnlBasicDetails";
          this.pnlBasicDetails.Size = new System.Drawing.Size(368, 257);
          this.pnlBasicDetails.StyleSetName = "DialogPanel";
          this.pnlBasicDetails.TabIndex = 109;
          this.pnlBasicDetails.Tag = "1";
          // 
          // panel8
          // 
          // 
          // panel8.ClientArea
          // 
          this.panel8.ClientArea.Controls.Add(this.lblPenName);
          this.panel8.ClientArea.Controls.Add(this.txtPenName);
          this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
          this.panel8.Location = new System.Drawing.Point(0, 24);
          this.panel8.Name = "panel8";
          this.panel8.Size = new System.Drawing.Size(368, 40);
          this.panel8.TabIndex = 2;
          // 
          // lblPenName
          // 
          this.lblPenName.Location = new System.Drawing.Point(8, 8);
          this.lblPenName.Name = "lblPenName";
          this.lblPenName.Size = new System.Drawing.Size(112, 23);
          this.lblPenName.StyleSetName = "MandatoryLabel";
          this.lblPenName.TabIndex = 641;
          this.lblPenName.Text = "Pen Name:";
          // 
          // txtPenName
          // 
          this.txtPenName.AutoSize = false;
          this.txtPenName.Location = new System.Drawing.Point(128, 8);
          this.txtPenName.MaxLength = 60;
          this.txtPenName.Name = "txtPenName";
          this.txtPenName.Size = new System.Drawing.Size(200, 23);
          this.txtPenName.TabIndex = 1;
          this.txtPenName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
          this.txtPenName.Validating += new System.ComponentModel.CancelEventHandler(this.txtPenName_Validating);
          // 
          // hdrPedigree
          // 
          this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
          this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
          this.hdrPedigree.Name = "hdrPedigree";
          this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
          this.hdrPedigree.TabIndex = 647;
          this.hdrPedigree.Title = "Management pen";
          // 
          // frmEditManagementPen
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
          this.ClientSize = new System.Drawing.Size(368, 351);
          this.Controls.Add(this.pnlBasicDetails);
          this.Name = "frmEditManagementPen";
          this.Text = "View/Edit Management Pen";
          this.Controls.SetChildIndex(this.pnlButtons, 0);
          this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
          this.pnlButtons.ClientArea.ResumeLayout(false);
          this.pnlButtons.ResumeLayout(false);
          this.pnlBasicDetails.ClientArea.ResumeLayout(false);
          this.pnlBasicDetails.ResumeLayout(false);
          this.panel8.ClientArea.ResumeLayout(false);
          this.panel8.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.txtPenName)).EndInit();
          this.ResumeLayout(false);
      }

      #endregion

      private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
      private Infragistics.Win.Misc.UltraPanel panel8;
      private Infragistics.Win.Misc.UltraLabel lblPenName;
      private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPenName;
      private ValraLin.Controls.DialogSectionHeader hdrPedigree;
   }
}
