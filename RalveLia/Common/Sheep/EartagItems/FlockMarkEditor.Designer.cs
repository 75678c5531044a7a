namespace RalveLia.Common.Sheep.EartagItems
{
    partial class FlockMarkEditor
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
            this.components = new System.ComponentModel.Container();
            this.lblCattleCountryCode = new Infragistics.Win.Misc.UltraLabel();
            this.txtFlockNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ctmFlockMark = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlockNumber)).BeginInit();
            this.ctmFlockMark.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCattleCountryCode
            // 
            this.lblCattleCountryCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCattleCountryCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCattleCountryCode.Location = new System.Drawing.Point(0, 0);
            this.lblCattleCountryCode.Name = "lblCattleCountryCode";
            this.lblCattleCountryCode.Size = new System.Drawing.Size(31, 23);
            this.lblCattleCountryCode.StyleSetName = "EartagControl";
            this.lblCattleCountryCode.TabIndex = 655;
            this.lblCattleCountryCode.Text = "UK";
            this.lblCattleCountryCode.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtFlockNumber
            // 
            this.txtFlockNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFlockNumber.AutoSize = false;
            this.txtFlockNumber.ContextMenuStrip = this.ctmFlockMark;
            this.txtFlockNumber.Location = new System.Drawing.Point(32, 0);
            this.txtFlockNumber.MaxLength = 6;
            this.txtFlockNumber.Name = "txtFlockNumber";
            this.txtFlockNumber.Size = new System.Drawing.Size(168, 23);
            this.txtFlockNumber.TabIndex = 1;
            this.txtFlockNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFlockNumber_KeyDown);
            // 
            // ctmFlockMark
            // 
            this.ctmFlockMark.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUndo,
            this.toolStripSeparator1,
            this.mnuCut,
            this.mnuCopy,
            this.mnuPaste});
            this.ctmFlockMark.Name = "ctmFlockMark";
            this.ctmFlockMark.Size = new System.Drawing.Size(104, 98);
            this.ctmFlockMark.Opening += new System.ComponentModel.CancelEventHandler(this.ctmFlockMark_Opening);
            this.ctmFlockMark.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ctmFlockMark_ItemClicked);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(103, 22);
            this.mnuCopy.Text = "Copy";
            // 
            // mnuPaste
            // 
            this.mnuPaste.Name = "mnuPaste";
            this.mnuPaste.Size = new System.Drawing.Size(103, 22);
            this.mnuPaste.Text = "Paste";
            // 
            // mnuCut
            // 
            this.mnuCut.Name = "mnuCut";
            this.mnuCut.Size = new System.Drawing.Size(103, 22);
            this.mnuCut.Text = "Cut";
            // 
            // mnuUndo
            // 
            this.mnuUndo.Name = "mnuUndo";
            this.mnuUndo.Size = new System.Drawing.Size(103, 22);
            this.mnuUndo.Text = "Undo";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(100, 6);
            // 
            // FlockMarkEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblCattleCountryCode);
            this.Controls.Add(this.txtFlockNumber);
            this.Name = "FlockMarkEditor";
            this.Size = new System.Drawing.Size(200, 23);
            ((System.ComponentModel.ISupportInitialize)(this.txtFlockNumber)).EndInit();
            this.ctmFlockMark.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraLabel lblCattleCountryCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFlockNumber;
        private System.Windows.Forms.ContextMenuStrip ctmFlockMark;
        private System.Windows.Forms.ToolStripMenuItem mnuCut;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuPaste;
        private System.Windows.Forms.ToolStripMenuItem mnuUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
