using ValraLin.Grid;
namespace RalveLia.Home.Sheep {
   partial class SalePrice {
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
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
         this.gridHome = new ValraLin.Grid.CyvirenEditGrid();
         this.pnlContent.ClientArea.SuspendLayout();
         this.pnlContent.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gridHome)).BeginInit();
         this.SuspendLayout();
         // 
         // pnlContent.ClientArea
         // 
         this.pnlContent.ClientArea.Controls.Add(this.gridHome);
         this.pnlContent.Size = new System.Drawing.Size(328, 120);
         // 
         // gridHome
         // 
         this.gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
         appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         appearance3.BorderColor = System.Drawing.SystemColors.Window;
         this.gridHome.DisplayLayout.GroupByBox.Appearance = appearance3;
         appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
         this.gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
         this.gridHome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
         appearance4.BackColor2 = System.Drawing.SystemColors.Control;
         appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
         appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
         this.gridHome.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
         this.gridHome.DisplayLayout.MaxColScrollRegions = 1;
         this.gridHome.DisplayLayout.MaxRowScrollRegions = 1;
         this.gridHome.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
         this.gridHome.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
         this.gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
         this.gridHome.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.gridHome.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.gridHome.LayoutName = null;
         this.gridHome.Location = new System.Drawing.Point(48, 30);
         this.gridHome.Name = "gridHome";
         this.gridHome.CyvirenLayout = null;
         this.gridHome.Size = new System.Drawing.Size(272, 90);
         this.gridHome.StyleSetName = "HomeGrid";
         this.gridHome.TabIndex = 673;
         this.gridHome.Text = "grid1";
         this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
         this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
         // 
         // SalePrice
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.Name = "SalePrice";
         this.Size = new System.Drawing.Size(336, 127);
         this.Title = " Sheep Sale Price";
         this.pnlContent.ClientArea.ResumeLayout(false);
         this.pnlContent.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion
      private CyvirenEditGrid gridHome;
   }
}
