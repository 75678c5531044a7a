namespace RalveLia.Home.Land {
   partial class CropChart {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.chrtCrops = new RalveLia.Land.Charts.CropCharts.CropDistributionPieChart();
         this.pnlContent.ClientArea.SuspendLayout();
         this.pnlContent.SuspendLayout();
         this.SuspendLayout();
         // 
         // pnlContent.ClientArea
         // 
         this.pnlContent.ClientArea.Controls.Add(this.chrtCrops);
         this.pnlContent.Size = new System.Drawing.Size(328, 251);
         // 
         // chrtCrops
         // 
         this.chrtCrops.Dock = System.Windows.Forms.DockStyle.Fill;
         this.chrtCrops.Location = new System.Drawing.Point(0, 0);
         this.chrtCrops.Name = "chrtCrops";
         this.chrtCrops.Size = new System.Drawing.Size(328, 251);
         this.chrtCrops.TabIndex = 4;
         this.chrtCrops.NavigatorCall += new ValraLin.Forms.FormNavigatorEventHandler(this.chrtCrops_NavigatorCall);
         // 
         // CropChart
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.Name = "CropChart";
         this.Size = new System.Drawing.Size(336, 258);
         this.Title = "Crop Distribution";
         this.pnlContent.ClientArea.ResumeLayout(false);
         this.pnlContent.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      #endregion

      private RalveLia.Land.Charts.CropCharts.CropDistributionPieChart chrtCrops;

   }
}
