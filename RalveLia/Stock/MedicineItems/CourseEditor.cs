/*
 * A user control that keeps one treatment course and lets the user switch it on or off with a
 * yes/no choice. Switching it on shows the dose label and edit button, opens the edit dialog, then
 * raises ValueChanged. Holding the left button on the caption shows a floating preview on the form
 * until release. Height follows the two optional 8-pixel spacer panels around the 24-pixel row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using ValraLin;
using ValraLin.Images;
using Keys = System.Windows.Forms.Keys;
using Size24x24 = ValraLin.Images.Size24x24;

namespace RalveLia.Stock.MedicineItems
{
    public partial class CourseEditor : UserControl
    {

        /// <summary>
        /// Course exposes this instance only while the choice is yes; otherwise each read returns a
        /// new empty Course.
        /// </summary>
        private readonly RalveLia.Data.Medical.Course course;
        private CoursePreview preview;
        private bool topSpacer;
        private bool bottomSpacer;
        private bool showEditButton;


        public CourseEditor()
        {
            InitializeComponent();
            // Only the fields are set here, so panel visibility and height stay as the designer
            // left them until a spacer property is assigned.
            topSpacer = true;
            showEditButton = true;

            course = new RalveLia.Data.Medical.Course();

            // DesignMode is still false inside a constructor, so the license usage mode is checked
            // as well before loading images.
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            btnEditCourse.LoadImages(Size24x24.Normal.Edit, Size24x24.Hot.Edit);
        }


        [DefaultValue(true)]
        public bool TopSpacer
        {
            get { return topSpacer; }
            set { pnlTop.Visible = topSpacer = value; AdjustHeight(); }
        }

        [DefaultValue(true)]
        public bool BottomSpacer
        {
            get { return bottomSpacer; }
            set { pnlBottom.Visible = bottomSpacer = value; AdjustHeight(); }
        }

        [DefaultValue(true)]
        public bool ShowEditButton
        {
            get { return showEditButton; }
            set { showEditButton = value; btnEditCourse.Visible = showEditButton; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RalveLia.Data.Medical.Course Course
        {
            get { return chkCourse.Value ? course : new RalveLia.Data.Medical.Course(); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime StartDate { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsCourse
        {
            get { return chkCourse.Value; }
            set { chkCourse.Value = value; }
        }


        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        public void EditCourse()
        {
            using (var frm = new frmEditCourse(Course, StartDate))
            {
                // The label updates only on OK; for example, 3 doses per day with 5 repetitions
                // shows "15 doses".
                if (frm.ShowDialog() == DialogResult.OK) lblDoses.Text = $"{Course.DosesPerDay * Course.Repetitions} doses";
            }
        }

        private void AdjustHeight()
        {
            // With both spacers on, 24 + 8 + 8 gives 40, the designer height.
            Height = 24 + (topSpacer ? 8 : 0) + (bottomSpacer ? 8 : 0);

            // The front-most control docks last, so the Fill panel takes only the space the
            // top-docked panels leave.
            pnlBottom.BringToFront();
        }


        private void btnEditCourse_Click(object sender, EventArgs e)
        {
            EditCourse();
            // ValueChanged is raised whether the dialog was confirmed or cancelled.
            OnValueChanged(EventArgs.Empty);
        }

        private void chkCourse_ValueChanged(object sender, EventArgs e)
        {
            lblDoses.Visible = chkCourse.Value;
            btnEditCourse.Visible = chkCourse.Value;
            AdjustHeight();
            lblCourse.Cursor = chkCourse.Value ? ValraLin.Images.Cursors.Manager.InfoCursor.Value : System.Windows.Forms.Cursors.Default;

            // Visibility and height change before the modal dialog opens, and listeners hear of
            // the change only after it closes.
            if (chkCourse.Value) EditCourse();
            OnValueChanged(EventArgs.Empty);
        }

        private void lblCourse_MouseDown(object sender, MouseEventArgs e)
        {
            if (!chkCourse.Value) return;
            if(e.Button != MouseButtons.Left) return;

            // Ctrl+left click opens the editor instead of the preview.
            if(ModifierKeys.HasFlag(Keys.Control))
            {
                EditCourse();
                return;
            }

            Form frm = this.FindForm();
            if (frm == null) return;
            // The offsets of 128 and 22 place the preview under the yes/no choice, just below the
            // row.
            Point pnt = frm.PointToClient(Parent.PointToScreen(Location));
            
            preview = new CoursePreview();
            preview.LoadCourse(Course, StartDate);
            frm.Controls.Add(preview);
            preview.Location = new Point(pnt.X + 128, pnt.Y + 22);
            preview.BringToFront();
        }

        private void lblCourse_MouseUp(object sender, MouseEventArgs e)
        {
            // Disposing the preview also removes it from the form's controls.
            preview?.Dispose();
        }

        protected virtual void NavigateControl(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus forward, Shift+Enter backward, wrapping at the ends.
                SelectNextControl((Control)sender, !e.Shift, true, true, false);
            }
        }

        public event EventHandler ValueChanged;
    }
}
