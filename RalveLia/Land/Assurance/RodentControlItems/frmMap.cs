/*
 * Lets the user view, replace or remove a stored map image and set a width for it, then writes
 * both back on save. The constructor reads the image from RodentControlFactory.MapImage and the
 * width from Settings. Clicking the picture or the placeholder label opens a file chooser through
 * EditMap, and the clear button drops the image after confirmation. Save writes the image and
 * width back and persists the settings. An image that is replaced or removed is disposed as it
 * leaves the picture box.
 */
using ValraLin;

namespace RalveLia.Land.Assurance.RodentControlItems
{
    public partial class frmMap : ValraLin.Forms.EditForm
    {
        #region Constructors

        public frmMap()
        {
            InitializeComponent();
            SetHeader("Map");

            btnClearMap.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            picMap.Image = RalveLia.Data.Land.Assurance.RodentControlFactory.MapImage;
            // Exactly one of the placeholder label and the picture box is visible. Both fill the
            // same panel, so the label is the click target when there is no image.
            lblNoMap.Visible = picMap.Image == null;
            picMap.Visible = picMap.Image != null;
            numWidth.Value = RalveLia.Data.Settings.Land.RodentControlMapWidth;
            ActiveControl = numWidth;

        }

        #endregion

        #region Framework Methods

        protected override void Save()
        {
            Status = "Saving";
            // After a clear the picture box holds null, and null is written back here too.
            RalveLia.Data.Land.Assurance.RodentControlFactory.MapImage = (System.Drawing.Bitmap)picMap.Image;
            // The designer caps the width editor at 1024 with no decimal places.
            RalveLia.Data.Settings.Land.RodentControlMapWidth = numWidth.AsInteger;
            RalveLia.Data.Settings.Land.Save();
        }

        private void EditMap()
        {
            try
            {
                using (System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog())
                {
                    ofd.Filter = "Images Files|*.jpg;*.jpeg;*.png;*.bmp|All Files (*.*)|*.*";

                    if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The new file is loaded before the old image is disposed, so a file that
                        // fails to load throws into the catch and leaves the current image shown.
                        System.Drawing.Image newImage = System.Drawing.Image.FromFile(ofd.FileName);
                        System.Drawing.Image oldImage = picMap.Image as System.Drawing.Image;
                        if (oldImage != null)
                        {
                            oldImage.Dispose();
                        }

                        picMap.Image = newImage;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ValraLin.Data.Logs.Error.Add(ex);
                ValraLin.PhsMessageDialog.Show("Map", "Selected file cannot be opened as an image", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

            // This runs after success, failure or a cancelled dialog, keeping visibility in step
            // with the image now held.
            lblNoMap.Visible = picMap.Image == null;
            picMap.Visible = picMap.Image != null;
        }


        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
            // Releases the image still held by the picture box once the base disposal has run.
            System.Drawing.Image oldImage = picMap.Image as System.Drawing.Image;
            if (oldImage != null)
            {
                oldImage.Dispose();
            }
        }

        #endregion
        private void picMap_Click(object sender, System.EventArgs e)
        {
            EditMap();
        }

        private void lblNoMap_Click(object sender, System.EventArgs e)
        {
            EditMap();
        }

        private void btnClearMap_Click(object sender, System.EventArgs e)
        {
            // Any answer other than Yes leaves the map untouched.
            if (ValraLin.PhsMessageDialog.Show("Remove Map", "Are you sure you want to remove the map?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            System.Drawing.Image oldImage = picMap.Image as System.Drawing.Image;
            if (oldImage != null)
            {
                oldImage.Dispose();
            }
            picMap.Image = null;
            lblNoMap.Visible = true;
            picMap.Visible = false;
        }
    }
}
