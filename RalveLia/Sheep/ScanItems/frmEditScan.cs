/*
 * Shows one Scan's fields in editors and, in the Save override, copies them back into that same
 * object before persisting. The constructor fills the editors from the scan after
 * InitializeComponent has created them. Save then opens one database connection, updates the scan,
 * resyncs its animal, recounts its group and commits. The sire text is rewritten through TagParser
 * whenever focus leaves it. The date and reference editors pass their key-up events to the base
 * form's NavigateControl.
 */
using Farm = RalveLia.Data.Db.Farm;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Bases;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Forms;
using ValraLin.Panels;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Sheep.ScanItems
{
    /// <summary>
    /// Dialog for viewing and editing one existing scan. Save writes the edited values back into
    /// the same Scan instance the caller passed in.
    /// </summary>
    public class frmEditScan : EditForm
    {
        private IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;

        private Infragistics.Win.Misc.UltraPanel panel8;

        private DateEditor dtpScan;

        private Infragistics.Win.Misc.UltraLabel lblBirthDate;

        private DialogSectionHeader hdrPedigree;

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReference;

        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;

        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager GridToolTipManager;

        private NotesSingle pnlNotes;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRam;

        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        private ValraLin.Controls.NumberEditors.PaddedEditor numQty;

        private Infragistics.Win.Misc.UltraLabel lblEartag;

        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        public frmEditScan(Scan scan)
        {
            // This must run first, because the editors assigned below are created here and are
            // null before it.
            this.InitializeComponent();
            this.Scan = scan;
            base.SetHeader("View/Edit Scan");
            this.lblEartag.Text = this.Scan.VisualTag;
            this.dtpScan.Value = scan.ScanDate;
            this.numQty.Value = scan.QtyScanned;
            this.txtRam.Text = scan.Ram;
            this.txtReference.Text = scan.Reference;
            this.pnlNotes.Notes = scan.ScanNotes;
            // Focus starts on the date editor, which is first in tab order (TabIndex 1).
            base.ActiveControl = this.dtpScan;
        }

        public Scan Scan { get; }

        /// <summary>
        /// The form values are copied into Scan before the connection opens. The update, resync and
        /// group recount all run on that one connection, and Commit is reached only if none of them
        /// throws.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Preparing Save";
            this.Scan.ScanDate = this.dtpScan.Value;
            // The quantity editor is set to zero decimal places, so the lamb count is read as a
            // whole number.
            this.Scan.QtyScanned = this.numQty.AsInteger;
            this.Scan.Ram = this.txtRam.Text;
            this.Scan.Reference = this.txtReference.Text;
            this.Scan.ScanNotes = this.pnlNotes.Notes;

            // The Scan object is edited in place above, so the caller keeps these values even if a
            // step inside this block throws.
            using (PhsConnection phsConnection = Farm.Connection.DbConnection)
            {
                phsConnection.Open(true);

                this.Status = "Updating Scan";
                this.Scan.Update();
                // Resync after Update so the animal reflects the saved scan.
                this.Scan.Animal.ReSync();

                // Recount after the update so the group totals include the edited lamb count. If
                // no group loads, the recount is skipped and the save still commits.
                ScanEvent scanEvent = ScanEventFactory.LoadGroup(this.Scan.GroupId);
                scanEvent?.Recount(true);

                phsConnection.Commit();
            }
        }

        /// <summary>
        /// Rewrites the typed sire into its parsed tag form on leaving the field, so the parsed
        /// form is what Save stores.
        /// </summary>
        private void txtRam_Leave(object sender, EventArgs e)
        {
            this.txtRam.Text = TagParser.ParseTag(this.txtRam.Text).Wysiwyg;
        }

        /// <summary>
        /// Shared KeyUp handler for dtpScan and txtReference.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // components is the container for both tooltip managers, so disposing it also releases
            // them.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlNotes is docked Fill and added before panel8 and the header, which dock Top, so the
        /// notes take the height left below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new NotesSingle();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.txtRam = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpScan = new DateEditor();
            this.lblBirthDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new DialogSectionHeader();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            this.txtRam.BeginInit();
            this.txtReference.BeginInit();
            this.dtpScan.BeginInit();
            base.SuspendLayout();
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 160);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 256);
            this.pnlNotes.TabIndex = 2;
            this.panel8.ClientArea.Controls.Add(this.lblEartag);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel4);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.txtRam);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel8.ClientArea.Controls.Add(this.txtReference);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.dtpScan);
            this.panel8.ClientArea.Controls.Add(this.lblBirthDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 136);
            this.panel8.TabIndex = 1;
            this.lblEartag.Location = new System.Drawing.Point(128, 8);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(200, 23);
            this.lblEartag.StyleSetName = "DataDisplayLabel";
            this.lblEartag.TabIndex = 663;
            this.lblEartag.Text = "Animal:";
            this.ultraLabel4.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 662;
            this.ultraLabel4.Text = "Animal:";
            this.ultraLabel3.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 661;
            this.ultraLabel3.Text = "Qty Scanned:";
            this.numQty.DecimalLength = 0;
            this.numQty.Location = new System.Drawing.Point(128, 56);
            this.numQty.Name = "numQty";
            this.numQty.RightText = "lamb";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 2;
            this.txtRam.AutoSize = false;
            this.txtRam.Location = new System.Drawing.Point(128, 80);
            this.txtRam.MaxLength = 20;
            this.txtRam.Name = "txtRam";
            this.txtRam.Size = new System.Drawing.Size(200, 23);
            this.txtRam.TabIndex = 3;
            this.txtRam.Tag = "";
            this.txtRam.Leave += new System.EventHandler(this.txtRam_Leave);
            this.ultraLabel2.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 590;
            this.ultraLabel2.Text = "Sire:";
            this.txtReference.AutoSize = false;
            this.txtReference.Location = new System.Drawing.Point(128, 104);
            this.txtReference.MaxLength = 255;
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(200, 23);
            this.txtReference.TabIndex = 4;
            this.txtReference.Tag = "";
            this.txtReference.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            this.ultraLabel1.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 588;
            this.ultraLabel1.Text = "Reference:";
            this.dtpScan.AllowNull = false;
            this.dtpScan.AutoSize = false;
            this.dtpScan.DateButtons.Add(dateButton);
            this.dtpScan.Location = new System.Drawing.Point(128, 32);
            this.dtpScan.Name = "dtpScan";
            this.dtpScan.NonAutoSizeHeight = 21;
            this.dtpScan.Size = new System.Drawing.Size(200, 23);
            this.dtpScan.TabIndex = 1;
            this.dtpScan.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            this.lblBirthDate.Location = new System.Drawing.Point(0, 32);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(120, 23);
            this.lblBirthDate.StyleSetName = "MandatoryLabel";
            this.lblBirthDate.TabIndex = 587;
            this.lblBirthDate.Text = "Scan Date:";
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Scan details";
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.InitialDelay = 200;
            this.GridToolTipManager.AutoPopDelay = 20000;
            this.GridToolTipManager.ContainingControl = this;
            this.GridToolTipManager.InitialDelay = 50;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(368, 511);
            base.Controls.Add(this.pnlBasicDetails);
            base.Name = "frmEditScan";
            this.Text = "View/Edit Scan";
            base.Controls.SetChildIndex(this.pnlButtons, 0);
            base.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.txtRam.EndInit();
            this.txtReference.EndInit();
            this.dtpScan.EndInit();
            base.ResumeLayout(false);
        }
    }
}
