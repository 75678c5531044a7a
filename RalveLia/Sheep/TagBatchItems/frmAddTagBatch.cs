/*
 * Collects ear tags, one per line, in a multiline editor and saves them as a named tag batch. Tags
 * come from typing, from the constructor argument, or from the CSV and EID buttons, whose shared
 * ReadComplete handler replaces the editor's text. Sort, clear and print all act on that same
 * text, and every text change recounts the non-empty lines into the bottom header. Saving first
 * asks for a name through frmBatchName and only then stores the batch and closes with OK.
 */
using RalveLia.Common;
using RalveLia.Common.EnumTypes;
using RalveLia.Data.Sheep;
using RalveLia.Data.UserSettings;
using RalveLia.Sheep.Controls.Buttons;
using RalveLia.Sheep.Reports;
using ValraLin;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.TagBatchItems
{
    public class frmAddTagBatch : ValraLin.Forms.EditForm
    {
        public frmAddTagBatch()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// tags is shown as given, so a caller can open the form prefilled with newline-separated
        /// tags.
        /// </summary>
        public frmAddTagBatch(string tags)
        {
            this.InitializeComponent();

            this.txtTags.Text = tags;

            this.SetHeader("Add Tag Batch");

            this.btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            this.btnSort.LoadImages(RalveLia.Common.Images.Size32x32.Normal.SortAcending, RalveLia.Common.Images.Size32x32.Hot.SortAcending);
            this.btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            this.ActiveControl = this.txtTags;
        }

        #region ". Properties .";

        /// <summary>
        /// Returns the raw editor text, including blank lines and any trailing newline.
        /// </summary>
        public string Tags
        {
            get { return this.txtTags.Text; }
        }

        #endregion

        #region ". Events .";

        /// <summary>
        /// An empty original name means the name dialog checks the entered name against every
        /// existing batch. Cancelling the name dialog returns before saving and leaves this form
        /// open for more edits.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            using (var form = new frmBatchName(string.Empty))
            {
                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // The unfiltered editor text is passed on; blank lines are not removed before this
                // call.
                RalveLia.Data.Sheep.TagBatch.CreateAndSave(form.BatchName, this.txtTags.Text);

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            RalveLia.Sheep.Reports.Create.Tags(
                new RalveLia.Data.Sheep.TagBundle(
                    this.txtTags.Text));
        }

        /// <summary>
        /// Splits on Environment.NewLine, drops empty lines and orders the rest with the default
        /// string comparer, keeping duplicates. For example "B\r\n\r\nA" becomes "A\r\nB".
        /// </summary>
        private void btnSort_Click(object sender, EventArgs e)
        {
            var builder = new System.Text.StringBuilder();

            foreach (var item in this.txtTags.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)
                .Where(item => item != string.Empty)
                .OrderBy(item => item))
            {
                builder.AppendLine(item);
            }

            // Trim removes the newline AppendLine leaves after the last tag, along with any
            // whitespace at the ends of the first and last tags.
            this.txtTags.Text = builder.ToString().Trim();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Skips the confirmation when there is nothing to clear.
            if (this.txtTags.Empty())
            {
                return;
            }

            if (CyvirenMessageDialog.Show("Clear Tags", "Are you sure you want to clear these tags?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            this.txtTags.Clear();
        }

        /// <summary>
        /// Shared by btnCsv and btnEid. The read results replace the whole text rather than being
        /// appended, and each EarTag is followed by a newline.
        /// </summary>
        private void Button_ReadComplete(object sender, ReadCompleteEventArgs e)
        {
            var builder = new System.Text.StringBuilder();

            foreach (ReadItem item in e.ReadItems)
            {
                builder.AppendLine(item.EarTag);
            }

            this.txtTags.Text = builder.ToString();
        }

        /// <summary>
        /// Counts only non-empty lines, so "A\r\n\r\nB\r\n" shows "2 Lines"; a line holding only
        /// spaces still counts.
        /// </summary>
        private void txtTags_TextChanged(object sender, EventArgs e)
        {
            this.hdrCount.Title = this.txtTags.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)
                .Where(item => item != string.Empty).Count().ToString() + " Lines";
        }
        #endregion

        #region ". Dispose .";

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sort Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.txtTags = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSort = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrCount = new ValraLin.Controls.DialogSectionHeader();
            this.btnCsv = new CsvButton();
            this.btnEid = new EidButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTags)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTags
            // 
            this.txtTags.AcceptsReturn = true;
            this.txtTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTags.Location = new System.Drawing.Point(0, 102);
            this.txtTags.Multiline = true;
            this.txtTags.Name = "txtTags";
            this.txtTags.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTags.Size = new System.Drawing.Size(366, 336);
            this.txtTags.StyleSetName = "Borderless";
            this.txtTags.TabIndex = 652;
            this.txtTags.TextChanged += new System.EventHandler(this.txtTags_TextChanged);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 48);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(366, 22);
            this.dialogSectionHeader6.TabIndex = 653;
            this.dialogSectionHeader6.Title = "Tags";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnSort);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnCsv);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnEid);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 70);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(366, 32);
            this.ultraPanel1.StyleSetName = "Toolbar";
            this.ultraPanel1.TabIndex = 654;
            // 
            // btnPrint
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance2;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(96, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 31);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 1;
            ultraToolTipInfo2.ToolTipText = "Print Tags";
            ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo2);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSort
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSort.Appearance = appearance1;
            this.btnSort.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSort.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSort.Location = new System.Drawing.Point(64, 0);
            this.btnSort.Name = "btnSort";
            this.btnSort.RightLine = true;
            this.btnSort.Size = new System.Drawing.Size(32, 31);
            this.btnSort.StyleSetName = "Toolbar";
            this.btnSort.TabIndex = 3;
            ultraToolTipInfo1.ToolTipText = "Sort Tags";
            ToolTipController.SetUltraToolTip(this.btnSort, ultraToolTipInfo1);
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnClear
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance3;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(334, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 31);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            ultraToolTipInfo3.ToolTipText = "Clear Tags";
            ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo3);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(366, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 4;
            // 
            // hdrCount
            // 
            this.hdrCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hdrCount.Location = new System.Drawing.Point(0, 438);
            this.hdrCount.Name = "hdrCount";
            this.hdrCount.Size = new System.Drawing.Size(366, 24);
            this.hdrCount.TabIndex = 671;
            this.hdrCount.Title = "0 Entries";
            // 
            // btnCsv
            // 
            this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCsv.Location = new System.Drawing.Point(32, 0);
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.Score = true;
            this.btnCsv.Size = new System.Drawing.Size(32, 31);
            this.btnCsv.TabIndex = 688;
            ultraToolTipInfo4.ToolTipText = "Import CSV File";
            ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo4);
            this.btnCsv.ReadComplete += new ReadCompleteEventHandler(this.Button_ReadComplete);
            // 
            // btnEid
            // 
            this.btnEid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEid.Location = new System.Drawing.Point(0, 0);
            this.btnEid.Name = "btnEid";
            this.btnEid.Score = true;
            this.btnEid.Size = new System.Drawing.Size(32, 31);
            this.btnEid.TabIndex = 687;
            ultraToolTipInfo5.ToolTipText = "EID Reader";
            ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo5);
            this.btnEid.ReadComplete += new ReadCompleteEventHandler(this.Button_ReadComplete);
            // 
            // frmAddTagBatch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.txtTags);
            this.Controls.Add(this.hdrCount);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.dialogSectionHeader6);
            this.Name = "frmAddTagBatch";
            this.Text = "Add Tag Batch";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.dialogSectionHeader6, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.Controls.SetChildIndex(this.hdrCount, 0);
            this.Controls.SetChildIndex(this.txtTags, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTags)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTags;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnSort;
        private ValraLin.Controls.DialogSectionHeader hdrCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private CsvButton btnCsv;
        private EidButton btnEid;
    }
}
