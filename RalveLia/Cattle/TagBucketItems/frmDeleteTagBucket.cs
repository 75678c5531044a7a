/*
 * Confirms and then deletes a set of tag bucket records. The constructor captures the records and
 * fills the quantity into the confirmation text. Clicking Save starts a background worker that
 * deletes each record and re-syncs the animal loaded by its official tag, all on one connection
 * that is committed once after the loop. The window refuses to close while the worker runs. After
 * success it closes with OK; otherwise it closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;

using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;

using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.TagBucketItems {
  public class frmDeleteTagBucket : EditForm {
    private readonly List<TagBucket> deleteList;
    private readonly string eventType;
    /// <summary>
    /// Starts as Cancel and becomes OK only after a delete run completes without error;
    /// OnFormClosing copies it into DialogResult.
    /// </summary>
    private DialogResult closeResult;

    private System.ComponentModel.IContainer components;
    private UltraPanel pnlConfirm;
    private UltraFormattedLinkLabel lblConfirmation;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    private BackgroundWorker taskWorker;

    #region [+] Constructors ...

    public frmDeleteTagBucket(IEnumerable<TagBucket> toDelete) {
      this.InitializeComponent();

      this.deleteList = toDelete.ToList();
      // Singular or plural noun reused in the header, the confirmation text, the status and the
      // success message.
      this.eventType = this.deleteList.Count == 1 ? "Tag" : "Tags";

      this.SetHeader("Delete " + this.eventType);
      // Fills the "[QTY]" placeholder in the designer text, e.g. 3 records give "3 Tags".
      this.lblConfirmation.Replace("[QTY]", string.Format("{0} {1}", this.deleteList.Count, this.eventType));

      this.closeResult = DialogResult.Cancel;
    }

    #endregion [+] Constructors ...

    #region [+] Overrides ...

    protected override void OnFormClosing(FormClosingEventArgs e) {
      base.OnFormClosing(e);

      // Cancelling the close while the worker is busy stops the form from going away mid-run.
      if (this.taskWorker.IsBusy) {
        e.Cancel = true;
      } else {
        this.DialogResult = this.closeResult;
      }
    }

    protected override void OnSaveClick(EventArgs e) {
      // The IsBusy check keeps a second click from starting a run while one is still going.
      if (!this.taskWorker.IsBusy) {
        this.taskWorker.RunWorkerAsync();
      }
    }

    #endregion [+] Overrides ...

    #region [+] Event Handlers ...

    #region Task Worker

    private void taskWorker_DoWork(object sender, DoWorkEventArgs e) {
      this.Status = "Deleting " + this.eventType;
      this.SaveText = string.Empty;
      this.CancelText = string.Empty;

      this.ProgressStart(this.deleteList.Count);

      // Every delete and re-sync runs on this one connection, and Commit is reached only if no
      // record throws first.
      using (var conn = Farm.Connection.DbConnection) {
        conn.Open(true);
        foreach (var tagBucket in this.deleteList) {
          tagBucket.DeleteAndUpdate();
          // The animal may not load, and the null-conditional skips the re-sync then.
          var animal = AnimalFactory.Load(tagBucket.OfficialTag);
          animal?.ReSync();
          this.ProgressOne();
        }

        conn.Commit();
      }
    }

    private void taskWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      if (e.Error is null) {
        // Disabling the accept button after success stops the same list from being deleted twice.
        this.closeResult = DialogResult.OK;
        this.SetAcceptButton(false);
        this.ProgressComplete(string.Format("Successfully Deleted {0} {1}", this.deleteList.Count, this.eventType), "Close");
      } else {
        // On failure closeResult stays Cancel, so closing reports Cancel.
        this.NotifyError(e.Error);
      }
    }

    #endregion Task Worker

    #endregion [+] Event Handlers ...

    #region [+] Cleanup

    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null) {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    #endregion

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteTagBucket));
      this.pnlConfirm = new Infragistics.Win.Misc.UltraPanel();
      this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
      this.lblConfirmation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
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
      this.pnlConfirm.ClientArea.Controls.Add(this.dialogSectionHeader3);
      this.pnlConfirm.ClientArea.Controls.Add(this.lblConfirmation);
      this.pnlConfirm.Location = new System.Drawing.Point(0, 48);
      this.pnlConfirm.Name = "pnlConfirm";
      this.pnlConfirm.Size = new System.Drawing.Size(368, 320);
      this.pnlConfirm.TabIndex = 677;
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
      // lblConfirmation
      // 
      appearance1.TextHAlignAsString = "Center";
      appearance1.TextVAlignAsString = "Middle";
      this.lblConfirmation.Appearance = appearance1;
      this.lblConfirmation.Location = new System.Drawing.Point(16, 40);
      this.lblConfirmation.Name = "lblConfirmation";
      this.lblConfirmation.Size = new System.Drawing.Size(336, 168);
      this.lblConfirmation.StyleSetName = "DialogPanelCustom";
      this.lblConfirmation.TabIndex = 0;
      this.lblConfirmation.TabStop = true;
      this.lblConfirmation.Value = resources.GetString("lblConfirmation.Value");
      // 
      // taskWorker
      // 
      this.taskWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.taskWorker_DoWork);
      this.taskWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.taskWorker_RunWorkerCompleted);
      // 
      // frmDeleteTagBucket
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelText = "No";
      this.ClientSize = new System.Drawing.Size(368, 415);
      this.Controls.Add(this.pnlConfirm);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.Warning;
      this.Name = "frmDeleteEvent";
      this.SaveText = "Yes";
      this.Text = "Delete";
      this.Theme = ValraLin.Data.Enums.Theme.Cattle;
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
