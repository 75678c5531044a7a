using System.Windows.Forms;

namespace RalveLia.Cattle.ScotEid.ScotMoves {
  partial class frmSmImport {
    #region Vars
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    #endregion Vars

    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion Dispose

    #region InitializeComponent
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.pnlHoldings = new Infragistics.Win.Misc.UltraPanel();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      this.pnlHoldings.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 407);
      this.pnlButtons.Size = new System.Drawing.Size(512, 48);
      this.pnlButtons.StyleSetName = "PrintScreen";
      // 
      // ultraPanel1
      // 
      // 
      // ultraPanel1.ClientArea
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.pnlHoldings);
      this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(512, 360);
      this.ultraPanel1.TabIndex = 677;
      // 
      // pnlHoldings
      // 
      this.pnlHoldings.AutoScroll = true;
      this.pnlHoldings.Location = new System.Drawing.Point(0, 0);
      this.pnlHoldings.Name = "pnlHoldings";
      this.pnlHoldings.Size = new System.Drawing.Size(512, 360);
      this.pnlHoldings.TabIndex = 1;
      // 
      // frmSmImport
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(512, 455);
      this.Controls.Add(this.ultraPanel1);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.Jabce;
      this.Name = "frmSmImport";
      this.SaveText = "Import";
      this.Text = "ScotMoves Cattle Import";
      this.Theme = ValraLin.Data.Enums.Theme.Professional;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.ultraPanel1, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      this.pnlHoldings.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion InitializeComponent

    #region Controls
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.Misc.UltraPanel pnlHoldings;
    #endregion Controls
  }
}
