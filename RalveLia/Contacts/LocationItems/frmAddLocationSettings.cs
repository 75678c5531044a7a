using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Forms;

namespace RalveLia.Contacts.LocationItems
{
    /// <summary>
    /// Settings of the add-location wizard: whether its notes page is shown.
    /// </summary>
    public class frmAddLocationSettings : EditForm
    {
        private UltraCheckEditor chkPageNotes;

        public frmAddLocationSettings()
        {
            InitializeComponent();

            SetHeader("Location Settings");

            this.chkPageNotes.Checked = this.OriginalPageNotes = RalveLia.Data.Settings.Shared.WizardPage.LocationNotes;
        }

        public bool OriginalPageNotes { get; }

        protected override void Save()
        {
            Status = "Saving Settings";
            RalveLia.Data.Settings.Shared.WizardPage.LocationNotes = this.chkPageNotes.Checked;
            RalveLia.Data.Settings.Shared.Save();
        }

        private void InitializeComponent()
        {
            this.chkPageNotes = new UltraCheckEditor();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            this.pnlButtons.Location = new System.Drawing.Point(0, 96);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            this.chkPageNotes.Location = new System.Drawing.Point(16, 56);
            this.chkPageNotes.Name = "chkPageNotes";
            this.chkPageNotes.Size = new System.Drawing.Size(320, 23);
            this.chkPageNotes.TabIndex = 1;
            this.chkPageNotes.Text = "Show the notes page";
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 144);
            this.Controls.Add(this.chkPageNotes);
            this.Name = "frmAddLocationSettings";
            this.Text = "Location Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Contacts;
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
