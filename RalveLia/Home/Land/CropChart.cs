using System.ComponentModel;
using System.Windows.Forms;

using ValraLin.Tiler;

using RalveLia.Data.Land;
using RalveLia.Land.Charts.CropCharts;

namespace RalveLia.Home.Land {
   /// <summary>
   /// Tile to show the distribution of crops grown over a year.
   /// </summary>
   public partial class CropChart : Tile {

      /// <summary>
      /// Default Constructor.
      /// </summary>
      public CropChart() : base() {
         this.InitializeComponent();
         // Each tile type carries its own key.
         this.key = PanelType.Land.CropChart;
         // The button is added without images or a tooltip, unlike tiles that set both.
         this.Button();
      }

      /// <summary>
      /// Provide a display response before loading data in Load and Reload.
      /// </summary>
      protected override void Reset() {
      }

      /// <summary>
      /// Where the work gets done to load the surface.
      /// </summary>
      /// <param name="e">DoWorkEventArgs object.</param>
      protected override void DoWork(DoWorkEventArgs e) {
      }

      /// <summary>
      /// After the surface load, this is the chance to tweak the display.
      /// </summary>
      /// <param name="e">RunWorkerCompletedEventArgs object</param>
      protected override void Complete(RunWorkerCompletedEventArgs e) {
      }

      /// <summary>
      /// Navigation requests raised by the chart are passed on through the tile so the host can
      /// open the requested form.
      /// </summary>
      private void chrtCrops_NavigatorCall(object sender, ValraLin.Forms.FormNavigationItem e) {
         this.Navigate(e);
      }

      /// <summary>
      /// Clean up object at dispose.
      /// </summary>
      /// <param name="disposing">Dispose flag.</param>
      protected override void OnDispose(bool disposing) {
         // The chart is disposed after the base cleanup has run.
         base.OnDispose(disposing);
         this.chrtCrops.Dispose();
      }
   }
}
