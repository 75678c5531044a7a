using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Size20x20 = ValraLin.Images.Size20x20;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems.BreedPanels
{
    /// <summary>
    /// Shows the calf's Gloucester colour codes ("A/B/…") and edits them in frmEditGloucesterColourCodes.
    /// </summary>
    public class GloucesterColourCoder : UserControl
    {
        private readonly ValraLin.Controls.Buttons.ImageButton btnEdit;
        private string codes = string.Empty;

        public GloucesterColourCoder()
        {
            btnEdit = new ValraLin.Controls.Buttons.ImageButton
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                Location = new Point(Width - 23, 0),
                Size = new Size(23, 23),
                Name = "btnEdit"
            };
            btnEdit.Click += btnEdit_Click;
            Controls.Add(btnEdit);

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            btnEdit.LoadImages(Size20x20.Normal.Edit, Size20x20.Hot.Edit);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Codes
        {
            get => codes;
            set
            {
                codes = value ?? string.Empty;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Leaves 32 px on the right for the edit button, as PedigreeNumberEditor does.
            var rect = new Rectangle(0, 0, Width - 32, Height);
            using (var brush = new SolidBrush(Color.White))
                e.Graphics.FillRectangle(brush, rect);
            using (var brush = new SolidBrush(Color.DimGray))
                e.Graphics.DrawString(codes.Replace("/", ", "), Font, brush,
                    new Rectangle(4, 2, Width - 36, Height - 4));
            using (var pen = new Pen(Color.Silver))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 33, Height - 1);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            using (var dialog = new frmEditGloucesterColourCodes(codes))
                if (dialog.ShowDialog() == DialogResult.OK)
                    Codes = dialog.Codes;
        }
    }
}
