/*
 * Asks for a batch name and holds the Save until the name passes validation; the caller reads
 * BatchName after an OK result. The name must be non-empty, must contain none of the characters
 * Path.GetInvalidFileNameChars lists, and, unless it equals the name the dialog was opened with,
 * must not match an existing batch according to TagBatchFactory. The EditForm validation hook and
 * the editor's Validating event both run the same check.
 */
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Validation;

namespace RalveLia.Sheep.TagBatchItems
{
    public class frmBatchName : ValraLin.Forms.EditForm
    {
        #region ". Constructors ."

        /// <summary>
        /// batchName both prefills the editor and becomes the one name exempt from the duplicate
        /// check.
        /// </summary>
        public frmBatchName(string batchName)
        {
            this.InitializeComponent();

            this.SetHeader("Batch Name");

            this.originalName = batchName;

            this.txtBatchName.Text = batchName;

            this.ActiveControl = this.txtBatchName;
        }

        #endregion

        #region ". Private Fields ."

        /// <summary>
        /// Lets an edit keep its current name; when opened with an empty string, as frmAddTagBatch
        /// does, every existing name counts as taken.
        /// </summary>
        private readonly string originalName;

        #endregion

        #region ". Properties ."

        public string BatchName
        {
            get { return this.txtBatchName.Text; }
        }

        #endregion

        #region ". Validation ."

        /// <summary>
        /// Clears every error first so nothing stale from an earlier attempt survives, reruns the
        /// name check, and returns the base class's overall result.
        /// </summary>
        protected override bool Validation()
        {
            this.ClearAllErrors();

            this.BatchName_Validation();

            return base.CheckAllValidation();
        }

        private void txtBatchName_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter calls OnSaveClick, the same path the Save button takes.
            if (e.KeyCode == Keys.Return)
            {
                this.OnSaveClick(e);
            }
        }

        private void txtBatchName_Validating(object sender, CancelEventArgs e)
        {
            this.BatchName_Validation();
        }

        private void BatchName_Validation()
        {
            // Removes this field's previous error before rechecking. The checks run in order and
            // stop at the first failure, so at most one error is shown.
            this.ClearError(-1, this.txtBatchName);

            if (this.txtBatchName.Empty())
            {
                this.AddError(-1, ValidationMessage.MissingEnter("Batch name"), this.txtBatchName, this.lblBatchName);
                return;
            }

            // For example "Ewes:2" fails here on Windows, since ':' is an invalid file-name
            // character.
            if (this.txtBatchName.Text.Count(item => System.IO.Path.GetInvalidFileNameChars().Contains(item)) > 0)
            {
                this.AddError(-1, new ValraLin.Validation.ValidationItem("Batch name contains illegal characters"), this.txtBatchName, this.lblBatchName);
                return;
            }

            // Comparing with originalName first skips the lookup when the name is unchanged.
            if (this.txtBatchName.Text != this.originalName && TagBatchFactory.ExistsBatchName(this.txtBatchName.Text))
            {
                this.AddError(-1, ValidationMessage.Exists("Batch name"), this.txtBatchName, this.lblBatchName);
                return;
            }
        }
        #endregion

        #region ". Dispose ."

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region ". Component Designer generated code ."

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.txtBatchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBatchName = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.hdrIndividual = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(1, 294);
            this.pnlButtons.Size = new System.Drawing.Size(350, 48);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 49);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(1, 293);
            this.ultraLabel4.StyleSetName = "DialogHeader";
            this.ultraLabel4.TabIndex = 122;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel3.Location = new System.Drawing.Point(351, 49);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 293);
            this.ultraLabel3.StyleSetName = "DialogHeader";
            this.ultraLabel3.TabIndex = 121;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 342);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(352, 1);
            this.ultraLabel2.StyleSetName = "DialogHeader";
            this.ultraLabel2.TabIndex = 120;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(352, 1);
            this.ultraLabel1.StyleSetName = "DialogHeader";
            this.ultraLabel1.TabIndex = 119;
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrIndividual);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtBatchName);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblBatchName);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 126;
            this.pnlBasicDetails.Tag = "1";
            // 
            // txtBatchName
            // 
            this.txtBatchName.Location = new System.Drawing.Point(112, 32);
            this.txtBatchName.MaxLength = 40;
            this.txtBatchName.Name = "txtBatchName";
            this.txtBatchName.Size = new System.Drawing.Size(200, 24);
            this.txtBatchName.TabIndex = 1;
            this.txtBatchName.KeyUp += this.txtBatchName_KeyUp;
            this.txtBatchName.Validating += this.txtBatchName_Validating;
            // 
            // lblBatchName
            // 
            this.lblBatchName.Location = new System.Drawing.Point(8, 32);
            this.lblBatchName.Name = "lblBatchName";
            this.lblBatchName.Size = new System.Drawing.Size(96, 23);
            this.lblBatchName.StyleSetName = "MandatoryLabel";
            this.lblBatchName.TabIndex = 589;
            this.lblBatchName.Text = "Batch Name:";
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 250;
            // 
            // hdrIndividual
            // 
            this.hdrIndividual.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrIndividual.Location = new System.Drawing.Point(0, 0);
            this.hdrIndividual.Name = "hdrIndividual";
            this.hdrIndividual.Size = new System.Drawing.Size(352, 24);
            this.hdrIndividual.TabIndex = 676;
            this.hdrIndividual.Title = "Batch";
            // 
            // frmBatchName
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "frmBatchName";
            this.Text = "Batch Name";
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.PerformLayout();
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchName)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchName;
        private Infragistics.Win.Misc.UltraLabel lblBatchName;
        private ValraLin.Controls.DialogSectionHeader hdrIndividual;
    }
}
