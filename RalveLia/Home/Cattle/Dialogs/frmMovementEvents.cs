/*
 * Edits the movement events tile's period in whole days: OnLoad shows the stored cattle setting in
 * the editor, and Save writes the editor's integer back, then persists the cattle settings.
 */
using System;
using ValraLin.Forms;

namespace RalveLia.Home.Cattle.Dialogs
{
    public partial class frmMovementEvents : EditForm
    {
        public frmMovementEvents()
        {
            InitializeComponent();
        }

        protected override void Save()
        {
            Data.Settings.Cattle.Tiles.MovementEventsDays = numDays.AsInteger;
            Data.Settings.Cattle.Save();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetHeader("Movement Events");

            numDays.Value = Data.Settings.Cattle.Tiles.MovementEventsDays;
        }
    }
}
