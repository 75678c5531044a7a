/*
 * Sets shared fields on a group of locations and saves them in one transaction. The constructor
 * compares every location with the first to decide which enablers stay ticked and which editors
 * are prefilled. Validation and the drop-down's Validating handler both run the same premises
 * check, which tests the chosen type against each location's holding number. Save copies the
 * ticked values onto every location, then updates them all on one connection and commits once.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Controls;
using RalveLia.Contacts.PremisesActivityItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Contacts.LocationItems
{
    /// <summary>
    /// Edits several locations at once. The premises type and drop-down flag are each applied only
    /// while their enabler checkbox is ticked, so a field left unticked keeps each location's own
    /// value.
    /// </summary>
    public class frmEditLocationMulti : EditForm
    {
        /// <summary>
        /// Stores the caller's list reference, so the values Save writes land on the caller's own
        /// Location objects.
        /// </summary>
        private readonly List<Location> locations;

        /// <summary>
        /// InitializeComponent must run first: it creates the enablers already ticked, and the loop
        /// below can only untick them.
        /// </summary>
        public frmEditLocationMulti(List<Location> locations)
        {
            InitializeComponent();
            this.locations = locations;
            SetHeader("View/Edit Locations");
            // The list must not be empty, because First() throws on an empty sequence.
            var first = locations.First();
            // The first location is compared with itself here, which never unticks anything.
            foreach (var l in locations)
            {
                // If any location differs from the first, the matching enabler is unticked so
                // mixed values are not overwritten by default. For example, two showgrounds and
                // one market leave the premises type unticked.
                if (l.PremisesActivity != first.PremisesActivity)
                {
                    chkPremisesType.Checked = false;
                }
                if (l.ShowInDropDown != first.ShowInDropDown)
                {
                    chkDropDownEnable.Checked = false;
                }
            }
            // The editors are prefilled only when every location shares the value.
            if (chkPremisesType.Checked)
            {
                ddPremisesActivity.ActivityCode = first.PremisesActivity;
            }
            if (chkDropDownEnable.Checked)
            {
                chkDropDown.Checked = first.ShowInDropDown;
            }
            ActiveControl = chkPremisesType;
        }

        /// <summary>
        /// Errors are cleared first, so the result of CheckAllValidation reflects only what the
        /// premises check adds on this pass.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            PremisesActivity_Validation();
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            // New values are written onto the Location objects before the connection opens, so
            // they stay changed in memory even if a later Update throws.
            foreach (var l in locations)
            {
                // The enabler is read at save time, so ticking it after load applies the chosen
                // type to every location, mixed or not.
                if (chkPremisesType.Checked)
                {
                    l.PremisesActivity = ddPremisesActivity.ActivityCode;
                }
                if (chkDropDownEnable.Checked)
                {
                    l.ShowInDropDown = chkDropDown.Checked;
                }
            }
            // All updates share one connection and are committed once at the end. If any Update
            // throws, Commit is not reached.
            using (var cn = Farm.Connection.DbConnection)
            {
                cn.Open(true);
                Status = "Updating Locations";
                foreach (var l in locations)
                {
                    l.Update();
                }
                cn.Commit();
            }
        }

        /// <summary>
        /// Runs the same check when the drop-down is validated, so per-location errors appear
        /// before Save is tried.
        /// </summary>
        private void ddPremisesActivity_Validating(object sender, CancelEventArgs e)
        {
            PremisesActivity_Validation();
        }

        private void PremisesActivity_Validation()
        {
            // Clearing first stops errors from piling up when Validating fires repeatedly.
            ClearError(-1, ddPremisesActivity);
            // An unticked type is never written by Save, so it is not checked; any earlier error
            // for it was already cleared above.
            if (!chkPremisesType.Checked)
            {
                return;
            }
            // A ticked but empty selection returns here, because the per-location rules below need
            // a chosen code.
            if (ddPremisesActivity.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Premises type"), ddPremisesActivity, lblPremisesActivity);
                return;
            }
            foreach (var l in locations)
            {
                // Locations without a holding number skip the format rules.
                if (!l.HoldingNumber.Empty())
                {
                    // Market, slaughterhouse and showground types require a holding number in the
                    // abattoir/mart/show format. Each offending location adds its own error.
                    if (PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode))
                    {
                        if (PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode) && !HoldingNumber.IsAbbatoirMartShow(l.HoldingNumber))
                        {
                            AddError(-1, new ValidationItem($"{l.LocationName} holding number does not match slaugherhouse format"), ddPremisesActivity, lblPremisesActivity);
                        }
                    }
                    else if (PremisesActivity.IsMarket(ddPremisesActivity.ActivityCode) && !HoldingNumber.IsAbbatoirMartShow(l.HoldingNumber))
                    {
                        AddError(-1, new ValidationItem($"{l.LocationName} holding number does not match market format"), ddPremisesActivity, lblPremisesActivity);
                    }
                    else if (PremisesActivity.IsShowground(ddPremisesActivity.ActivityCode) && !HoldingNumber.IsAbbatoirMartShow(l.HoldingNumber))
                    {
                        AddError(-1, new ValidationItem($"{l.LocationName} holding number does not match showground format"), ddPremisesActivity, lblPremisesActivity);
                    }
                    else if (HoldingNumber.IsAbbatoirMartShow(l.HoldingNumber) && !PremisesActivity.IsMarketSlauhgterhouseShowground(ddPremisesActivity.ActivityCode))
                    {
                        AddError(-1, new ValidationItem($"{l.LocationName} holding number should be a market, slaughterhouse or showground"), ddPremisesActivity, lblPremisesActivity);
                    }
                }
            }
        }

        /// <summary>
        /// Wired to chkDropDown's KeyUp and hands the key to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        private IContainer components;
        private UltraCheckEditor chkDropDown;
        private UltraLabel ultraLabel10;
        private UltraLabel lblPremisesActivity;
        private PremisesActivityDropDown ddPremisesActivity;
        private UltraPanel pnlBasicDetails;
        private Panel panel4;
        private CheckboxEnabler chkDropDownEnable;
        private CheckboxEnabler chkPremisesType;
        private DialogSectionHeader dialogSectionHeader5;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both enablers start ticked, and each enabler's Sibling names the editor it governs:
        /// chkPremisesType governs ddPremisesActivity and chkDropDownEnable governs chkDropDown.
        /// The enablers have TabStop off, so Tab moves between the editors only.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkDropDown = new UltraCheckEditor();
            this.ultraLabel10 = new UltraLabel();
            this.ddPremisesActivity = new PremisesActivityDropDown();
            this.lblPremisesActivity = new UltraLabel();
            this.pnlBasicDetails = new UltraPanel();
            this.panel4 = new Panel();
            this.chkDropDownEnable = new CheckboxEnabler();
            this.chkPremisesType = new CheckboxEnabler();
            this.dialogSectionHeader5 = new DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            ((ISupportInitialize)(this.chkDropDown)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.chkDropDownEnable)).BeginInit();
            ((ISupportInitialize)(this.chkPremisesType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 423);
            this.pnlButtons.Size = new System.Drawing.Size(392, 48);
            // 
            // chkDropDown
            // 
            this.chkDropDown.Checked = true;
            this.chkDropDown.CheckState = CheckState.Checked;
            this.chkDropDown.Location = new System.Drawing.Point(152, 32);
            this.chkDropDown.Name = "chkDropDown";
            this.chkDropDown.Size = new System.Drawing.Size(24, 23);
            this.chkDropDown.TabIndex = 4;
            this.chkDropDown.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Cursor = Cursors.Help;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 631;
            this.ultraLabel10.Text = "Drop Down List:";
            // 
            // ddPremisesActivity
            // 
            this.ddPremisesActivity.Location = new System.Drawing.Point(152, 8);
            this.ddPremisesActivity.Name = "ddPremisesActivity";
            this.ddPremisesActivity.Size = new System.Drawing.Size(232, 23);
            this.ddPremisesActivity.TabIndex = 2;
            this.ddPremisesActivity.Validating += new CancelEventHandler(this.ddPremisesActivity_Validating);
            // 
            // lblPremisesActivity
            // 
            this.lblPremisesActivity.Location = new System.Drawing.Point(0, 8);
            this.lblPremisesActivity.Name = "lblPremisesActivity";
            this.lblPremisesActivity.Size = new System.Drawing.Size(120, 23);
            this.lblPremisesActivity.StyleSetName = "MandatoryLabel";
            this.lblPremisesActivity.TabIndex = 632;
            this.lblPremisesActivity.Text = "Premises Type:";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(392, 376);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 675;
            this.pnlBasicDetails.Tag = "";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ultraLabel10);
            this.panel4.Controls.Add(this.lblPremisesActivity);
            this.panel4.Controls.Add(this.chkDropDown);
            this.panel4.Controls.Add(this.ddPremisesActivity);
            this.panel4.Controls.Add(this.chkDropDownEnable);
            this.panel4.Controls.Add(this.chkPremisesType);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(392, 64);
            this.panel4.TabIndex = 1;
            // 
            // chkDropDownEnable
            // 
            this.chkDropDownEnable.Checked = true;
            this.chkDropDownEnable.CheckState = CheckState.Checked;
            this.chkDropDownEnable.Location = new System.Drawing.Point(128, 32);
            this.chkDropDownEnable.Name = "chkDropDownEnable";
            this.chkDropDownEnable.Sibling = this.chkDropDown;
            this.chkDropDownEnable.Size = new System.Drawing.Size(16, 23);
            this.chkDropDownEnable.TabIndex = 3;
            this.chkDropDownEnable.TabStop = false;
            // 
            // chkPremisesType
            // 
            this.chkPremisesType.Checked = true;
            this.chkPremisesType.CheckState = CheckState.Checked;
            this.chkPremisesType.Location = new System.Drawing.Point(128, 8);
            this.chkPremisesType.Name = "chkPremisesType";
            this.chkPremisesType.Sibling = this.ddPremisesActivity;
            this.chkPremisesType.Size = new System.Drawing.Size(16, 23);
            this.chkPremisesType.TabIndex = 1;
            this.chkPremisesType.TabStop = false;
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(392, 24);
            this.dialogSectionHeader5.TabIndex = 622;
            this.dialogSectionHeader5.Title = "Location details";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // frmEditLocationMulti
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(392, 471);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditLocationMulti";
            this.Text = "View/Edit Location";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            ((ISupportInitialize)(this.chkDropDown)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.chkDropDownEnable)).EndInit();
            ((ISupportInitialize)(this.chkPremisesType)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
