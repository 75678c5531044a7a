/*
 * Lets the user choose the format used to email a report, with the dropdown preset to the last
 * saved choice from ExportSettings. Save writes the chosen type back to the settings, and callers
 * read SelectedExport to learn the choice.
 */
namespace ValraLin.Print
{
    using System.ComponentModel;
    using Controls.DropDowns;
    using global::ValraLin.Forms;

    public class ExportToEmail : EditForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlInstructions;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblStatementType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private IntDropDown ddExportType;

        public ExportToEmail()
            : base()
        {
            this.InitializeComponent();
            this.SetHeader("Email");

            // The list is filled before Value is set, so the saved export type is picked from
            // items that already exist.
            this.ddExportType.Populate(ExportType.ValuePairs());
            this.ddExportType.Value = ExportSettings.Load().ExportType;
        }

        /// <summary>
        /// Holds one of the ExportType constants.
        /// </summary>
        public int SelectedExport => this.ddExportType.Value;

        protected override void Save()
        {
            this.Status = "Preparing";

            // The settings are loaded again here, so only ExportType is changed on whatever is
            // currently stored before it is saved.
            var settings = ExportSettings.Load();

            settings.ExportType = this.ddExportType.Value;

            settings.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportToEmail));
            this.pnlInstructions = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ddExportType = new IntDropDown();
            this.lblStatementType = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlInstructions.ClientArea.SuspendLayout();
            this.pnlInstructions.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddExportType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 320);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlInstructions
            // 
            this.pnlInstructions.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlInstructions.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlInstructions.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlInstructions.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlInstructions.Location = new System.Drawing.Point(0, 48);
            this.pnlInstructions.Name = "pnlInstructions";
            this.pnlInstructions.Size = new System.Drawing.Size(368, 272);
            this.pnlInstructions.StyleSetName = "DialogPanel";
            this.pnlInstructions.TabIndex = 677;
            this.pnlInstructions.Tag = "1";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ddExportType);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblStatementType);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 120);
            this.ultraPanel2.TabIndex = 1;
            // 
            // ddExportType
            // 
            this.ddExportType.AutoSize = false;
            this.ddExportType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddExportType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddExportType.Location = new System.Drawing.Point(128, 8);
            this.ddExportType.Name = "ddExportType";
            this.ddExportType.Size = new System.Drawing.Size(200, 23);
            this.ddExportType.TabIndex = 1000;
            // 
            // lblStatementType
            // 
            this.lblStatementType.Location = new System.Drawing.Point(0, 8);
            this.lblStatementType.Name = "lblStatementType";
            this.lblStatementType.Size = new System.Drawing.Size(120, 23);
            this.lblStatementType.StyleSetName = "MandatoryLabel";
            this.lblStatementType.TabIndex = 627;
            this.lblStatementType.Text = "Export Type:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 191);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 627;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.PaleGreen;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance1;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 192);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 80);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 626;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 625;
            this.dialogSectionHeader3.Title = "Email Report";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // EmailExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 368);
            this.Controls.Add(this.pnlInstructions);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "EmailExport";
            this.SaveText = "Open";
            this.Text = "Email Report";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlInstructions, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlInstructions.ClientArea.ResumeLayout(false);
            this.pnlInstructions.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddExportType)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
