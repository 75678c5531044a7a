/*
 * Settings dialog for drafting output: a drop-down of sheep draft types picks the draft variable,
 * and a link opens an editor for the draft-point list that variable selects. The constructor fills
 * the drop-down from the settings object, and Save writes the choice back through the console
 * settings adapter.
 */
using System;
using System.Windows.Forms;
using RalveLia.Data.Common.Enums;
using Console = RalveLia.Data.SettingsProvider.User.Sheep.ConsoleSettings;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Data.Enums;
using ValraLin.Forms;

namespace RalveLia.Sheep.ConsoleItems.Outputs.Dialogs {

    public partial class frmDrafting : EditForm {

        private readonly optDrafting.Settings settings;

        public frmDrafting(optDrafting.Settings settings) {

            InitializeComponent();

            this.settings = settings;
            this.SetHeader("Drafting");

            this.ddDataType.Populate(ConsoleDraftType.SheepPairs());
            this.ddDataType.Value = settings.DraftType;

            this.ActiveControl = this.ddDataType;
        }

        protected override void Save() {

            this.Status = "Saving Settings";

            // An empty drop-down is stored as 0, which the switches below treat as the weight
            // list.
            this.settings.DraftType = this.ddDataType.Empty ? 0 : this.ddDataType.Value;

            Common.Console.ConsoleSettings.SettingsAdapter.Save(this.settings);
        }

        private System.Collections.Generic.List<Data.Common.DraftPoint> GetDraftPoints() {
            // 1 gives the Dlwg list, 2 the Scan list, and any other value the Weight list; the
            // link handler's switch must keep the same mapping.
            switch(this.ddDataType.Value) {
                case 1: return RalveLia.Data.Settings.Sheep.Console.DlwgDraftPoints;
                case 2: return RalveLia.Data.Settings.Sheep.Console.ScanDraftPoints;
                default: return RalveLia.Data.Settings.Sheep.Console.WeightDraftPoints;
            }
        }

        private void lnkDraftPoints_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {

            e.OpenLink = false;

            using(var frm = new Common.Console.DraftPoints.DraftRange.frmDraftPoints(this.GetDraftPoints(), "Draft Points")) {
                // Edited points go straight into the shared console settings on OK, whether or not
                // this dialog is later saved.
                if(frm.ShowDialog() == DialogResult.OK) {
                    switch(this.ddDataType.Value) {
                        case 1: RalveLia.Data.Settings.Sheep.Console.DlwgDraftPoints = frm.DraftPoints; break;
                        case 2: RalveLia.Data.Settings.Sheep.Console.ScanDraftPoints = frm.DraftPoints; break;
                        default: RalveLia.Data.Settings.Sheep.Console.WeightDraftPoints = frm.DraftPoints; break;
                    }
                }
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e) { this.NavigateControl(sender, e); }
    }
}
