using System;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.WebServices.LivestockInformation.Handlers;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;

namespace RalveLia.Sheep.LivestockInformation
{
    /// <summary>
    /// Shown over a transaction that Livestock Information completed with errors: the movement
    /// stands there and must be undone before it is corrected and sent again. Undone carries the
    /// undo request's result.
    /// </summary>
    public class LiCompletedError : UserControl
    {
        private readonly LiApplication application;

        public LiCompletedError(LiApplication application)
        {
            this.application = application;
            BackColor = Color.Red;
            var lblMessage = new Label { Dock = DockStyle.Fill, ForeColor = Color.White, Font = new Font("Arial", 9.75F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter, Text = "Movement Completed with Errors. It has been recorded by Livestock Information and must be undone before it can be corrected and sent again." };
            var btnUndo = new Button { Dock = DockStyle.Bottom, Height = 32, BackColor = SystemColors.Control, Text = "Undo Movement" };
            btnUndo.Click += btnUndo_Click;
            Controls.Add(lblMessage);
            Controls.Add(btnUndo);
        }

        public event UndoneEventHandler Undone;

        private void btnUndo_Click(object sender, EventArgs e)
        {
            using (var form = new frmUndoRequest(application, false))
            {
                form.ShowDialog();
                // frmUndoRequest marks an undone movement 700; result 2 is an undo still pending.
                // A cancelled or failed undo leaves the movement as it is.
                if (form.Response != null && (form.Response.Result == 2 || application.ApplicationStatus == 700))
                    Undone?.Invoke(this, new UndoneEventArgs(form.Response.Result));
            }
        }
    }
}
