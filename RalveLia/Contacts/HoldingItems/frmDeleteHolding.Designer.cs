using Db = RalveLia.Data.Db;
using RalveLia.Common;
using RalveLia.Contacts.Properties;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;


namespace RalveLia.Contacts.HoldingItems
{
    public class frmDeleteHolding : EditForm
    {
        private readonly List<Holding> deleteList;

        private readonly string productType;

        private DialogResult closeResult;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlConfirm;
        private ValraLin.Controls.DialogSectionHeader hdrConfirmation;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmation;
        private System.ComponentModel.BackgroundWorker taskWorker;

        public frmDeleteHolding(IEnumerable<Holding> toDelete)
        {
            InitializeComponent();

            deleteList = toDelete.ToList();

            productType = deleteList.Count == 1 ? "Holding" : "Holdings";

            SetHeader("Delete " + productType);

            var inUse = deleteList.Where(item => ContactTools.InUse(typeof(IsContactHolding), item.HoldingId)).ToList();

            if (inUse.Any())
            {
                var list = inUse.Select(item => item.HoldingName).Take(6).ToList();
                if (list.Count > 5)
                    list[5] = "et al.";

                lblConfirmation.Value = Resources.DeleteHoldingWarning.Replace("[HOLDINGS]", string.Join("<br/>", list.Select(WebUtility.HtmlEncode)));
                lblConfirmation.Appearance.BackColor = Color.FromArgb(255, 255, 160);
                hdrConfirmation.Title = "Delete";
                SaveText = string.Empty;
                CancelText = "Close";
            }
            else
            {
                lblConfirmation.Value = Resources.DeleteConfirmation.Replace("[QTY]", $"{deleteList.Count} {productType}");
                lblConfirmation.Appearance.BackColor = ColourCache.C1Background;
                hdrConfirmation.Title = "Confirmation";
                SaveText = "Yes";
                CancelText = "No";
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (taskWorker.IsBusy)
                e.Cancel = true;
            else
                DialogResult = closeResult;
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!taskWorker.IsBusy)
                taskWorker.RunWorkerAsync();
        }

        private void taskWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Deleting " + productType;
            SaveText = string.Empty;
            CancelText = string.Empty;
            ProgressStart(deleteList.Count);
            using (var conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);
                foreach (var item in deleteList)
                {
                    item.DeleteAndUpdate();
                    Globals.Holdings.Remove(item);
                    ProgressOne();
                }
                conn.Commit();
            }
        }

        private void taskWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }
            closeResult = DialogResult.OK;
            this.SetAcceptButton(false);
            ProgressComplete($"Successfully Deleted {deleteList.Count} {productType}", "Close");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteHolding));
            this.pnlConfirm = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrConfirmation = new ValraLin.Controls.DialogSectionHeader();
            this.taskWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlConfirm.ClientArea.SuspendLayout();
            this.pnlConfirm.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 367);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlConfirm
            // 
            this.pnlConfirm.ClientArea.Controls.Add(this.lblConfirmation);
            this.pnlConfirm.ClientArea.Controls.Add(this.hdrConfirmation);
            this.pnlConfirm.Location = new System.Drawing.Point(0, 48);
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
            this.lblConfirmation.UseAppStyling = false;
            this.lblConfirmation.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblConfirmation.Value = resources.GetString("lblConfirmation.Value");
            // 
            // hdrConfirmation
            // 
            this.hdrConfirmation.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrConfirmation.Location = new System.Drawing.Point(0, 0);
            this.hdrConfirmation.Name = "hdrConfirmation";
            this.hdrConfirmation.Size = new System.Drawing.Size(368, 24);
            this.hdrConfirmation.TabIndex = 650;
            this.hdrConfirmation.Title = "Confirmation";
            // 
            // taskWorker
            // 
            this.taskWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.taskWorker_DoWork);
            this.taskWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.taskWorker_RunWorkerCompleted);
            // 
            // frmDeleteHolding
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 415);
            this.Controls.Add(this.pnlConfirm);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Warning;
            this.Name = "frmDeleteHolding";
            this.Text = "Delete";
            this.Theme = ValraLin.Data.Enums.Theme.Contacts;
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
