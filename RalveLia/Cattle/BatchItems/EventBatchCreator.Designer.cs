using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Cattle.BatchItems
{
    partial class EventBatchCreator
    {
        private IContainer components;

        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAnimalBatchName;
        private Label lblAnimalBatch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAnimalBatch;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEventBatchName;
        private Label lblEventBatch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEventBatch;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            txtAnimalBatchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblAnimalBatch = new Label();
            chkAnimalBatch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            txtEventBatchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblEventBatch = new Label();
            chkEventBatch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel3.ClientArea.SuspendLayout();
            ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtAnimalBatchName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAnimalBatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEventBatchName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkEventBatch).BeginInit();
            SuspendLayout();
            // 
            // ultraPanel3.ClientArea
            // 
            ultraPanel3.ClientArea.Controls.Add(txtAnimalBatchName);
            ultraPanel3.ClientArea.Controls.Add(lblAnimalBatch);
            ultraPanel3.ClientArea.Controls.Add(chkAnimalBatch);
            ultraPanel3.ClientArea.Controls.Add(txtEventBatchName);
            ultraPanel3.ClientArea.Controls.Add(lblEventBatch);
            ultraPanel3.ClientArea.Controls.Add(chkEventBatch);
            ultraPanel3.ClientArea.Controls.Add(dialogSectionHeader4);
            ultraPanel3.Dock = DockStyle.Top;
            ultraPanel3.Location = new Point(0, 0);
            ultraPanel3.Name = "ultraPanel3";
            ultraPanel3.Size = new Size(368, 88);
            ultraPanel3.TabIndex = 632;
            // 
            // txtAnimalBatchName
            // 
            txtAnimalBatchName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtAnimalBatchName.AutoSize = false;
            txtAnimalBatchName.Location = new Point(144, 32);
            txtAnimalBatchName.MaxLength = 60;
            txtAnimalBatchName.Name = "txtAnimalBatchName";
            appearance1.ForeColor = Color.Silver;
            txtAnimalBatchName.NullTextAppearance = appearance1;
            txtAnimalBatchName.Size = new Size(216, 22);
            txtAnimalBatchName.StyleSetName = "Custom";
            txtAnimalBatchName.TabIndex = 2;
            txtAnimalBatchName.Visible = false;
            txtAnimalBatchName.KeyUp += NavigateControl;
            // 
            // lblAnimalBatch
            // 
            lblAnimalBatch.Location = new Point(40, 32);
            lblAnimalBatch.Name = "lblAnimalBatch";
            lblAnimalBatch.Size = new Size(320, 23);
            lblAnimalBatch.TabIndex = 662;
            lblAnimalBatch.Text = "Animal Batch";
            lblAnimalBatch.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkAnimalBatch
            // 
            chkAnimalBatch.Location = new Point(16, 32);
            chkAnimalBatch.Name = "chkAnimalBatch";
            chkAnimalBatch.Size = new Size(16, 23);
            chkAnimalBatch.TabIndex = 1;
            chkAnimalBatch.CheckedChanged += chkAnimalBatch_CheckedChanged;
            chkAnimalBatch.KeyUp += NavigateControl;
            // 
            // txtEventBatchName
            // 
            txtEventBatchName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtEventBatchName.AutoSize = false;
            txtEventBatchName.Location = new Point(144, 56);
            txtEventBatchName.MaxLength = 60;
            txtEventBatchName.Name = "txtEventBatchName";
            appearance2.ForeColor = Color.Silver;
            txtEventBatchName.NullTextAppearance = appearance2;
            txtEventBatchName.Size = new Size(216, 22);
            txtEventBatchName.StyleSetName = "Custom";
            txtEventBatchName.TabIndex = 4;
            txtEventBatchName.Visible = false;
            txtEventBatchName.KeyUp += NavigateControl;
            // 
            // lblEventBatch
            // 
            lblEventBatch.AutoSize = true;
            lblEventBatch.Location = new Point(40, 56);
            lblEventBatch.MinimumSize = new Size(0, 23);
            lblEventBatch.Name = "lblEventBatch";
            lblEventBatch.Size = new Size(77, 23);
            lblEventBatch.TabIndex = 659;
            lblEventBatch.Text = "Event Batch";
            lblEventBatch.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkEventBatch
            // 
            chkEventBatch.Location = new Point(16, 56);
            chkEventBatch.Name = "chkEventBatch";
            chkEventBatch.Size = new Size(16, 23);
            chkEventBatch.TabIndex = 3;
            chkEventBatch.CheckedChanged += chkEventBatch_CheckedChanged;
            chkEventBatch.KeyUp += NavigateControl;
            // 
            // dialogSectionHeader4
            // 
            dialogSectionHeader4.Dock = DockStyle.Top;
            dialogSectionHeader4.Location = new Point(0, 0);
            dialogSectionHeader4.Name = "dialogSectionHeader4";
            dialogSectionHeader4.Size = new Size(368, 24);
            dialogSectionHeader4.TabIndex = 649;
            dialogSectionHeader4.Title = "Create Batch";
            // 
            // EventBatchCreator
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(ultraPanel3);
            Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "EventBatchCreator";
            Size = new Size(368, 88);
            ultraPanel3.ClientArea.ResumeLayout(false);
            ultraPanel3.ClientArea.PerformLayout();
            ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtAnimalBatchName).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAnimalBatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEventBatchName).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkEventBatch).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
