/*
 * Builds a start page with four actions: tutorial, web users, upload and download. Each action's
 * button and picture box share one Click handler. The constructor must call InitializeComponent
 * before setting images or hiding sections, because the controls exist only after that call. The
 * three portal actions do nothing unless Settings.Application.AllowPortal is set; otherwise each
 * shows its dialog modally and disposes it when the dialog closes.
 */
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Data.Net;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Common.Portal.WebUserItems;
using RalveLia.Common.Portal.UploadItems;
using RalveLia.Common.Portal.DownloadItems;

namespace RalveLia
{
    public partial class frmApp : SubForm
    {
        public frmApp(FormLoadArgs args)
        {
            this.InitializeComponent();
            this.picRalveLiaTv.Image = RalveLia.Common.Images.Logos.Normal.RalveLiaWeb48x48;
            this.picUsers.Image = RalveLia.Common.Images.Size48x48.Normal.Customers;
            this.picUpload.Image = RalveLia.Common.Images.Size48x48.Normal.Upload;
            this.picDownload.Image = RalveLia.Common.Images.Size48x48.Normal.Download;

            // A reporting (remote server) database gets no upload or download. Each section's header
            // is hidden along with its panel.
            if (Globals.Profile.DatabaseType == Data.Enums.DbType.Remote)
            {
                pnlUpload.Visible = false;
                pnlDownload.Visible = false;

                hdrUpload.Visible = false;
                hdrDownload.Visible = false;

                // The 242 fits the top section of each column, a 24-pixel header plus a 216-pixel
                // panel (240), with the 1-pixel bottom divider still showing. The form's other
                // 476-pixel design height is cut off.
                pnlContent.Height = 242;
            }
        }

        private void btnTutorial_Click(object sender, System.EventArgs e)
        {
            Internet.OpenLink("https://www.youtube.com/watch?v=9fzhy69ahAA");
        }

        private void btnUsers_Click(object sender, System.EventArgs e)
        {
            // This returns silently, with no message to the user.
            if (!Settings.Application.AllowPortal) { return; }

            using (frmWebUsers dialog = new frmWebUsers())
            {
                dialog.ShowDialog();
            }
        }

        private void btnUpload_Click(object sender, System.EventArgs e)
        {
            if (!Settings.Application.AllowPortal) { return; }

            using (frmWebUpload dialog = new frmWebUpload())
            {
                dialog.ShowDialog();
            }
        }

        private void btnDownload_Click(object sender, System.EventArgs e)
        {
            if (!Settings.Application.AllowPortal) { return; }

            using (frmHubDownload dialog = new frmHubDownload())
            {
                dialog.ShowDialog();
            }
        }
    }
}
