/*
 * Displays one crop group's result within the nitrogen max check. The tile loads nothing itself;
 * it waits for a master to hand it a computed NMaxLimit. The master calls Loading when a load
 * starts and Error when a load fails. After a successful load the master assigns Limit, then reads
 * Passed. CropGroup selects which group the tile asks the limit about and sets its caption.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Land;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.Tools;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin;
using Images = RalveLia.Common.Images;

namespace RalveLia.Nvz.CheckupItems
{
    [DefaultProperty("CropGroup")]
    public partial class NitrogenMaxSlaveBox : UserControl
    {
        private int cropGroup;
        private NMaxLimit limit;
        public NitrogenMaxSlaveBox()
        {
            this.InitializeComponent();
            // Assigning the field directly leaves the designer caption, Select Crop Group, until
            // CropGroup is set through the property.
            this.cropGroup = -1;
            this.Passed = false;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            this.picPassed.Image = ValraLin.Images.Size48x48.Animation.Loading;
        }

        #region public properties
        [DefaultValue(-1)]
        public int CropGroup
        {
            get { return this.cropGroup; }
            set
            {
                this.cropGroup = value;
                // The caption follows the group at once, but the pass state is recomputed only
                // when Limit is next assigned.
                this.lblDescription.Text = NMaxCropGroup.ToString(cropGroup);
            }
        }

        [DefaultValue(null)]
        public NMaxLimit Limit
        {
            get { return this.limit; }
            set
            {
                this.limit = value;
                // Passed is taken from the limit before the existence check, so it is set even
                // when the tile ends up showing N/A.
                this.Passed = this.limit.Passed(cropGroup);

                // A group the limit has no data for shows green, with the N/A label in place of
                // the icon.
                if (!this.limit.Exists(cropGroup))
                {
                    this.BackColor = Color.FromArgb(215, 255, 215);
                    this.picPassed.Visible = false;
                    this.lblNa.Visible = true;
                    return;
                }

                if (this.Passed)
                {
                    this.BackColor = Color.FromArgb(215, 255, 215);
                    this.picPassed.Image = Common.Images.Size32x32.Normal.Tick;
                    this.picPassed.Visible = true;
                    this.lblNa.Visible = false;

                    return;
                }

                this.BackColor = Color.FromArgb(255, 181, 181);
                this.picPassed.Image = Common.Images.Size32x32.Normal.Delete;
                this.picPassed.Visible = true;
                this.lblNa.Visible = false;
            }
        }

        public bool Passed { get; private set; }
        #endregion

        #region public methods
        /// <summary>
        /// Changes only the colour and the image. Whether the icon or the N/A label is visible
        /// stays as the last Limit assignment left it.
        /// </summary>
        public void Loading()
        {
            this.BackColor = Color.White;
            this.picPassed.Image = ValraLin.Images.Size48x48.Animation.Loading;
        }

        public void Error()
        {
            this.BackColor = Color.FromArgb(255, 181, 181);
            this.picPassed.Image = Common.Images.Size32x32.Normal.Error;
        }
        #endregion

        #region event handling
        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }
        #endregion
    }
}
