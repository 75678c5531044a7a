namespace RalveLia.Sheep.LivestockInformation.MovementReviews {

 #pragma warning disable format

   public partial class ReviewAdditional {

      #region Designer 
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;

      Infragistics.Win.Misc.UltraPanel pnlDetails;
      protected Infragistics.Win.Misc.UltraLabel lblHeader;
      private Infragistics.Win.Misc.UltraLabel lblQty;
      private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
      private Infragistics.Win.Misc.UltraLabel lblDirection;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
          this.components.Dispose();
        }
        base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support - do not modify  the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        this.pnlDetails = new Infragistics.Win.Misc.UltraPanel();
        this.lblDirection = new Infragistics.Win.Misc.UltraLabel();
        this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
        this.lblQty = new Infragistics.Win.Misc.UltraLabel();
        this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
        this.pnlDetails.ClientArea.SuspendLayout();
        this.pnlDetails.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlDetails
        // 
        appearance1.BackColor = System.Drawing.Color.White;
        this.pnlDetails.Appearance = appearance1;
        this.pnlDetails.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        // 
        // pnlDetails.ClientArea
        // 
        this.pnlDetails.ClientArea.Controls.Add(this.lblDirection);
        this.pnlDetails.ClientArea.Controls.Add(this.lblHeader);
        this.pnlDetails.ClientArea.Controls.Add(this.lblQty);
        this.pnlDetails.Cursor = System.Windows.Forms.Cursors.Default;
        this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlDetails.Location = new System.Drawing.Point(0, 0);
        this.pnlDetails.Name = "pnlDetails";
        this.pnlDetails.Size = new System.Drawing.Size(248, 108);
        this.pnlDetails.TabIndex = 120;
        this.pnlDetails.UseAppStyling = false;
        this.pnlDetails.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
        // 
        // lblDirection
        // 
        this.lblDirection.Anchor = System.Windows.Forms.AnchorStyles.Top;
        appearance2.FontData.Name = "Arial";
        appearance2.FontData.SizeInPoints = 6F;
        appearance2.ForeColor = System.Drawing.Color.Gray;
        appearance2.TextHAlignAsString = "Center";
        appearance2.TextVAlignAsString = "Middle";
        this.lblDirection.Appearance = appearance2;
        this.lblDirection.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblDirection.Location = new System.Drawing.Point(23, 76);
        this.lblDirection.Name = "lblDirection";
        this.lblDirection.Size = new System.Drawing.Size(200, 16);
        this.lblDirection.StyleSetName = "Custom";
        this.lblDirection.TabIndex = 27;
        this.lblDirection.Text = "MORE MOVEMENTS";
        // 
        // lblHeader
        // 
        this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblHeader.Location = new System.Drawing.Point(0, 0);
        this.lblHeader.Name = "lblHeader";
        this.lblHeader.Padding = new System.Drawing.Size(5, 0);
        this.lblHeader.Size = new System.Drawing.Size(246, 23);
        this.lblHeader.StyleSetName = "HomePanelHeader";
        this.lblHeader.TabIndex = 23;
        this.lblHeader.Text = "Additional Movements to Confirm";
        // 
        // lblQty
        // 
        this.lblQty.Anchor = System.Windows.Forms.AnchorStyles.Top;
        appearance3.BorderColor = System.Drawing.Color.Silver;
        appearance3.FontData.SizeInPoints = 16F;
        appearance3.ForeColor = System.Drawing.Color.Teal;
        appearance3.TextHAlignAsString = "Center";
        appearance3.TextVAlignAsString = "Middle";
        this.lblQty.Appearance = appearance3;
        this.lblQty.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Inset;
        this.lblQty.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblQty.Font = new System.Drawing.Font("Arial", 16F);
        this.lblQty.Location = new System.Drawing.Point(15, 32);
        this.lblQty.Name = "lblQty";
        this.lblQty.Size = new System.Drawing.Size(216, 64);
        this.lblQty.StyleSetName = "Custom";
        this.lblQty.TabIndex = 7;
        this.lblQty.Text = "+234";
        // 
        // ToolTipManager
        // 
        this.ToolTipManager.ContainingControl = this;
        // 
        // ReviewAdditional
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.pnlDetails);
        this.Name = "ReviewAdditional";
        this.Size = new System.Drawing.Size(248, 108);
        this.pnlDetails.ClientArea.ResumeLayout(false);
        this.pnlDetails.ResumeLayout(false);
        this.ResumeLayout(false);

      }
      #endregion Designer
   }
 #pragma warning restore
}
