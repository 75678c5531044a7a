using System.Windows.Forms;
using ValraLin.Forms;

namespace RalveLia.Importer.JalleVo
{
    /// <summary>
    /// Shows the product name and version of a JalleVo data folder (JalleVoVersion.GetVersion);
    /// folders before version 50 are read by JalleVoImportOld.
    /// </summary>
    public class frmJalleVoVersion : EditForm
    {
        private readonly Label lblResult = new Label { Dock = DockStyle.Fill };

        public frmJalleVoVersion()
        {
            SetHeader("JalleVo Version");
            var browse = new Button { Text = "Browse...", Dock = DockStyle.Top };
            browse.Click += (sender, e) => Browse();
            Controls.Add(lblResult);
            Controls.Add(browse);
            lblResult.BringToFront();
        }

        private void Browse()
        {
            using (var dialog = new FolderBrowserDialog { Description = "JalleVo data folder" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                var version = JalleVoVersion.GetVersion(dialog.SelectedPath);
                lblResult.Text = $"{version.productName} version {version.version}";
            }
        }
    }
}
