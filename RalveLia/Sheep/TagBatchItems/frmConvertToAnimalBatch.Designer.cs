using System.ComponentModel;

using ValraLin.Controls;
using ValraLin.Grid;

namespace RalveLia.Sheep.TagBatchItems
{
    partial class frmConvertToAnimalBatch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;
        private BackgroundWorker convertWorker;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkMessage;
        private DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel pnlResults;
        private Infragistics.Win.Misc.UltraPanel pnlUnknown;
        private PhsGrid gridUnknown;
        private DialogSectionHeader dialogSectionHeader1;
        private BackgroundWorker saveWorker;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConvertToAnimalBatch));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            convertWorker = new System.ComponentModel.BackgroundWorker();
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            pnlResults = new Infragistics.Win.Misc.UltraPanel();
            lnkMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            pnlUnknown = new Infragistics.Win.Misc.UltraPanel();
            gridUnknown = new ValraLin.Grid.PhsGrid();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            saveWorker = new System.ComponentModel.BackgroundWorker();

            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlResults.ClientArea.SuspendLayout();
            this.pnlResults.SuspendLayout();
            this.pnlUnknown.ClientArea.SuspendLayout();
            this.pnlUnknown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnknown)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 319);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // convertWorker
            // 
            this.convertWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.convertWorker_DoWork);
            this.convertWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.convertWorker_RunWorkerCompleted);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlResults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlUnknown);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 272);
            this.pnlBasicDetails.TabIndex = 677;
            // 
            // pnlResults
            // 
            this.pnlResults.ClientArea.Controls.Add(this.lnkMessage);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 22);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(368, 130);
            this.pnlResults.TabIndex = 655;
            // 
            // lnkMessage
            // 
            this.lnkMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.TextVAlignAsString = "Middle";
            this.lnkMessage.Appearance = appearance1;
            this.lnkMessage.Location = new System.Drawing.Point(8, 8);
            this.lnkMessage.Name = "lnkMessage";
            this.lnkMessage.Size = new System.Drawing.Size(352, 112);
            this.lnkMessage.StyleSetName = "Custom";
            this.lnkMessage.TabIndex = 0;
            this.lnkMessage.TabStop = true;
            this.lnkMessage.Value = resources.GetString("lnkMessage.Value");
            // 
            // pnlUnknown
            // 
            this.pnlUnknown.ClientArea.Controls.Add(this.gridUnknown);
            this.pnlUnknown.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlUnknown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlUnknown.Location = new System.Drawing.Point(0, 152);
            this.pnlUnknown.Name = "pnlUnknown";
            this.pnlUnknown.Size = new System.Drawing.Size(368, 120);
            this.pnlUnknown.TabIndex = 656;
            this.pnlUnknown.Visible = false;
            // 
            // gridUnknown
            // 
            this.gridUnknown.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridUnknown.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridUnknown.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridUnknown.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridUnknown.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridUnknown.DisplayLayout.MaxColScrollRegions = 1;
            this.gridUnknown.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridUnknown.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridUnknown.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridUnknown.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridUnknown.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridUnknown.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridUnknown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUnknown.LayoutName = null;
            this.gridUnknown.Location = new System.Drawing.Point(0, 22);
            this.gridUnknown.Name = "gridUnknown";
            this.gridUnknown.PhsLayout = null;
            this.gridUnknown.Size = new System.Drawing.Size(368, 98);
            this.gridUnknown.TabIndex = 656;
            this.gridUnknown.Text = "grid1";
            this.gridUnknown.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridUnknown_InitializeLayout);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 22);
            this.dialogSectionHeader1.TabIndex = 655;
            this.dialogSectionHeader1.Title = "Unknown";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 22);
            this.dialogSectionHeader6.TabIndex = 654;
            this.dialogSectionHeader6.Title = "Tags";
            // 
            // saveWorker
            // 
            this.saveWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.saveWorker_DoWork);
            this.saveWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.saveWorker_RunWorkerCompleted);
            // 
            // frmConvertToAnimalBatch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 367);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.ValraLin;
            this.Name = "frmConvertToAnimalBatch";
            this.SaveText = "";
            this.Text = "Convert Free Text Batch";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlResults.ClientArea.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            this.pnlUnknown.ClientArea.ResumeLayout(false);
            this.pnlUnknown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUnknown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
