using System.Collections.Generic;
using System.Windows.Forms;
using RalveLia.Data.WebServices.Cts;
using ValraLin.Forms;

namespace RalveLia.Importer.JalleVo
{
    /// <summary>
    /// Finds the movement service credentials stored in a JalleVo data folder and saves them to
    /// this business.
    /// </summary>
    public class frmCtsFind : EditForm
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
        private List<CtsCredential> credentials = new List<CtsCredential>();

        public frmCtsFind()
        {
            SetHeader("Find JalleVo Credentials");
            var browse = new Button { Text = "Browse...", Dock = DockStyle.Top };
            browse.Click += (sender, e) => Browse();
            Controls.Add(grid);
            Controls.Add(browse);
            grid.BringToFront();
        }

        private void Browse()
        {
            using (var dialog = new FolderBrowserDialog { Description = "JalleVo data folder" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                credentials = JalleVoCtsCredential.FindCtsCredentials(dialog.SelectedPath);
                grid.DataSource = credentials;
            }
        }

        protected override void Save()
        {
            foreach (var credential in credentials)
                credential.Update();
        }
    }
}
