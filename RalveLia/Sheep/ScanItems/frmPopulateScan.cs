/*
 * A dialog that collects a scanned quantity and a sire text and hands them back through read-only
 * properties. The constructor builds the controls, blanks both editors and puts focus on the
 * quantity, so the caller reads the properties after the dialog closes.
 */
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Sheep.ScanItems
{
    public class frmPopulateScan : EditForm
    {
        private IContainer components;

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;

        private DialogSectionHeader hdrPedigree;

        private NumberEditor numQty;

        private Infragistics.Win.Misc.UltraLabel lblLambs;

        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSire;

        public frmPopulateScan()
        {
            this.InitializeComponent();
            base.SetHeader("Populate Scan");
            // Because AllowNull is set on numQty, clearing it leaves it truly empty, so IsQtyEmpty
            // starts out true.
            this.numQty.Clear();
            this.txtSire.Text = String.Empty;

            base.ActiveControl = this.numQty;
        }

        public bool IsQtyEmpty
        {
            get { return this.numQty.Empty; }
        }

        public bool IsSireEmpty
        {
            get { return this.txtSire.Empty(); }
        }

        /// <summary>
        /// Test IsQtyEmpty before reading Qty to tell a blank editor from an entered number.
        /// </summary>
        public int Qty
        {
            get { return this.numQty.AsInteger; }
        }

        public String Sire
        {
            // MaxLength in InitializeComponent caps the sire text at 20 characters.
            get { return this.txtSire.Text; }
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves the inherited pnlButtons and sets the tab order to quantity first, then sire.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.txtSire = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblLambs = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.txtSire.BeginInit();
            this.numQty.BeginInit();
            base.SuspendLayout();
            this.pnlButtons.Location = new System.Drawing.Point(0, 167);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtSire);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.numQty);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblLambs);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 168);
            this.ultraPanel1.TabIndex = 678;
            this.txtSire.AutoSize = false;
            this.txtSire.Location = new System.Drawing.Point(128, 56);
            this.txtSire.MaxLength = 20;
            this.txtSire.Name = "txtSire";
            this.txtSire.Size = new System.Drawing.Size(200, 23);
            this.txtSire.TabIndex = 2;
            this.txtSire.Tag = "";
            this.ultraLabel3.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 657;
            this.ultraLabel3.Text = "Sire:";
            this.numQty.AllowNull = true;
            appearance.TextHAlignAsString = "Right";
            this.numQty.Appearance = appearance;
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(128, 32);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 1;
            this.lblLambs.Location = new System.Drawing.Point(16, 32);
            this.lblLambs.Name = "lblLambs";
            this.lblLambs.Size = new System.Drawing.Size(104, 23);
            this.lblLambs.StyleSetName = "OptionalLabel";
            this.lblLambs.TabIndex = 657;
            this.lblLambs.Text = "Qty Scanned:";
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 655;
            this.hdrPedigree.Title = "Fill values";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(368, 263);
            base.Controls.Add(this.ultraPanel1);
            base.Name = "frmPopulateScan";
            base.SaveText = "OK";
            this.Text = "Populate Scans";
            base.Controls.SetChildIndex(this.pnlButtons, 0);
            base.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.txtSire.EndInit();
            this.numQty.EndInit();
            base.ResumeLayout(false);
        }
    }
}
