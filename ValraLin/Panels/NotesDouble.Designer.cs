namespace ValraLin.Panels
{
    partial class NotesDouble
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
            this.pnlNotes1 = new System.Windows.Forms.Panel();
            this.txtNotes1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlNotes2 = new System.Windows.Forms.Panel();
            this.txtNotes2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.header2 = new ValraLin.Controls.DialogSectionHeader();
            this.header1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes1)).BeginInit();
            this.pnlNotes2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlNotes1
            // 
            this.pnlNotes1.Controls.Add(this.txtNotes1);
            this.pnlNotes1.Controls.Add(this.header1);
            this.pnlNotes1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNotes1.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes1.Name = "pnlNotes1";
            this.pnlNotes1.Size = new System.Drawing.Size(370, 136);
            this.pnlNotes1.TabIndex = 23;
            // 
            // txtNotes1
            // 
            this.txtNotes1.AcceptsReturn = true;
            this.txtNotes1.AcceptsTab = true;
            this.txtNotes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes1.Location = new System.Drawing.Point(0, 24);
            this.txtNotes1.Multiline = true;
            this.txtNotes1.Name = "txtNotes1";
            this.txtNotes1.Size = new System.Drawing.Size(370, 112);
            this.txtNotes1.StyleSetName = "Borderless";
            this.txtNotes1.TabIndex = 1;
            // 
            // pnlNotes2
            // 
            this.pnlNotes2.Controls.Add(this.txtNotes2);
            this.pnlNotes2.Controls.Add(this.header2);
            this.pnlNotes2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes2.Location = new System.Drawing.Point(0, 136);
            this.pnlNotes2.Name = "pnlNotes2";
            this.pnlNotes2.Size = new System.Drawing.Size(370, 141);
            this.pnlNotes2.TabIndex = 24;
            // 
            // txtNotes2
            // 
            this.txtNotes2.AcceptsReturn = true;
            this.txtNotes2.AcceptsTab = true;
            this.txtNotes2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes2.Location = new System.Drawing.Point(0, 24);
            this.txtNotes2.Multiline = true;
            this.txtNotes2.Name = "txtNotes2";
            this.txtNotes2.Size = new System.Drawing.Size(370, 117);
            this.txtNotes2.StyleSetName = "Borderless";
            this.txtNotes2.TabIndex = 2;
            // 
            // header2
            // 
            this.header2.Dock = System.Windows.Forms.DockStyle.Top;
            this.header2.Location = new System.Drawing.Point(0, 0);
            this.header2.Name = "header2";
            this.header2.Size = new System.Drawing.Size(370, 24);
            this.header2.TabIndex = 633;
            this.header2.Title = "Notes 2";
            // 
            // header1
            // 
            this.header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.header1.Location = new System.Drawing.Point(0, 0);
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(370, 24);
            this.header1.TabIndex = 634;
            this.header1.Title = "Notes 1";
            // 
            // NotesDouble
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlNotes2);
            this.Controls.Add(this.pnlNotes1);
            this.Name = "NotesDouble";
            this.Size = new System.Drawing.Size(370, 277);
            this.pnlNotes1.ResumeLayout(false);
            this.pnlNotes1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes1)).EndInit();
            this.pnlNotes2.ResumeLayout(false);
            this.pnlNotes2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlNotes1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes1;
        private System.Windows.Forms.Panel pnlNotes2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes2;
        private Controls.DialogSectionHeader header2;
        private Controls.DialogSectionHeader header1;
    }
}
