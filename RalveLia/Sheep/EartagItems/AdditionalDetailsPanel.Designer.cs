namespace RalveLia.Sheep.EartagItems
{
    partial class AdditionalDetailsPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlContents = new Infragistics.Win.Misc.UltraPanel();
            this.pnlContents.SuspendLayout();
            this.SuspendLayout();
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader1.TabIndex = 678;
            this.dialogSectionHeader1.Title = "Additional Details";
            // 
            // pnlContents
            // 
            this.pnlContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContents.Location = new System.Drawing.Point(0, 24);
            this.pnlContents.Name = "pnlContents";
            this.pnlContents.Size = new System.Drawing.Size(367, 154);
            this.pnlContents.StyleSetName = "DialogPanel";
            this.pnlContents.TabIndex = 679;
            // 
            // AdditionalDetailsPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContents);
            this.Controls.Add(this.dialogSectionHeader1);
            this.Name = "AdditionalDetailsPanel";
            this.Size = new System.Drawing.Size(367, 178);
            this.pnlContents.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlContents;
    }
}
