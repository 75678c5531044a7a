/*
 * Dialog that edits the trade defaults in the cattle settings: male and female status, haulier,
 * scroll-to-last and the notes wizard page. The constructor fills the two status drop-downs from
 * CattleStatus value pairs, then loads each control from Settings.Cattle. Save copies all five
 * control values back and persists them with one Settings.Cattle.Save call. Two link handlers open
 * modal breed-list and status-decoding dialogs, and key-up events from the check boxes and haulier
 * drop-down go to the base form's NavigateControl.
 */
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;
using ValraLin;
using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.TradeItems
{
    /// <summary>
    /// Add trade settings form
    /// </summary>
    public partial class frmAddTradeSettings : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddTradeSettings"/> class.
        /// </summary>
        public frmAddTradeSettings()
        {
            InitializeComponent();

            base.SetHeader("Add Trade");
            // The lists are filled before the stored defaults are assigned below, so those values
            // have entries to match.
            ddMaleStatus.Populate(CattleStatus.ValuePairs());
            ddFemaleStatus.Populate(CattleStatus.ValuePairs());

            ddMaleStatus.Value = Settings.Cattle.TradeMaleDefault;
            ddFemaleStatus.Value = Settings.Cattle.TradeFemaleDefault;
            // OriginalHaulier is get-only, so it keeps the haulier as loaded here even after the
            // user changes ddHaulier.
            ddHaulier.ContactId = OriginalHaulier = Settings.Cattle.TradeHaulier;

            chkScrollToLast.Checked = Settings.Cattle.TradeScrollToLast;
            chkPageNotes.Checked = Settings.Cattle.WizardPage.TradeNotes;
        }

        /// <summary>
        /// Original Haulier.
        /// </summary>
        public Int32 OriginalHaulier { get; }

        /// <summary>
        /// Save record
        /// </summary>
        protected override void Save()
        {
            this.Status = "Saving Settings";

            Settings.Cattle.TradeMaleDefault = ddMaleStatus.Value;
            Settings.Cattle.TradeFemaleDefault = ddFemaleStatus.Value;
            Settings.Cattle.TradeHaulier = ddHaulier.ContactId;
            Settings.Cattle.TradeScrollToLast = chkScrollToLast.Checked;
            Settings.Cattle.WizardPage.TradeNotes = chkPageNotes.Checked;

            // Every setting is assigned before this single persist call.
            Settings.Cattle.Save();
        }

        private void lnkBreedList_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The breed dialog is built from the stored active breeds, and using disposes it once
            // it closes.
            using (frmFindBreed frm = new frmFindBreed(new ValraLin.Data.Cattle.Breeds(Settings.Cattle.ActiveBreeds)))
            {
                frm.ShowDialog();
            }
        }

        private void lnkDecodeStatus_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            using (frmDecodeStatus frm = new frmDecodeStatus())
            {
                frm.ShowDialog();
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
