/*
 * A small panel with a checkbox that lets a dialog record the rows it worked on as a named batch.
 * Ticking the box swaps the caption to "Batch name" and shows the name box, and unticking restores
 * the caption and hides the box. After its own work, the host dialog calls SaveBatch with the
 * affected keys. SaveBatch writes nothing unless the box is ticked, and otherwise builds a Batch
 * dated today with the business expiry date and hands the keys to Batch.Update.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Controls;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using static RalveLia.Data.Globals;

namespace RalveLia.Common.Controls
{
  public class DialogBatcher : UserControl
  {
    #region Fields

    /// <summary>
    /// Holds the unticked caption separately, because lblBatch.Text is overwritten with "Batch
    /// name" while the box is ticked.
    /// </summary>
    private string batchText;

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraPanel pnlContent;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchName;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBatch;
    private Infragistics.Win.Misc.UltraLabel lblBatch;

    #endregion

    #region Constructor

    public DialogBatcher()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      // Defaults
      batchText = "Record as batch";
    }
    #endregion

    #region Properties

    [System.ComponentModel.DefaultValue(false)]
    public bool Checked
    {
      get { return chkBatch.Checked; }

      set { chkBatch.Checked = value; }
    }

    [System.ComponentModel.DefaultValue("Record as batch")]
    public string BatchText
    {
      get { return batchText; }

      set
      {
        batchText = value;
        // While ticked the label keeps "Batch name", and the new caption only appears after the
        // box is unticked.
        lblBatch.Text = chkBatch.Checked ? "Batch name" : batchText;
      }
    }

    #endregion

    #region Methods

    #region Batching 

    /// <param name="connection">Connection to database where batch will be stored</param>
    /// <param name="batchType">The type of batch to store</param>
    /// <param name="ids">The integer references that the batch will point to</param>
    public void SaveBatch(PhsConnection connection, int batchType, IEnumerable<int> ids)
    {
      // With the box unticked the call returns at once, and neither connection nor ids is touched.
      if (!chkBatch.Checked)
      {
        return;
      }

      // Create new batch and save it
      ValraLin.Data.Batch batch = new ValraLin.Data.Batch()
      {
        BatchName = txtBatchName.Text,
        BatchType = batchType,
        CreationDate = DateTime.Today,
        ExpiryDate = BusinessDetails.BatchExpiryDate,
      };

      // The batch name is whatever was typed, capped at 30 characters by the designer's MaxLength
      // on txtBatchName.
      batch.Update(connection, ids);
    }

    #endregion

    #region Batching for mult-keyed linkers

    /// <param name="connection">Connection to database where batch will be stored</param>
    /// <param name="batchType">The type of batch to store</param>
    /// <param name="ids">The tuple references that the batch will point to. Each tuple is an identifying composite key within the link table(farmid, pkid)</param>
    public void SaveBatch(PhsConnection connection, int batchType, IEnumerable<Tuple<int, int>> ids)
    {
      if (!chkBatch.Checked)
      {
        return;
      }

      // Create new batch and save it
      ValraLin.Data.Batch batch = new ValraLin.Data.Batch()
      {
        BatchName = txtBatchName.Text,
        BatchType = batchType,
        CreationDate = DateTime.Today,
        ExpiryDate = BusinessDetails.BatchExpiryDate,
      };

      // Same steps as the int-key overload, with only the key type differing, so a change to the
      // batch fields has to be made in both.
      batch.Update(connection, ids);
    }

    #endregion

    #endregion

    #region Events

    /// <summary>
    /// Label text and name box visibility change together here, so the name box shows only while a
    /// batch will actually be saved.
    /// </summary>
    private void chkBatch_CheckedChanged(object sender, EventArgs e)
    {
      lblBatch.Text = chkBatch.Checked ? "Batch name" : batchText;
      txtBatchName.Visible = chkBatch.Checked;
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Releases the designer container, and the child controls are disposed with the control's
    /// Controls collection by the base call.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
      this.txtBatchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.chkBatch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.lblBatch = new Infragistics.Win.Misc.UltraLabel();
      this.pnlContent.ClientArea.SuspendLayout();
      this.pnlContent.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtBatchName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkBatch)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlContent
      // 
      this.pnlContent.ClientArea.Controls.Add(this.txtBatchName);
      this.pnlContent.ClientArea.Controls.Add(this.chkBatch);
      this.pnlContent.ClientArea.Controls.Add(this.lblBatch);
      this.pnlContent.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlContent.Location = new System.Drawing.Point(0, 0);
      this.pnlContent.Name = "pnlContent";
      this.pnlContent.Size = new System.Drawing.Size(368, 23);
      this.pnlContent.StyleSetName = "DialogPanel";
      this.pnlContent.TabIndex = 632;
      // 
      // txtBatchName
      // 
      this.txtBatchName.AutoSize = false;
      this.txtBatchName.Location = new System.Drawing.Point(120, 0);
      this.txtBatchName.MaxLength = 30;
      this.txtBatchName.Name = "txtBatchName";
      this.txtBatchName.Size = new System.Drawing.Size(208, 22);
      this.txtBatchName.TabIndex = 3;
      this.txtBatchName.Visible = false;
      // 
      // chkBatch
      // 
      this.chkBatch.Location = new System.Drawing.Point(16, 0);
      this.chkBatch.Name = "chkBatch";
      this.chkBatch.Size = new System.Drawing.Size(16, 23);
      this.chkBatch.TabIndex = 2;
      this.chkBatch.CheckedChanged += new System.EventHandler(this.chkBatch_CheckedChanged);
      // 
      // lblBatch
      // 
      this.lblBatch.Location = new System.Drawing.Point(40, 0);
      this.lblBatch.Name = "lblBatch";
      this.lblBatch.Size = new System.Drawing.Size(112, 23);
      this.lblBatch.StyleSetName = "DialogPanel";
      this.lblBatch.TabIndex = 631;
      this.lblBatch.Text = "Record as batch";
      // 
      // DialogBatcher
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.pnlContent);
      this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "DialogBatcher";
      this.Size = new System.Drawing.Size(368, 23);
      this.pnlContent.ClientArea.ResumeLayout(false);
      this.pnlContent.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtBatchName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkBatch)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
