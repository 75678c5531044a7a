/*
 * Dialog that sets the options of the TB test report. The constructor fills two integer
 * drop-downs, then loads the format, the age column and the two include flags from the shared
 * CattleReports.TbTest settings. Save writes the four values back and persists them. The panel
 * with the two check boxes is shown only when the caller passes canPopulate. KeyUp on each editor
 * goes to NavigateControl.
 */
namespace RalveLia.Cattle.Reports.TbTesting
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using static Data.Settings;
    using Infragistics.Win.Misc;
    using ValraLin;
    using ValraLin.Controls.DropDowns;
    using ValraLin.Data.Enums;
    using ValraLin.Forms;
    using Data.Cattle.Enums.Reports;

    public class frmTbTest : EditForm
    {
        private IContainer components = null;

        private UltraPanel pnlPopulate;
        private UltraPanel pnlBasicDetails;
        private UltraLabel lblBefore;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk72Hour;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInjection;
        private UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private IntDropDown ddAgeColumn;
        private IntDropDown ddFormat;

        public frmTbTest(bool canPopulate)
        {
            this.InitializeComponent();
            this.SetHeader("TB Test Report");
            // Both lists are filled before the stored values are assigned, so those values have
            // items to select.
            this.ddFormat.Populate(TbTestFormat.ValuePairs());
            this.ddAgeColumn.Populate(TbTestAgeColumn.ValuePairs());
            ddFormat.Value = CattleReports.TbTest.Format;
            ddAgeColumn.Value = CattleReports.TbTest.AgeColumn;
            chkInjection.Checked = CattleReports.TbTest.IncludeInjectionValues;
            chkInjection.Checked = CattleReports.TbTest.IncludeInjectionValues;
            chk72Hour.Checked = CattleReports.TbTest.Include72HourValues;
            // Hiding the panel does not change Save, which still writes both check box values.
            pnlPopulate.Visible = canPopulate;

            //Set the start focus control.
            this.ActiveControl = this.chkInjection;
        }

        protected override void Save()
        {
            // An empty drop-down is stored as 0 rather than as its Value.
            CattleReports.TbTest.Format = ddFormat.Empty ? 0 : ddFormat.Value;
            CattleReports.TbTest.AgeColumn = ddAgeColumn.Empty ? 0 : ddAgeColumn.Value;
            CattleReports.TbTest.IncludeInjectionValues = chkInjection.Checked;
            CattleReports.TbTest.Include72HourValues = chk72Hour.Checked;
            // Persists the whole CattleReports settings group, not only the TB test values.
            Data.Settings.CattleReports.Save();
        }

        /// <summary>
        /// Shared KeyUp handler for all four editors, passing the key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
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
            this.pnlPopulate = new Infragistics.Win.Misc.UltraPanel();
            this.chk72Hour = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkInjection = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBefore = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ddFormat = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddAgeColumn = new ValraLin.Controls.DropDowns.IntDropDown();
            this.pnlButtons.SuspendLayout();
            this.pnlPopulate.ClientArea.SuspendLayout();
            this.pnlPopulate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk72Hour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInjection)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAgeColumn)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 279);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlPopulate
            // 
            this.pnlPopulate.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlPopulate.ClientArea.Controls.Add(this.chk72Hour);
            this.pnlPopulate.ClientArea.Controls.Add(this.chkInjection);
            this.pnlPopulate.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlPopulate.ClientArea.Controls.Add(this.lblBefore);
            this.pnlPopulate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPopulate.Location = new System.Drawing.Point(0, 88);
            this.pnlPopulate.Name = "pnlPopulate";
            this.pnlPopulate.Size = new System.Drawing.Size(352, 88);
            this.pnlPopulate.TabIndex = 2;
            this.pnlPopulate.TabStop = false;
            // 
            // chk72Hour
            // 
            this.chk72Hour.Location = new System.Drawing.Point(136, 56);
            this.chk72Hour.Name = "chk72Hour";
            this.chk72Hour.Size = new System.Drawing.Size(16, 23);
            this.chk72Hour.TabIndex = 2;
            this.chk72Hour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkInjection
            // 
            this.chkInjection.Location = new System.Drawing.Point(136, 32);
            this.chkInjection.Name = "chkInjection";
            this.chkInjection.Size = new System.Drawing.Size(16, 23);
            this.chkInjection.TabIndex = 1;
            this.chkInjection.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 643;
            this.ultraLabel1.Text = "72 Hour Values:";
            // 
            // lblBefore
            // 
            this.lblBefore.Location = new System.Drawing.Point(8, 32);
            this.lblBefore.Name = "lblBefore";
            this.lblBefore.Size = new System.Drawing.Size(120, 23);
            this.lblBefore.StyleSetName = "OptionalLabel";
            this.lblBefore.TabIndex = 643;
            this.lblBefore.Text = "Injection Values:";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.AutoScroll = true;
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlPopulate);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 232);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 644;
            this.dialogSectionHeader3.Title = "Print Test Measurements";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ddAgeColumn);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddFormat);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.Dock = DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 88);
            this.ultraPanel1.TabIndex = 1;
            this.ultraPanel1.TabStop = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 644;
            this.dialogSectionHeader1.Title = "Format";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "MandatoryLabel";
            this.ultraLabel2.TabIndex = 643;
            this.ultraLabel2.Text = "Age Column:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "MandatoryLabel";
            this.ultraLabel3.TabIndex = 643;
            this.ultraLabel3.Text = "Format:";
            // 
            // ddFormat
            // 
            this.ddFormat.AutoSize = false;
            this.ddFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddFormat.Location = new System.Drawing.Point(136, 32);
            this.ddFormat.Name = "ddFormat";
            this.ddFormat.Size = new System.Drawing.Size(176, 23);
            this.ddFormat.TabIndex = 1;
            this.ddFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddAgeColumn
            // 
            this.ddAgeColumn.AutoSize = false;
            this.ddAgeColumn.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddAgeColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAgeColumn.Location = new System.Drawing.Point(136, 56);
            this.ddAgeColumn.Name = "ddAgeColumn";
            this.ddAgeColumn.Size = new System.Drawing.Size(176, 23);
            this.ddAgeColumn.TabIndex = 2;
            this.ddAgeColumn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // frmTbTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 327);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmTbTest";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlPopulate.ClientArea.ResumeLayout(false);
            this.pnlPopulate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk72Hour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInjection)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAgeColumn)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
