/*
 * Copies the given entry's official tag and chip number into two text boxes and writes them back
 * on save. Each field has one check routine, run both when focus leaves its box and by Validation
 * before saving. Save updates the same TagBucket object the caller passed in, then re-syncs the
 * animals under the old and new official tags, all inside one transaction. The dialog has no other
 * state than that entry and its two boxes.
 */
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.TagBucketItems {
  /// <summary>
  /// Edits one tag bucket entry's official tag and EID chip number. Both fields are required.
  /// </summary>
  public class frmEditTagBucket : EditForm {
    private System.ComponentModel.IContainer components;
    private UltraPanel pnlBasicDetails;
    private UltraPanel panel8;
    private UltraLabel lblOfficialTag;
    private UltraTextEditor txtOfficialTag;
    private DialogSectionHeader hdrPedigree;
    private UltraLabel lblChipNumber;
    private UltraTextEditor txtChipNumber;

    #region [+] Constructors ...

    public frmEditTagBucket(TagBucket tagBucket) {
      this.InitializeComponent();

      // Kept so that Save changes this same entry in place rather than a copy.
      this.TagBucket = tagBucket;

      this.SetHeader("View/Edit Tag Bucket");

      this.txtOfficialTag.Text = this.TagBucket.OfficialTag;
      this.txtChipNumber.Text = this.TagBucket.EidChipNumber;

      // Focus starts on the official tag box, which is also first in tab order.
      this.ActiveControl = this.txtOfficialTag;
    }

    #endregion [+] Constructors ...

    #region [+] Properties ...
    /// <summary>
    /// Get-only, so it always refers to the entry given to the constructor; after Save the caller's
    /// own reference shows the edited values too.
    /// </summary>
    public TagBucket TagBucket { get; }

    #endregion [+] Properties ...

    #region [+] Methods ...
    /// <summary>
    /// Every check runs after a full clear, so all empty fields are flagged together rather than
    /// only the first.
    /// </summary>
    protected override bool Validation() {
      this.ClearAllErrors();

      this.OfficialTag_Validation();
      this.ChipNumber_Validation();

      return this.CheckAllValidation();
    }

    protected override void Save() {
      this.Status = "Preparing Save";

      // Captured before overwriting, so the animal that held the old tag can be re-synced as well.
      var oldOfficialTag = this.TagBucket.OfficialTag;

      // Text is stored as typed, with no trimming, so a leading or trailing space becomes part of
      // the tag and of the comparison with the old tag below.
      this.TagBucket.OfficialTag = this.txtOfficialTag.Text;
      this.TagBucket.EidChipNumber = this.txtChipNumber.Text;

      using (var conn = Farm.Connection.DbConnection) {
        conn.Open(true);

        this.Status = "Updating Tag Bucket";
        // Update runs before the re-syncs, so they work against the entry as now saved.
        this.TagBucket.Update();

        // Only a changed official tag moves the link to an animal. A chip-only edit re-syncs
        // nothing. The old and new tags may each match no animal.
        if (oldOfficialTag != this.TagBucket.OfficialTag) {
          // The old tag's animal is re-synced too, since the entry no longer carries its tag.
          AnimalFactory.Load(oldOfficialTag)?.ReSync();
          AnimalFactory.Load(this.TagBucket.OfficialTag)?.ReSync();
        }

        // The update and both re-syncs commit together or not at all.
        conn.Commit();
      }
    }
    #endregion [+] Methods ...

    #region [+] Event Handlers ...
    /// <summary>
    /// Checks the field on leaving it, using the same rule as the save check.
    /// </summary>
    private void txtOfficialTag_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      this.OfficialTag_Validation();
    }

    private void txtChipNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      this.ChipNumber_Validation();
    }

    #endregion [+] Event Handlers ...

    #region [+] Support Methods ...
    /// <summary>
    /// Only emptiness is checked here. The designer caps length at 20 characters.
    /// </summary>
    private void OfficialTag_Validation() {
      // Clearing first lets a box that has since been filled in lose its earlier error before the
      // check decides whether to add one again.
      this.ClearError(-1, this.txtOfficialTag);

      if (this.txtOfficialTag.Empty()) {
        this.AddError(-1, ValidationMessage.MissingEnter("Official ear tag number", 0), this.txtOfficialTag, this.lblOfficialTag);
      }
    }

    /// <summary>
    /// Only emptiness is checked here. The designer caps length at 30 characters.
    /// </summary>
    private void ChipNumber_Validation() {
      this.ClearError(-1, this.txtChipNumber);

      if (this.txtChipNumber.Empty()) {
        // The label is passed with the box, so the error is shown against both.
        this.AddError(-1, ValidationMessage.MissingEnter("EID chip number", 0), this.txtChipNumber, this.lblChipNumber);
      }
    }

    /// <summary>
    /// Only the official tag box's KeyUp is wired here; the chip box has no key navigation handler.
    /// </summary>
    private void OnNavigateControl(object sender, KeyEventArgs e) {
      this.NavigateControl(sender, e);
    }
    #endregion [+] Support Methods ...

    #region [+] Cleanup

    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null) {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    #endregion [+] Cleanup

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
      this.panel8 = new Infragistics.Win.Misc.UltraPanel();
      this.txtChipNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.lblChipNumber = new Infragistics.Win.Misc.UltraLabel();
      this.lblOfficialTag = new Infragistics.Win.Misc.UltraLabel();
      this.txtOfficialTag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.pnlBasicDetails.ClientArea.SuspendLayout();
      this.pnlBasicDetails.SuspendLayout();
      this.panel8.ClientArea.SuspendLayout();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtChipNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtOfficialTag)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 295);
      // 
      // pnlBasicDetails
      // 
      this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
      this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
      this.pnlBasicDetails.Name = "pnlBasicDetails";
      this.pnlBasicDetails.Size = new System.Drawing.Size(368, 249);
      this.pnlBasicDetails.StyleSetName = "DialogPanel";
      this.pnlBasicDetails.TabIndex = 109;
      this.pnlBasicDetails.Tag = "1";
      // 
      // panel8
      // 
      this.panel8.ClientArea.Controls.Add(this.txtChipNumber);
      this.panel8.ClientArea.Controls.Add(this.lblChipNumber);
      this.panel8.ClientArea.Controls.Add(this.lblOfficialTag);
      this.panel8.ClientArea.Controls.Add(this.txtOfficialTag);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel8.Location = new System.Drawing.Point(0, 24);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(368, 64);
      this.panel8.TabIndex = 1;
      // 
      // txtChipNumber
      // 
      this.txtChipNumber.AutoSize = false;
      this.txtChipNumber.Location = new System.Drawing.Point(128, 32);
      this.txtChipNumber.MaxLength = 30;
      this.txtChipNumber.Name = "txtChipNumber";
      this.txtChipNumber.Size = new System.Drawing.Size(200, 23);
      this.txtChipNumber.TabIndex = 2;
      this.txtChipNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtChipNumber_Validating);
      // 
      // lblChipNumber
      // 
      this.lblChipNumber.Location = new System.Drawing.Point(8, 32);
      this.lblChipNumber.Name = "lblChipNumber";
      this.lblChipNumber.Size = new System.Drawing.Size(112, 23);
      this.lblChipNumber.StyleSetName = "MandatoryLabel";
      this.lblChipNumber.TabIndex = 643;
      this.lblChipNumber.Text = "Chip Number:";
      // 
      // lblOfficialTag
      // 
      this.lblOfficialTag.Location = new System.Drawing.Point(8, 8);
      this.lblOfficialTag.Name = "lblOfficialTag";
      this.lblOfficialTag.Size = new System.Drawing.Size(112, 23);
      this.lblOfficialTag.StyleSetName = "MandatoryLabel";
      this.lblOfficialTag.TabIndex = 641;
      this.lblOfficialTag.Text = "Official Tag:";
      // 
      // txtOfficialTag
      // 
      this.txtOfficialTag.AutoSize = false;
      this.txtOfficialTag.Location = new System.Drawing.Point(128, 8);
      this.txtOfficialTag.MaxLength = 20;
      this.txtOfficialTag.Name = "txtOfficialTag";
      this.txtOfficialTag.Size = new System.Drawing.Size(200, 23);
      this.txtOfficialTag.TabIndex = 1;
      this.txtOfficialTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.txtOfficialTag.Validating += new System.ComponentModel.CancelEventHandler(this.txtOfficialTag_Validating);
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
      this.hdrPedigree.TabIndex = 647;
      this.hdrPedigree.Title = "Tag bucket entry";
      // 
      // frmEditTagBucket
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(366, 343);
      this.Controls.Add(this.pnlBasicDetails);
      this.Name = "frmEditTagBucket";
      this.Text = "View/Edit Tag Bucket";
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.pnlBasicDetails.ClientArea.ResumeLayout(false);
      this.pnlBasicDetails.ResumeLayout(false);
      this.panel8.ClientArea.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtChipNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtOfficialTag)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
