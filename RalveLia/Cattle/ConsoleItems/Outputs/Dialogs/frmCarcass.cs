/*
 * Shows a dialog for editing the carcass percentage and carcass value (in £/kg) held in the global
 * cattle business settings. The constructor copies both stored values into two number editors.
 * Save writes the edited values back to those settings and then calls SaveCattle to persist them.
 * Key-up events from both editors are passed to NavigateControl.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Controls;
using ValraLin.Utilities;
using ValraLin.ExtensionMethods;
using ValraLin.Data.Enums;

using ValraLin.Controls.NumberEditors;

namespace RalveLia.Cattle.ConsoleItems.Outputs.Dialogs
{
    public class frmCarcass : ValraLin.Forms.EditForm
    {
        public frmCarcass()
        {
            this.InitializeComponent();
            SetHeader("Carcass");

            // The editors are filled from the shared settings, so the dialog opens showing the
            // values saved last.
            numCarcassPercentage.Value = Data.Globals.BusinessDetails.Cattle.CarcassPercentage;
            numCarcassValue.Value = Data.Globals.BusinessDetails.Cattle.CarcassValue;

            // Focus starts on the percentage editor, which is TabIndex 1; the value editor follows
            // as TabIndex 2.
            ActiveControl = numCarcassPercentage;
        }

        protected override void Save()
        {
            this.Status = "Saving Settings";
            // Both settings are assigned before SaveCattle runs, so the values it persists are the
            // edited ones.
            RalveLia.Data.Globals.BusinessDetails.Cattle.CarcassPercentage = numCarcassPercentage.Value;
            RalveLia.Data.Globals.BusinessDetails.Cattle.CarcassValue = numCarcassValue.Value;
            Data.Globals.BusinessDetails.SaveCattle();
        }


        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Both editors' KeyUp events are wired to this method in InitializeComponent.
            this.NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
            this.numCarcassValue = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.numCarcassPercentage = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlDefaults.ClientArea.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 223);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlDefaults);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 224);
            this.ultraPanel1.TabIndex = 678;
            // 
            // pnlDefaults.ClientArea
            // 
            this.pnlDefaults.ClientArea.Controls.Add(this.numCarcassValue);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel23);
            this.pnlDefaults.ClientArea.Controls.Add(this.numCarcassPercentage);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 24);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(368, 80);
            this.pnlDefaults.StyleSetName = "DialogPanel";
            this.pnlDefaults.TabIndex = 1;
            // 
            // numCarcassValue
            // 
            this.numCarcassValue.Location = new System.Drawing.Point(128, 32);
            this.numCarcassValue.Name = "numCarcassValue";
            this.numCarcassValue.RightText = "£/kg";
            this.numCarcassValue.Size = new System.Drawing.Size(200, 23);
            this.numCarcassValue.TabIndex = 2;
            this.numCarcassValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel23.StyleSetName = "OptionalLabel";
            this.ultraLabel23.TabIndex = 666;
            this.ultraLabel23.Text = "Value:";
            // 
            // numCarcassPercentage
            // 
            this.numCarcassPercentage.Location = new System.Drawing.Point(128, 8);
            this.numCarcassPercentage.Name = "numCarcassPercentage";
            this.numCarcassPercentage.RightText = "%";
            this.numCarcassPercentage.Size = new System.Drawing.Size(200, 23);
            this.numCarcassPercentage.TabIndex = 1;
            this.numCarcassPercentage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 665;
            this.ultraLabel4.Text = "Percentage:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Carcass estimates";
            // 
            // frmCarcass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 319);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Rounded;
            this.Name = "frmCarcass";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlDefaults.ClientArea.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private IContainer components;
        private UltraPanel ultraPanel1;
        private DialogSectionHeader hdrPedigree;
        private UltraPanel pnlDefaults;
        private PaddedEditor numCarcassValue;
        private UltraLabel ultraLabel23;
        private PaddedEditor numCarcassPercentage;
        private UltraLabel ultraLabel4;
    }
}
