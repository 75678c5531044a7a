using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Contacts;
using ValraLin.Forms;

namespace RalveLia.Contacts.PremisesActivityItems
{
    /// <summary>
    /// Ticks premises types out of those given, one box each; the choice is the comma-separated
    /// list of their codes, as the Livestock Information settings keep the premises they report.
    /// </summary>
    public class frmListPremisesActivity : EditForm
    {
        private readonly List<UltraCheckEditor> checks;

        public frmListPremisesActivity(string selectedItems, params string[] activityCodes)
        {
            var selected = (selectedItems ?? string.Empty).Split(',');
            checks = activityCodes.Select((code, i) => new UltraCheckEditor { Tag = code, Text = PremisesActivity.ToString(code), Checked = selected.Contains(code), Location = new System.Drawing.Point(16, 56 + i * 28), Size = new System.Drawing.Size(320, 23), TabIndex = i + 1 }).ToList();

            InitializeComponent();

            SetHeader("Premises Types");
        }

        /// <summary>The codes of the ticked types, comma-separated, in the order given.</summary>
        public string SelectedItems => string.Join(",", checks.Where(item => item.Checked).Select(item => (string)item.Tag));

        private void InitializeComponent()
        {
            int height = 68 + checks.Count * 28;
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            this.pnlButtons.Location = new System.Drawing.Point(0, height);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, height + 48);
            this.Controls.AddRange(checks.ToArray());
            this.Name = "frmListPremisesActivity";
            this.Text = "Premises Types";
            this.Theme = ValraLin.Data.Enums.Theme.Contacts;
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
