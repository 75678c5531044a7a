/*
 * Edits the calving statistics period in days: OnLoad copies the cattle tile setting into the
 * number editor, and Save writes the editor's integer back and then persists the cattle settings.
 */
using System;
using System.Windows.Forms;
using RalveLia.Data;
using ValraLin.Forms;

namespace RalveLia.Home.Cattle.Dialogs
{
    public partial class frmCalving : EditForm
    {
        public frmCalving()
        {
            InitializeComponent();
        }

        protected override void Save()
        {
            Settings.Cattle.Tiles.CalvingDays = numDays.AsInteger;
            Settings.Cattle.Save();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetHeader("Calving Statistics");
            numDays.Value = Settings.Cattle.Tiles.CalvingDays;
        }
    }
}
