/*
 * Shows a warning strip while the bound crop list is null, empty, or holds crops whose soil
 * categories differ, and hides it once every crop shares one soil category. Setting Crops stores
 * the list, subscribes to its ListChanged event and runs the check at once, so every later add,
 * remove or edit reruns it. The close label only hides the strip until the next check sets Visible
 * again, and Dispose detaches the handler from the list held at that time.
 */
using RalveLia.Data.Land;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using ValraLin;
using Extensions = ValraLin.Extensions;

namespace RalveLia.Land.CropItems
{
    public partial class FieldChecker : UserControl
    {
        #region Fields

        /// <summary>
        /// List whose ListChanged event triggers a recheck; null until Crops is set.
        /// </summary>
        BindingList<CropExtension> crops;

        #endregion

        #region Constructors

        /// <summary>
        /// constructor
        /// </summary>
        public FieldChecker()
        {
            InitializeComponent();
            // Starts false; Visible is decided only once Crops is assigned and RunCheck runs.
            this.IsMatch = false;
            this.picWarning.Image = ValraLin.Images.Size24x24.Normal.Warning;
        }

        #endregion

        #region Properties

        public BindingList<CropExtension> Crops
        {
            set
            {
                this.crops = value;

                if (this.crops != null)
                {
                    this.crops.ListChanged += new ListChangedEventHandler(CropsListChanged);
                }

                // Runs even for null, which sets IsMatch false and shows the strip.
                this.RunCheck();
            }
        }

        public bool IsMatch { get; private set; }

        #endregion

        #region Methods

        private void RunCheck()
        {
            if (this.crops != null && this.crops.Any())
            {
                // The first crop's category is the reference every crop is compared against.
                int initCategory = this.crops.First().GetCrop().SoilCategory;

                // Example: categories 2, 2, 2 give true and hide the strip; 2, 3 give false and
                // show it.
                this.IsMatch = this.crops.All(item => (item.GetCrop().SoilCategory == initCategory));
            }
            else
            {
                // An empty or null list counts as a mismatch, so the warning shows.
                this.IsMatch = false;
            }

            this.Visible = !this.IsMatch;
        }

        private void CropsListChanged(object sender, ListChangedEventArgs e)
        {
            this.RunCheck();
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                // Only the list currently held is unhooked.
                if (this.crops != null)
                    this.crops.ListChanged -= new ListChangedEventHandler(CropsListChanged);
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
