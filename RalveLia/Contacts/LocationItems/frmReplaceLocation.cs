/*
 * Replaces a location ID on contact records with another location chosen in a drop-down. The user
 * types the original ID into a number editor and picks the new location. Validation requires a
 * non-zero original ID and a selected location, and it reuses the location check that also runs on
 * the drop-down's Validating event. Save then runs the replace and resets the global locations
 * while one connection is open, and commits on that connection.
 */
using System;
using System.Windows.Forms;  
using ValraLin.Forms;
using ValraLin;
using ValraLin.Data;
using RalveLia.Data.Contacts;
using RalveLia.Common.Forms;
using ValraLin.Validation;

namespace RalveLia.Contacts.LocationItems
{
    /// <summary>
    /// Dialog that replaces one location ID with the chosen location across contact records of type
    /// IsContactLocation.
    /// </summary>
    public class frmReplaceLocation : EditForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel lblOriginal;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Controls.NumberEditors.NumberEditor numOriginal;
        private LocationDropDown ddLocation;
        private LocationPrompt lblLocation;


        /// <summary>
        /// Focus starts on the original ID field, which is first in tab order.
        /// </summary>
        public frmReplaceLocation()
        {
            InitializeComponent();
            SetHeader("Replace Location");
            ActiveControl = numOriginal;
        }

        protected override bool Validation()
        {
            // Errors are cleared first so only these checks' results decide whether saving goes
            // ahead.
            ClearAllErrors();

            Location_Validation();

            // An original ID of 0 counts as not entered.
            if(numOriginal.AsInteger == 0)
                this.AddError(-1, ValidationMessage.MissingSelect("Original ID", 0), numOriginal, lblOriginal);

            return CheckAllValidation();
        }

        protected override void Save()
        {
            // Status is updated before and during the work so the dialog shows which step is
            // running.
            this.Status = "Preparing Save";
            using(PhsConnection cn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                cn.Open(true);

                this.Status = "Replacing Location";
                ContactTools.Replace(typeof(IsContactLocation), numOriginal.AsInteger, ddLocation.LocationId);
                

                RalveLia.Data.Globals.ResetLocations();

                // Commit is reached only if the replace and the location reset both finish without
                // throwing.
                cn.Commit();
            }
        }

        /// <summary>
        /// Checks the location as soon as focus leaves the drop-down, using the same check
        /// Validation runs before saving.
        /// </summary>
        private void ddLocation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Location_Validation();
        }

        private void Location_Validation()
        {
            // This control's error is cleared first so repeated Validating events do not stack
            // messages.
            this.ClearError(-1, ddLocation);

            if(ddLocation.Empty)
                this.AddError(-1, ValidationMessage.MissingSelect("Location", 0), ddLocation, lblLocation);
        }

        /// <summary>
        /// Both input controls share this KeyUp handler, which passes the event on to the base
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.numOriginal = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblOriginal = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOriginal)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 399);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 352);
            this.ultraPanel1.TabIndex = 677;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.lblLocation);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddLocation);
            this.ultraPanel3.ClientArea.Controls.Add(this.numOriginal);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblOriginal);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 160);
            this.ultraPanel3.StyleSetName = "DialogPanel";
            this.ultraPanel3.TabIndex = 1;
            // 
            // ddLocation
            // 
            this.ddLocation.Location = new System.Drawing.Point(128, 32);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 2;
            this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
            // 
            // numOriginal
            // 
            appearance2.TextHAlignAsString = "Right";
            this.numOriginal.Appearance = appearance2;
            this.numOriginal.AutoSize = false;
            this.numOriginal.Location = new System.Drawing.Point(128, 8);
            this.numOriginal.Name = "numOriginal";
            this.numOriginal.Size = new System.Drawing.Size(200, 23);
            this.numOriginal.TabIndex = 1;
            this.numOriginal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblOriginal
            // 
            this.lblOriginal.Location = new System.Drawing.Point(16, 8);
            this.lblOriginal.Name = "lblOriginal";
            this.lblOriginal.Size = new System.Drawing.Size(104, 23);
            this.lblOriginal.StyleSetName = "MandatoryLabel";
            this.lblOriginal.TabIndex = 643;
            this.lblOriginal.Text = "Original ID:";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 641;
            this.dialogSectionHeader6.Title = "Replacement Options";
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(8, 32);
            this.lblLocation.LocationDropDown = this.ddLocation;
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(112, 23);
            this.lblLocation.StyleSetName = "MandatoryLabel";
            this.lblLocation.TabIndex = 676;
            this.lblLocation.Text = "New Location:";
            // 
            // frmReplaceLocation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 447);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.White;
            this.Name = "frmReplaceLocation";
            this.Text = "Replace Location";
            this.Theme = ValraLin.Data.Enums.Theme.PhsAmethyst;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numOriginal)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
