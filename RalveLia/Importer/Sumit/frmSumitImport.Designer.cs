using ValraLin.Backup;
using ValraLin.Data;

namespace RalveLia.Importer.Sumit
{
    partial class frmSumitImport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkMessage;
        private System.ComponentModel.BackgroundWorker importWorker;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraPanel pnlDatabase;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DropDowns.IntDropDown ddDatabase;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSumitImport));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.lnkMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.importWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlDatabase = new Infragistics.Win.Misc.UltraPanel();
            this.ddDatabase = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            this.pnlDatabase.ClientArea.SuspendLayout();
            this.pnlDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDatabase)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 399);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlAnimals.ClientArea
            // 
            this.pnlAnimals.ClientArea.Controls.Add(this.lnkMessage);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(368, 352);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 684;
            this.pnlAnimals.TabStop = false;
            this.pnlAnimals.Tag = "1";
            // 
            // lnkMessage
            // 
            appearance16.FontData.BoldAsString = "False";
            appearance16.FontData.ItalicAsString = "False";
            appearance16.FontData.Name = "Arial";
            appearance16.FontData.SizeInPoints = 9.75F;
            appearance16.FontData.StrikeoutAsString = "False";
            appearance16.FontData.UnderlineAsString = "False";
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Top";
            this.lnkMessage.Appearance = appearance16;
            this.lnkMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkMessage.Location = new System.Drawing.Point(0, 24);
            this.lnkMessage.Name = "lnkMessage";
            this.lnkMessage.Size = new System.Drawing.Size(368, 328);
            this.lnkMessage.StyleSetName = "DialogPanel";
            this.lnkMessage.TabIndex = 115;
            this.lnkMessage.TabStop = true;
            this.lnkMessage.Value = resources.GetString("lnkMessage.Value");
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 116;
            this.dialogSectionHeader5.Title = "Import";
            // 
            // importWorker
            // 
            this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
            this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
            // 
            // pnlDatabase.ClientArea
            // 
            this.pnlDatabase.ClientArea.Controls.Add(this.ddDatabase);
            this.pnlDatabase.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlDatabase.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlDatabase.Location = new System.Drawing.Point(0, 48);
            this.pnlDatabase.Name = "pnlDatabase";
            this.pnlDatabase.Size = new System.Drawing.Size(368, 352);
            this.pnlDatabase.StyleSetName = "DialogPanel";
            this.pnlDatabase.TabIndex = 685;
            this.pnlDatabase.TabStop = false;
            this.pnlDatabase.Tag = "1";
            this.pnlDatabase.Visible = false;
            // 
            // ddDatabase
            // 
            this.ddDatabase.AutoSize = false;
            this.ddDatabase.DefaultValue = 0;
            this.ddDatabase.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddDatabase.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddDatabase.Location = new System.Drawing.Point(40, 96);
            this.ddDatabase.Name = "ddDatabase";
            this.ddDatabase.Size = new System.Drawing.Size(288, 23);
            this.ddDatabase.TabIndex = 117;
            this.ddDatabase.Value = 0;
            this.ddDatabase.Validating += new System.ComponentModel.CancelEventHandler(this.ddDatabase_Validating);
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance17.FontData.BoldAsString = "False";
            appearance17.FontData.ItalicAsString = "False";
            appearance17.FontData.Name = "Arial";
            appearance17.FontData.SizeInPoints = 9.75F;
            appearance17.FontData.StrikeoutAsString = "False";
            appearance17.FontData.UnderlineAsString = "False";
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel1.Appearance = appearance17;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 64);
            this.ultraFormattedLinkLabel1.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel1.TabIndex = 115;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 116;
            this.dialogSectionHeader1.Title = "Database";
            // 
            // frmSumitImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 447);
            this.Controls.Add(this.pnlAnimals);
            this.Controls.Add(this.pnlDatabase);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Narrow;
            this.Name = "frmSumitImport";
            this.SaveText = "Start";
            this.Text = "Sum-IT Import";
            this.Theme = ValraLin.Data.Enums.Theme.NewCattle;
            this.Controls.SetChildIndex(this.pnlDatabase, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            this.pnlDatabase.ClientArea.ResumeLayout(false);
            this.pnlDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDatabase)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
