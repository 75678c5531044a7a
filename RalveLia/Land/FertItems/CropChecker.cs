using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Land.FertItems
{
    /// <summary>
    /// Warning strip for the fertiliser screens, the fertiliser twin of CropItems.FieldChecker: it
    /// shows while the crops in the list do not all share the first crop's soil category, and
    /// reruns on every change to the list. The X hides it until the next change.
    /// </summary>
    public class CropChecker : UserControl
    {
        BindingList<FertExtension> ferts;
        private readonly PictureBox picWarning = new PictureBox { Dock = DockStyle.Left, Width = 32, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly Label lblMessage = new Label { Dock = DockStyle.Fill, Font = new Font("Arial", 9.75F), TextAlign = ContentAlignment.MiddleLeft, Text = "The selected crops do not all have the same soil category." };
        private readonly Label lblClose = new Label { Dock = DockStyle.Right, AutoSize = true, Cursor = Cursors.Hand, Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold), Text = "X" };

        public CropChecker()
        {
            Controls.Add(lblMessage);
            Controls.Add(lblClose);
            Controls.Add(picWarning);
            picWarning.Image = ValraLin.Images.Size24x24.Normal.Warning;
            lblClose.Click += lblClose_Click;
            this.IsMatch = false;
        }

        public BindingList<FertExtension> FertiliserApplications
        {
            set
            {
                if (this.ferts != null)
                    this.ferts.ListChanged -= FertsListChanged;

                this.ferts = value;

                if (this.ferts != null)
                    this.ferts.ListChanged += FertsListChanged;

                this.RunCheck();
            }
        }

        public bool IsMatch { get; private set; }

        private void RunCheck()
        {
            if (this.ferts != null && this.ferts.Any())
            {
                int initCategory = this.ferts.First().SoilCategory;

                this.IsMatch = this.ferts.All(item => item.SoilCategory == initCategory);
            }
            else
            {
                this.IsMatch = false;
            }

            this.Visible = !this.IsMatch;
        }

        private void FertsListChanged(object sender, ListChangedEventArgs e)
        {
            this.RunCheck();
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.ferts != null)
                this.ferts.ListChanged -= FertsListChanged;
            base.Dispose(disposing);
        }
    }
}
