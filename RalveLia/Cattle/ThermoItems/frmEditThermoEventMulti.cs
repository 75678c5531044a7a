/*
 * Lets the user set one temperature across a list of Event records at once. The constructor
 * compares every event's temperature with the first one's. It leaves the checkbox ticked only if
 * all of them match, and then fills the editor with that shared value. Save copies the editor
 * value onto each event when the box is ticked, writes every event on one connection, resyncs each
 * event's animal and commits. InitializeComponent must run first, since it creates the controls
 * and checks the box.
 */
using RalveLia.Common.Controls;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;


namespace RalveLia.Cattle.ThermoItems
{
    public class frmEditThermoEventMulti : EditForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel panel4;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private RalveLia.Common.Controls.CheckboxEnabler chkTemperature;
        private PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel lblPrice;

        /// <summary>
        /// Expects at least one event, since First() throws on an empty list.
        /// </summary>
        public frmEditThermoEventMulti(List<Event> thermos)
        {
            InitializeComponent();
            Thermos = thermos;

            SetHeader("Edit Multiple Temperatures", Thermos.Count.ToString() + " temperatures");
            // The first event is the reference. For temperatures 38.5, 38.5 and 39.0 the third
            // differs, so the box ends unticked and the editor stays empty.
            var f1 = Thermos.First();

            foreach (var f2 in Thermos)
            {
                // The checkbox starts out checked from the designer, so any event that differs
                // from the first leaves the field unticked and blank.
                if (f2.Temperature != f1.Temperature)
                    chkTemperature.Checked = false;
            }

            if (chkTemperature.Checked)
            {
                numTemperature.Value = f1.Temperature;
            }
            
            ActiveControl = chkTemperature;
        }

        /// <summary>
        /// Holds the caller's own list object, so the values Save assigns land on the caller's
        /// Event instances.
        /// </summary>
        public List<RalveLia.Data.Cattle.Event> Thermos { get; }

        /// <summary>
        /// Only a ticked field overwrites the events. When it is unticked, each event keeps its own
        /// value.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            foreach (var f in Thermos)
            {
                if (chkTemperature.Checked)
                    f.Temperature = numTemperature.AsDecimal;
            }

            // update the selected ones.
            using (var cn = Farm.Connection.DbConnection)
            {
                cn.Open(true);
                Status = "Updating Temperatures";
                
                foreach (RalveLia.Data.Cattle.Event w in Thermos)
                    w.Update();

                // Runs after every Update, so each animal resyncs once all edits are written on
                // this connection.
                foreach (RalveLia.Data.Cattle.Event w in Thermos)
                    w.Animal.ReSync();

                // Reached only if every update and resync ran without throwing.
                cn.Commit();
            }
        }

        
        /// <summary>
        /// Shared KeyUp handler for the number editor and the checkbox; it passes the key to the
        /// base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a section header above one row of label, checkbox and number editor. The editor
        /// shows one decimal with a °C suffix, and the checkbox starts checked and names the editor
        /// as its Sibling.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPrice = new Infragistics.Win.Misc.UltraLabel();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkTemperature = new RalveLia.Common.Controls.CheckboxEnabler();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTemperature)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Size = new System.Drawing.Size(392, 48);
            // 
            // lblPrice
            // 
            this.lblPrice.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblPrice.Location = new System.Drawing.Point(16, 8);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(104, 23);
            this.lblPrice.StyleSetName = "OptionalLabel";
            this.lblPrice.TabIndex = 719;
            this.lblPrice.Text = "Temperature:";
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(152, 8);
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 2;
            this.numTemperature.KeyUp += OnNavigateControl;
            // 
            // chkTemperature
            // 
            this.chkTemperature.Checked = true;
            this.chkTemperature.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTemperature.Location = new System.Drawing.Point(128, 8);
            this.chkTemperature.Name = "chkTemperature";
            this.chkTemperature.Sibling = this.numTemperature;
            this.chkTemperature.Size = new System.Drawing.Size(16, 23);
            this.chkTemperature.TabIndex = 1;
            this.chkTemperature.TabStop = false;
            this.chkTemperature.KeyUp += OnNavigateControl;
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(392, 415);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblPrice);
            this.panel4.Controls.Add(this.numTemperature);
            this.panel4.Controls.Add(this.chkTemperature);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(392, 48);
            this.panel4.TabIndex = 1;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(392, 24);
            this.hdrPedigree.TabIndex = 622;
            this.hdrPedigree.Title = "Temperature details";
            this.hdrPedigree.TopLine = false;
            // 
            // frmEditThermoEventMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(392, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditThermoEventMulti";
            this.Text = "Edit Multiple Temperatures";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTemperature)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
