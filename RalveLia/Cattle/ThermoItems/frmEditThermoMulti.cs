/*
 * Lets the user set the date and the temperature of several Thermo readings at once, each field
 * through its own checkbox. The constructor compares every reading with the first and unticks the
 * date or temperature checkbox wherever a value differs. It then fills each field that is still
 * ticked from the first reading. Save writes each ticked field onto every reading, then updates
 * all readings on one connection, resyncs each reading's animal and commits. InitializeComponent
 * must run first, because the comparisons only ever untick boxes that the designer set checked.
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
    public class frmEditThermoMulti : EditForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel panel4;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private RalveLia.Common.Controls.CheckboxEnabler chkTemperature;
        private PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel lblPrice;
        private CheckboxEnabler chkTemperatureDate;
        private ValraLin.Controls.Editors.DateEditor dtpTemperature;
        private Infragistics.Win.Misc.UltraLabel lblWeightDate;

        /// <summary>
        /// Expects at least one reading, since First() throws on an empty list.
        /// </summary>
        public frmEditThermoMulti(List<Thermo> thermos)
        {
            InitializeComponent();
            Thermos = thermos;

            SetHeader("Edit Multiple Temperatures", Thermos.Count.ToString() + " temperatures");
            // The first reading is the reference. If two readings share a date but a third is a
            // day later, while all three read 38.5 °C, only the temperature box stays ticked and
            // the date editor keeps its default.
            var f1 = Thermos.First();

            foreach (var f2 in Thermos)
            {
                // Both checkboxes start out checked from the designer. A date or temperature that
                // differs from the first reading unticks that field.
                if (f2.EventDate != f1.EventDate)
                    chkTemperatureDate.Checked = false;
                if (f2.Temperature != f1.Temperature)
                    chkTemperature.Checked = false;
            }

            // Shown only when every reading shares the first one's temperature.
            if (chkTemperature.Checked)
            {
                numTemperature.Value = f1.Temperature;
            }

            // Shown only when every reading shares the first one's date.
            if (chkTemperatureDate.Checked)
            {
                dtpTemperature.Value = f1.EventDate;
            }
            
            // Focus starts on the temperature checkbox even though the date row sits above it and
            // comes first in tab order.
            ActiveControl = chkTemperature;
        }

        /// <summary>
        /// Holds the caller's own list object, so Save changes the caller's Thermo objects in
        /// place.
        /// </summary>
        public List<Data.Cattle.Thermo> Thermos { get; }

        protected override void Save()
        {
            Status = "Preparing Save";
            foreach (var f in Thermos)
            {
                // Each ticked field is written to every reading. Unticked fields keep each
                // reading's own value.
                if (chkTemperatureDate.Checked)
                    f.EventDate = dtpTemperature.Value;

                if (chkTemperature.Checked)
                    f.Temperature = numTemperature.AsDecimal;
            }

            // update the selected ones.
            using (var cn = Farm.Connection.DbConnection)
            {
                cn.Open(true);
                Status = "Updating Temperatures";
                
                foreach (Thermo w in Thermos)
                    w.Update();

                // Runs after every Update, so each animal resyncs once all edits are written on
                // this connection.
                foreach (Thermo w in Thermos)
                    w.Animal.ReSync();

                // Reached only if every update and resync ran without throwing.
                cn.Commit();
            }
        }

        
        /// <summary>
        /// KeyUp handler wired to both checkboxes, the date editor and the number editor; it
        /// forwards the key to the base NavigateControl.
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
        /// Stacks a date row above a temperature row under one header. Both checkboxes start
        /// checked and name their editors as Sibling, and the date editor has AllowNull set to
        /// false.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.lblPrice = new Infragistics.Win.Misc.UltraLabel();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkTemperature = new RalveLia.Common.Controls.CheckboxEnabler();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkTemperatureDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.dtpTemperature = new ValraLin.Controls.Editors.DateEditor();
            this.lblWeightDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTemperature)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTemperatureDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTemperature)).BeginInit();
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
            this.lblPrice.Location = new System.Drawing.Point(16, 32);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(104, 23);
            this.lblPrice.StyleSetName = "OptionalLabel";
            this.lblPrice.TabIndex = 719;
            this.lblPrice.Text = "Temperature:";
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(152, 32);
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 4;
            this.numTemperature.KeyUp += OnNavigateControl;
            // 
            // chkTemperature
            // 
            this.chkTemperature.Checked = true;
            this.chkTemperature.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTemperature.Location = new System.Drawing.Point(128, 32);
            this.chkTemperature.Name = "chkTemperature";
            this.chkTemperature.Sibling = this.numTemperature;
            this.chkTemperature.Size = new System.Drawing.Size(16, 23);
            this.chkTemperature.TabIndex = 3;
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
            this.panel4.Controls.Add(this.chkTemperatureDate);
            this.panel4.Controls.Add(this.dtpTemperature);
            this.panel4.Controls.Add(this.lblWeightDate);
            this.panel4.Controls.Add(this.lblPrice);
            this.panel4.Controls.Add(this.numTemperature);
            this.panel4.Controls.Add(this.chkTemperature);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(392, 72);
            this.panel4.TabIndex = 1;
            // 
            // chkTemperatureDate
            // 
            this.chkTemperatureDate.Checked = true;
            this.chkTemperatureDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTemperatureDate.Location = new System.Drawing.Point(128, 8);
            this.chkTemperatureDate.Name = "chkTemperatureDate";
            this.chkTemperatureDate.Sibling = this.dtpTemperature;
            this.chkTemperatureDate.Size = new System.Drawing.Size(16, 23);
            this.chkTemperatureDate.TabIndex = 1;
            this.chkTemperatureDate.TabStop = false;
            this.chkTemperatureDate.KeyUp += OnNavigateControl;
            // 
            // dtpTemperature
            // 
            this.dtpTemperature.AllowNull = false;
            this.dtpTemperature.AutoSize = false;
            this.dtpTemperature.DateButtons.Add(dateButton1);
            this.dtpTemperature.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTemperature.Location = new System.Drawing.Point(152, 8);
            this.dtpTemperature.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpTemperature.Name = "dtpTemperature";
            this.dtpTemperature.NonAutoSizeHeight = 23;
            this.dtpTemperature.Size = new System.Drawing.Size(200, 23);
            this.dtpTemperature.TabIndex = 2;
            this.dtpTemperature.KeyUp += OnNavigateControl;
            // 
            // lblWeightDate
            // 
            this.lblWeightDate.Location = new System.Drawing.Point(16, 8);
            this.lblWeightDate.Name = "lblWeightDate";
            this.lblWeightDate.Size = new System.Drawing.Size(104, 23);
            this.lblWeightDate.StyleSetName = "MandatoryLabel";
            this.lblWeightDate.TabIndex = 721;
            this.lblWeightDate.Text = "Date Taken:";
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
            // frmEditThermoMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(392, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditThermoMulti";
            this.Text = "Edit Multiple Temperatures";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTemperature)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTemperatureDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTemperature)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
