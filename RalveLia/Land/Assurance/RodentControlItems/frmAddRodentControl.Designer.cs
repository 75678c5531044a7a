#region → Using

using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Forms;

#endregion

namespace RalveLia.Land.Assurance.RodentControlItems
{
    public partial class frmAddRodentControl
    {
        #region → Constructor

        /// <summary>Initialises the form.</summary>
        public frmAddRodentControl()
        {
            InitializeComponent();

            SetHeader("Add Rodent Control");
            dtpChecked.Value = System.DateTime.Today;
            ActiveControl = ddType;
        }

        #endregion

        #region → Dispose

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region → Windows Form Designer generated code

        private void InitializeComponent()
        {
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("", ToolTipImage.Default, null, DefaultableBoolean.Default);
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAddRodentControl));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            pnlComplaint = new Panel();
            txtObservations = new UltraTextEditor();
            dialogSectionHeader2 = new DialogSectionHeader();
            txtLocations = new UltraTextEditor();
            dialogSectionHeader1 = new DialogSectionHeader();
            panel8 = new UltraPanel();
            ddCheckedBy = new MemoryDropDown();
            lblCalibration = new UltraLabel();
            ddType = new MemoryDropDown();
            dtpChecked = new DateEditor();
            lblDate = new UltraLabel();
            lblType = new UltraLabel();
            dialogSectionHeader13 = new DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlComplaint.SuspendLayout();
            ((ISupportInitialize)txtObservations).BeginInit();
            ((ISupportInitialize)txtLocations).BeginInit();
            panel8.ClientArea.SuspendLayout();
            panel8.SuspendLayout();
            ((ISupportInitialize)ddCheckedBy).BeginInit();
            ((ISupportInitialize)ddType).BeginInit();
            ((ISupportInitialize)dtpChecked).BeginInit();
            SuspendLayout();
            // 
            // pnlComplaint
            // 
            pnlComplaint.Controls.Add(txtObservations);
            pnlComplaint.Controls.Add(dialogSectionHeader2);
            pnlComplaint.Controls.Add(txtLocations);
            pnlComplaint.Controls.Add(dialogSectionHeader1);
            pnlComplaint.Controls.Add(panel8);
            pnlComplaint.Controls.Add(dialogSectionHeader13);
            pnlComplaint.Location = new System.Drawing.Point(-1, 47);
            pnlComplaint.Name = "pnlComplaint";
            pnlComplaint.Size = new System.Drawing.Size(368, 416);
            pnlComplaint.TabIndex = 8;
            pnlComplaint.Tag = "1";
            // 
            // txtObservations
            // 
            txtObservations.AcceptsReturn = true;
            txtObservations.AcceptsTab = true;
            txtObservations.Dock = DockStyle.Fill;
            txtObservations.Location = new System.Drawing.Point(0, 288);
            txtObservations.MaxLength = 255;
            txtObservations.Multiline = true;
            txtObservations.Name = "txtObservations";
            txtObservations.Size = new System.Drawing.Size(368, 128);
            txtObservations.StyleSetName = "Borderless";
            txtObservations.TabIndex = 654;
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = DockStyle.Top;
            dialogSectionHeader2.Location = new System.Drawing.Point(0, 264);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader2.TabIndex = 655;
            dialogSectionHeader2.Title = "Observations";
            // 
            // txtLocations
            // 
            txtLocations.AcceptsReturn = true;
            txtLocations.AcceptsTab = true;
            txtLocations.Dock = DockStyle.Top;
            txtLocations.Location = new System.Drawing.Point(0, 136);
            txtLocations.MaxLength = 255;
            txtLocations.Multiline = true;
            txtLocations.Name = "txtLocations";
            txtLocations.Size = new System.Drawing.Size(368, 128);
            txtLocations.StyleSetName = "Borderless";
            txtLocations.TabIndex = 2;
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader1.TabIndex = 652;
            dialogSectionHeader1.Title = "Locations";
            // 
            // panel8
            // 
            panel8.ClientArea.Controls.Add(ddCheckedBy);
            panel8.ClientArea.Controls.Add(lblCalibration);
            panel8.ClientArea.Controls.Add(ddType);
            panel8.ClientArea.Controls.Add(dtpChecked);
            panel8.ClientArea.Controls.Add(lblDate);
            panel8.ClientArea.Controls.Add(lblType);
            panel8.Dock = DockStyle.Top;
            panel8.Location = new System.Drawing.Point(0, 24);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(368, 88);
            panel8.TabIndex = 1;
            // 
            // ddCheckedBy
            // 
            ddCheckedBy.AutoSize = false;
            ddCheckedBy.DropDownButtonDisplayStyle = ButtonDisplayStyle.Always;
            ddCheckedBy.Key = "RalveLia.Land.Assurance.RodentControl.CheckedBy";
            ddCheckedBy.Location = new System.Drawing.Point(128, 56);
            ddCheckedBy.MaxLength = 50;
            ddCheckedBy.Name = "ddCheckedBy";
            ddCheckedBy.Size = new System.Drawing.Size(200, 23);
            ddCheckedBy.TabIndex = 3;
            ddCheckedBy.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblCalibration
            // 
            lblCalibration.Location = new System.Drawing.Point(16, 56);
            lblCalibration.Name = "lblCalibration";
            lblCalibration.Size = new System.Drawing.Size(100, 23);
            lblCalibration.StyleSetName = "OptionalLabel";
            lblCalibration.TabIndex = 603;
            lblCalibration.Text = "Checked By:";
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ToolTipController.SetUltraToolTip(lblCalibration, ultraToolTipInfo1);
            // 
            // ddType
            // 
            ddType.AutoSize = false;
            ddType.DropDownButtonDisplayStyle = ButtonDisplayStyle.Always;
            ddType.Key = "RalveLia.Land.Assurance.RodentControl.BaitType";
            ddType.Location = new System.Drawing.Point(128, 32);
            ddType.MaxLength = 50;
            ddType.Name = "ddType";
            ddType.Size = new System.Drawing.Size(200, 23);
            ddType.TabIndex = 2;
            ddType.KeyUp += new KeyEventHandler(OnNavigateControl);
            ddType.Validating += new CancelEventHandler(ddType_Validating);
            // 
            // dtpChecked
            // 
            dtpChecked.AllowNull = false;
            dtpChecked.AutoSize = false;
            dtpChecked.DateButtons.Add(dateButton1);
            dtpChecked.Location = new System.Drawing.Point(128, 8);
            dtpChecked.Name = "dtpChecked";
            dtpChecked.NonAutoSizeHeight = 21;
            dtpChecked.NullDateLabel = "";
            dtpChecked.Size = new System.Drawing.Size(200, 23);
            dtpChecked.TabIndex = 1;
            dtpChecked.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblDate
            // 
            lblDate.Location = new System.Drawing.Point(0, 8);
            lblDate.Name = "lblDate";
            lblDate.Size = new System.Drawing.Size(116, 23);
            lblDate.StyleSetName = "MandatoryLabel";
            lblDate.TabIndex = 599;
            lblDate.Text = "Date Checked:";
            // 
            // lblType
            // 
            lblType.Location = new System.Drawing.Point(16, 32);
            lblType.Name = "lblType";
            lblType.Size = new System.Drawing.Size(100, 23);
            lblType.StyleSetName = "MandatoryLabel";
            lblType.TabIndex = 595;
            lblType.Text = "Type:";
            // 
            // dialogSectionHeader13
            // 
            dialogSectionHeader13.Dock = DockStyle.Top;
            dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader13.Name = "dialogSectionHeader13";
            dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader13.TabIndex = 653;
            dialogSectionHeader13.Title = "Equipment";
            // 
            // frmAddRodentControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(366, 510);
            Controls.Add(pnlComplaint);
            Name = "frmAddRodentControl";
            Text = "Add Rodent Control";
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlComplaint, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlComplaint.ResumeLayout(false);
            pnlComplaint.PerformLayout();
            ((ISupportInitialize)txtObservations).EndInit();
            ((ISupportInitialize)txtLocations).EndInit();
            panel8.ClientArea.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((ISupportInitialize)ddCheckedBy).EndInit();
            ((ISupportInitialize)ddType).EndInit();
            ((ISupportInitialize)dtpChecked).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region → Controls

        private IContainer components;
        private Panel pnlComplaint;
        private UltraTextEditor txtLocations;
        private UltraLabel lblType;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraPanel panel8;
        private DateEditor dtpChecked;
        private UltraLabel lblDate;
        private MemoryDropDown ddType;
        private UltraLabel lblCalibration;
        private DialogSectionHeader dialogSectionHeader13;
        private UltraTextEditor txtObservations;
        private DialogSectionHeader dialogSectionHeader2;
        private MemoryDropDown ddCheckedBy;

        #endregion
    }
}
