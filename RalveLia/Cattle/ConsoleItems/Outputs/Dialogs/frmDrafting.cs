/*
 * Lets the user pick the draft variable from a drop-down of cattle draft types, and edit the draft
 * point list tied to that variable. The constructor loads the current choice from the settings
 * object it is given. Save writes the choice back to that same object and persists it through the
 * settings adapter. Edited draft points go straight into the global console settings when the
 * point editor returns OK, apart from Save.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin;
using ValraLin.Data.Enums;
using static ValraLin.Forms.BaseDialog;
using RalveLia.Data.Common.Enums;
using RalveLia.Common.Console.ConsoleSettings;
using RalveLia.Data.Common;
using RalveLia.Common.Console.DraftPoints.DraftRange;

namespace RalveLia.Cattle.ConsoleItems.Outputs.Dialogs
{
	public partial class frmDrafting : ValraLin.Forms.EditForm
    {
        private readonly optDrafting.Settings settings;
		
		#region Construction

        public frmDrafting(optDrafting.Settings settings)
		{
			InitializeComponent();
            this.settings = settings;

            SetHeader("Drafting");
            ddDataType.Populate(ConsoleDraftType.CattlePairs());
            ddDataType.Value = settings.DraftType;
            ActiveControl = ddDataType;
        }

        #endregion

        #region Protected

        protected override void Save()
        {
            Status = "Saving Settings"; 

            // An empty drop-down is stored as 0.
            settings.DraftType = ddDataType.Empty ? 0 :
                                ddDataType.Value;
            
            SettingsAdapter.Save(settings);
        }

        #endregion

        #region Private

        private System.Collections.Generic.List<DraftPoint> GetDraftPoints()
        {
            // Value 1 selects the Dlwg list; every other value, 0 included, selects the weight
            // list.
            if (ddDataType.Value == 1)
            {
                return RalveLia.Data.Settings.Cattle.Console.DlwgDraftPoints;
            }
                return RalveLia.Data.Settings.Cattle.Console.WeightDraftPoints;
        }

        private void lnkDraftPoints_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Keeps the label from following the Setup href itself, so only the editor below
            // opens.
            e.OpenLink = false;

            using (frmDraftPoints drafts = new frmDraftPoints(GetDraftPoints(), "Draft Points"))
            {
                if (drafts.ShowDialog() == DialogResult.OK)
                {
                    // Same test as GetDraftPoints, so the edited list replaces the list it was
                    // loaded from.
                    if (ddDataType.Value == 1)
                    {
                        RalveLia.Data.Settings.Cattle.Console.DlwgDraftPoints = drafts.DraftPoints;
                    }
                    else
                    {
                        RalveLia.Data.Settings.Cattle.Console.WeightDraftPoints = drafts.DraftPoints;
                    }
                }
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
	}
}
