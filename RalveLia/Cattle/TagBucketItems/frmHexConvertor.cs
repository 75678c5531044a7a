/*
 * Converts tag bucket EID chip numbers from a hexadecimal form to a decimal form. The conversion
 * starts as soon as the form is shown, with no Save step. The background worker rewrites each
 * matching chip number, saves it and re-syncs the animal loaded by the official tag. All of this
 * happens on one connection that is committed after the loop. Closing is blocked until the worker
 * finishes, and then the cancel button offers Close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using ValraLin.Data;
using ValraLin.Forms;

using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.TagBucketItems {
  public class frmHexConvertor : EditForm {
    private readonly List<TagBucket> buckets;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private BackgroundWorker convertWorker;

    public frmHexConvertor(List<TagBucket> tagBucket) {
      this.InitializeComponent();

      this.SetHeader("HEX Convertor");
      this.buckets = tagBucket;
    }

    protected override void OnShown(EventArgs e) {
      base.OnShown(e);

      if (!this.convertWorker.IsBusy) {
        this.convertWorker.RunWorkerAsync();
      }
    }

    protected override void OnFormClosing(FormClosingEventArgs e) {
      base.OnFormClosing(e);

      // If we are still busy at the end, consume the window close
      if (this.convertWorker.IsBusy) {
        e.Cancel = true;
      }
    }

    private void convertWorker_DoWork(object sender, DoWorkEventArgs e) {
      // Accepts "8000" followed by exactly 12 hex digits, checked after spaces are removed.
      const string pattern = "^8000[0-9a-fA-F]{12}$";
      const RegexOptions options = RegexOptions.None;

      this.Status = "Converting";

      this.ProgressStart(this.buckets.Count);

      using (var conn = Farm.Connection.DbConnection) {
        conn.Open(true);
        foreach (var bucket in this.buckets) {
          if (Regex.IsMatch(bucket.EidChipNumber.Replace(" ", ""), pattern, options)) {
            // The pattern already guarantees 16 hex digits, so the value is 64 bits once expanded.
            var chipHex = bucket.EidChipNumber.Replace(" ", "").PadLeft(16, '0');
            var chipBin = string.Join(string.Empty,
              chipHex.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));

            // The first 16 bits are skipped, the next 10 become the prefix, and the last 38 become
            // the number. For example, "8000004000000005" gives prefix 1 and number 5, so the
            // result is "0001000000000005".
            var newPrefix = Convert.ToInt32(chipBin.Substring(16, 10), 2);
            var newNumber = Convert.ToInt64(chipBin.Substring(26), 2);

            // Ten bits give at most 1023 and 38 bits at most 274877906943, so both fit their
            // padded widths.
            bucket.EidChipNumber = newPrefix.ToString().PadLeft(4, '0') + newNumber.ToString().PadLeft(12, '0');
            bucket.Update();

            var animal = AnimalFactory.Load(bucket.OfficialTag);
            animal?.ReSync();

            this.ProgressOne();
          }
        }

        conn.Commit();
      }
    }

    private void convertWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      if (e.Error is null) {
        this.ProgressComplete("Conversion Complete");
      } else {
        this.NotifyError(e.Error);
      }

      // CancelText was blank during the run, and setting it gives the user a way out afterwards.
      this.CancelText = "Close";
    }

    #region [+] Cleanup

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null) {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      this.convertWorker = new System.ComponentModel.BackgroundWorker();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 401);
      this.pnlButtons.Size = new System.Drawing.Size(368, 48);
      // 
      // convertWorker
      // 
      this.convertWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.convertWorker_DoWork);
      this.convertWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.convertWorker_RunWorkerCompleted);
      // 
      // frmHexConvertor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelText = "";
      this.ClientSize = new System.Drawing.Size(368, 449);
      this.Name = "frmHexConvertor";
      this.SaveText = "";
      this.Text = "Tag Bucket HEX Convertor";
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
