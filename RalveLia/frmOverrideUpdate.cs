using System.Windows.Forms;
using RalveLia.Data;
using ValraLin.Forms;

namespace RalveLia
{
    /// <summary>
    /// Overrides the update server that the subscription check stores; empty uses the default.
    /// </summary>
    public class frmOverrideUpdate : EditForm
    {
        private readonly TextBox txtServer = new TextBox { Dock = DockStyle.Top };

        public frmOverrideUpdate()
        {
            SetHeader("Update Server");
            txtServer.Text = Settings.Application.UpdateServer3;
            Controls.Add(txtServer);
            txtServer.BringToFront();
        }

        protected override void Save()
        {
            Settings.Application.UpdateServer3 = txtServer.Text.Trim();
            Settings.Application.Save();
        }
    }
}
