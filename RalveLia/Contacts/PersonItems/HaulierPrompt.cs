/*
 * Shows a label that, while the left button is held, displays a preview of the person selected in
 * the linked PersonDropDown, and with Control held opens that person in a modal edit dialog
 * instead. The preview field is shared by mouse down, which creates it, and mouse up, which
 * disposes it, so each preview lasts for one press.
 */
using System.ComponentModel;
using System.Drawing;
using RalveLia.Data.Contacts;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Images.Cursors;
using System.Windows.Forms;

namespace RalveLia.Contacts.PersonItems
{
    public class HaulierPrompt : UltraLabel
    {
        /// <summary>
        /// Set on each plain left press and disposed on mouse up or before the edit dialog opens.
        /// </summary>
        private HaulierPreview preview;

        public HaulierPrompt()
        {
            this.AllowEdit = true;
        }

        [DefaultValue(null)]
        public PersonDropDown PersonDropDown { get; set; }

        [DefaultValue(true)]
        public bool AllowEdit { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Skipped in the designer and reapplied on every layout.
            if (DesignMode == false)
            {
                this.Cursor = Manager.InfoCursor.Value;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (ModifierKeys.HasFlag(Keys.Control))
            {
                if (AllowEdit == false) { return; }
                Person person = this.PersonDropDown?.SelectedPerson();
                if (person == null) { return; }

                // Closes any preview still showing before the modal dialog takes input.
                preview?.Dispose();

                using (frmEditPerson form = new frmEditPerson(person))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Only an OK result revalidates the drop-down.
                        this.PersonDropDown.TriggerValdiation();
                    }
                }
            }
            else
            {
                Form form = this.FindForm();
                if (form == null || this.PersonDropDown == null) { return; }

                // Converts the drop-down's location from its parent's coordinates to the form's
                // client coordinates, since the preview is added to the form.
                var formPoint = form.PointToClient(this.PersonDropDown.Parent.PointToScreen(this.PersonDropDown.Location));

                preview = new HaulierPreview();
                preview.LoadHaulier(this.PersonDropDown.SelectedPerson());
                form.Controls.Add(preview);
                // Places the preview below the drop-down, overlapping it by one pixel, unless it
                // would pass the form's bottom. For example, Y 300, drop-down height 21, preview
                // height 150 and client height 400 give 470 > 400, so the preview goes above at Y
                // 151.
                if (formPoint.Y + this.PersonDropDown.Height - 1 + preview.Height > form.ClientSize.Height)
                {
                    preview.Location = new Point(formPoint.X, formPoint.Y - preview.Height + 1);
                }
                else
                {
                    preview.Location = new Point(formPoint.X, formPoint.Y + this.PersonDropDown.Height - 1);
                }
                preview.BringToFront();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            preview?.Dispose();
        }
    }
}
