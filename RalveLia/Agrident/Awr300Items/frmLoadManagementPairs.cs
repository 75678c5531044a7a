/*
 * Loads an animal record for each entry from a list of AWR300 records and pairs it with that
 * entry's eartag and management tag. The work runs on a background worker that starts when the
 * form is shown. Which list is used depends on the constructor: lamb-linking entries use the dam's
 * eartag and spray number, and management-tag entries use their own eartag and management tag.
 * When no lookup comes back empty, the dialog closes with OK and Animals holds the pairs.
 * Otherwise up to eight missing eartags are listed in the confirmation label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Sheep;
using ValraLin;
using IdPair = RalveLia.Data.Sheep.IdentityPair;

namespace RalveLia.Agrident.Awr300Items
{
    public class frmLoadManagementPairs : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Set only by the lamb-linking constructor and null otherwise, so only damWorker_DoWork
        /// may read it.
        /// </summary>
        private readonly List<Awr300LambLinking> awrLambLink;
        /// <summary>
        /// Set only by the management-tag constructor and null otherwise, so only
        /// animalWorker_DoWork may read it.
        /// </summary>
        private readonly List<Awr300ManagementTag> awrManagement;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlConfirm;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmation;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private System.ComponentModel.BackgroundWorker loadWorker;

        public frmLoadManagementPairs(List<Awr300LambLinking> awrAnimals)
        {
            InitializeComponent();

            awrLambLink = awrAnimals;

            SetHeader("Sheep");

            // Each constructor attaches exactly one DoWork handler, so the worker reads only the
            // list that was supplied.
            loadWorker.DoWork += damWorker_DoWork;
        }

        public frmLoadManagementPairs(List<Awr300ManagementTag> awrAnimals)
        {
            InitializeComponent();

            awrManagement = awrAnimals;

            SetHeader("Sheep");

            loadWorker.DoWork += animalWorker_DoWork;
        }

        /// <summary>
        /// Assigned in RunWorkerCompleted when loading succeeds, including pairs whose Animal is
        /// null; stays unset if the worker failed.
        /// </summary>
        public List<IdPair> Animals { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (!loadWorker.IsBusy)
            {
                // The IsBusy guard keeps a repeated Shown from calling RunWorkerAsync while a run
                // is active, which BackgroundWorker would reject with an exception.
                loadWorker.RunWorkerAsync();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if (loadWorker.IsBusy)
            {
                // Refusing to close mid-load keeps the form alive until RunWorkerCompleted can set
                // Animals and DialogResult.
                e.Cancel = true;
            }
        }

        private void damWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Status = "Loading Sheep";

            var results = new List<IdPair>();

            ProgressStart(awrLambLink.Count);
            foreach (var link in awrLambLink)
            {
                // One pair per entry, in list order, with duplicates kept; a null Animal means no
                // record was found and is handled on completion.
                results.Add(new IdPair
                            {
                                Animal = AnimalFactory.Load(link.DamEartag),
                                Eartag = link.DamEartag,
                                ManagementTag = link.DamSprayNumber
                            });

                ProgressOne();
            }

            // The list reaches loadWorker_RunWorkerCompleted on the UI thread through e.Result.
            e.Result = results;
        }

        private void animalWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Status = "Loading Sheep";

            var results = new List<IdPair>();

            ProgressStart(awrManagement.Count);
            foreach (var link in awrManagement)
            {
                results.Add(new IdPair
                            {
                                Animal = AnimalFactory.Load(link.Eartag),
                                Eartag = link.Eartag,
                                ManagementTag = link.ManagementTag
                            });

                ProgressOne();
            }

            e.Result = results;
        }

        private void loadWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
            }
            else
            {
                Animals = (List<IdPair>)e.Result;

                // Pairs whose lookup returned null are the only ones reported to the user.
                var invalid = Animals.Where(item => item.Animal == null).ToList();

                if (invalid.Count == 0)
                {
                    // All found, just return them
                    DialogResult = DialogResult.OK;
                    return;
                }

                // There are some invalid animals, so show that to the user
                var eartags = invalid.Take(8).Select(item => item.Eartag).ToList();
                // For example, 11 missing animals list the first 8 eartags and then the line "plus
                // 3 others".
                if (invalid.Count > 8)
                {
                    eartags.Add($"plus {invalid.Count - 8} others");
                }

                // The label's resource text must contain the [EARTAGS] placeholder; entries are
                // joined with <br/> so each appears on its own line.
                lblConfirmation.Replace("[EARTAGS]", string.Join("<br/>", eartags));

                // No DialogResult is set on this path, so the dialog stays open showing the list
                // until the user closes it.
                CancelText = "Close";
                Status = string.Empty;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The RunWorkerCompleted handler is attached here, while DoWork is attached by the
        /// constructors.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoadManagementPairs));
            this.pnlConfirm = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.loadWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlConfirm.ClientArea.SuspendLayout();
            this.pnlConfirm.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 364);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlConfirm
            // 
            // 
            // pnlConfirm.ClientArea
            // 
            this.pnlConfirm.ClientArea.Controls.Add(this.lblConfirmation);
            this.pnlConfirm.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlConfirm.Location = new System.Drawing.Point(0, 46);
            this.pnlConfirm.Name = "pnlConfirm";
            this.pnlConfirm.Size = new System.Drawing.Size(368, 320);
            this.pnlConfirm.TabIndex = 678;
            // 
            // lblConfirmation
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Top";
            this.lblConfirmation.Appearance = appearance1;
            this.lblConfirmation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConfirmation.Location = new System.Drawing.Point(0, 24);
            this.lblConfirmation.Name = "lblConfirmation";
            this.lblConfirmation.Size = new System.Drawing.Size(368, 296);
            this.lblConfirmation.StyleSetName = "DialogPanelCustom";
            this.lblConfirmation.TabIndex = 0;
            this.lblConfirmation.TabStop = true;
            this.lblConfirmation.Value = resources.GetString("lblConfirmation.Value");
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 650;
            this.dialogSectionHeader3.Title = "Confirmation";
            // 
            // loadWorker
            // 
            this.loadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.loadWorker_RunWorkerCompleted);
            // 
            // frmLoadManagementPairs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(368, 412);
            this.Controls.Add(this.pnlConfirm);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Sheep;
            this.Name = "frmLoadManagementPairs";
            this.SaveText = "";
            this.Text = "Load Sheep";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlConfirm, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlConfirm.ClientArea.ResumeLayout(false);
            this.pnlConfirm.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
