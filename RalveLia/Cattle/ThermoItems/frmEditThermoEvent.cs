/*
 * Lets the user edit the temperature and both notes of a cattle Event in a dialog. There is no
 * date editor and no Validation override, so the event date is neither shown nor changed. The
 * constructor loads the temperature and both notes into the controls. Save writes them back into
 * the same Event and then calls Update, the animal's ReSync and Commit, in the same order as the
 * Thermo dialog.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinSchedule;

using ValraLin.Data;
using ValraLin.Controls.NumberEditors;
using ValraLin.Controls.Editors;

using _Cattle = RalveLia.Data.Cattle;


namespace RalveLia.Cattle.ThermoItems
{
    /// <summary>
    /// Edit a temperature event.
    /// </summary>
    public class frmEditThermoEvent : ValraLin.Forms.EditTabForm
    {
        #region Properties

        /// <summary>
        /// The Event for the temperature to be updated.
        /// </summary>
        public _Cattle.Event Thermo { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for a temperature event.
        /// </summary>
        /// <param name="thermo">Thermo (from parent class).</param>
        public frmEditThermoEvent(_Cattle.Event thermo)
        {
            this.InitializeComponent();

            // Save reads the Thermo property, not the constructor argument. Because the property
            // has a public setter, assigning another Event after construction makes Save write the
            // current control values into that Event.
            this.Thermo = thermo;

            // thermo.Animal is read here, so an Event with no animal throws during construction.
            this.SetHeader("View/Edit Temperature", thermo.Animal.DialogTitle);
            
            this.numTemperature.Value = thermo.Temperature;
            this.pnlNotes.Notes1 = thermo.EventNotes;
            this.pnlNotes.Notes2 = thermo.AnimalNotes;

            // Focus starts on the temperature editor, the only input on the first tab.
            this.ActiveControl = this.numTemperature;
            
        }

        #endregion

        #region Event Handlers

        #region Save

        /// <summary>
        /// Called when the change is to be saved.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Preparing Save";

            //=================================================
            // Update the Thermo
            this.Thermo.Temperature = this.numTemperature.Value;
            // The notes come from the two panes of pnlNotes: Notes1 is the event notes and Notes2
            // is the animal notes.
            this.Thermo.EventNotes = this.pnlNotes.Notes1;
            this.Thermo.AnimalNotes = this.pnlNotes.Notes2;


            //=================================================
            // Open transaction
            using (PhsConnection conn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                // Open(true) and Commit bracket Update and ReSync. An exception from either skips
                // Commit, while the Event in memory already holds the edited values.
                conn.Open(true);

                //=============
                // Update Thermo
                this.Status = "Updating Temperature";
                this.Thermo.Update();

                // The animal is re-synced after the event update and before the commit.
                this.Thermo.Animal.ReSync();

                conn.Commit();
            }
        }

        #endregion
        #endregion

        #region Event Handlers

        /// <summary>
        /// Navigate the control.
        /// </summary>
        /// <param name="sender">comboEditor.</param>
        /// <param name="e">e.</param>
        private void OnNavigateControl(object sender, KeyEventArgs e) => this.NavigateControl(sender, e);

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel8;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Panels.NotesDouble pnlNotes;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Places the temperature editor, with one decimal and a °C suffix, on the first tab page,
        /// and adds a Notes tab titled "Event Notes" and "Animal Notes". KeyUp on the temperature
        /// editor is routed to OnNavigateControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesDouble();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab5.Key = "Notes";
            ultraTab5.TabPage = this.ultraTabPageControl3;
            ultraTab5.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 387);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(362, 387);
            this.pnlNotes.TabIndex = 0;
            this.pnlNotes.Title1 = "Event Notes";
            this.pnlNotes.Title2 = "Animal Notes";
            this.pnlNotes.TopVisible = false;
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(128, 8);
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 2;
            this.numTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel41
            // 
            this.ultraLabel41.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel41.StyleSetName = "OptionalLabel";
            this.ultraLabel41.TabIndex = 651;
            this.ultraLabel41.Text = "Temperature:";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.numTemperature);
            this.panel8.Controls.Add(this.ultraLabel41);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(362, 40);
            this.panel8.TabIndex = 647;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 650;
            this.hdrPedigree.Title = "Temperature details";
            this.hdrPedigree.TopLine = false;
            // 
            // frmEditThermoEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditThermoEvent";
            this.Text = "View/Edit Temperature";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
