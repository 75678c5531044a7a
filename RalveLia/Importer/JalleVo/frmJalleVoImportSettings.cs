using System.Windows.Forms;
using RalveLia.Data;
using ValraLin.Forms;

namespace RalveLia.Importer.JalleVo
{
    /// <summary>
    /// The JalleVo import's setting: whether the whole import runs in one database transaction
    /// (Settings.Application.JalleVoImportDbTransaction).
    /// </summary>
    public class frmJalleVoImportSettings : EditForm
    {
        private readonly CheckBox chkTransaction = new CheckBox { Dock = DockStyle.Top, Text = "Import in one transaction (nothing is kept if the import fails)" };

        public frmJalleVoImportSettings()
        {
            SetHeader("JalleVo Import Settings");
            chkTransaction.Checked = Settings.Application.JalleVoImportDbTransaction;
            Controls.Add(chkTransaction);
            chkTransaction.BringToFront();
        }

        protected override void Save()
        {
            Settings.Application.JalleVoImportDbTransaction = chkTransaction.Checked;
            Settings.Application.Save();
        }
    }
}
