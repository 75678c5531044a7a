namespace ValraLin.Panels
{
    partial class NotesTreble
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
            this.txtNotes1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNotes2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNotes3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlNotes1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes2 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes3 = new Infragistics.Win.Misc.UltraPanel();
            this.header3 = new ValraLin.Controls.DialogSectionHeader();
            this.header2 = new ValraLin.Controls.DialogSectionHeader();
            this.header1 = new ValraLin.Controls.DialogSectionHeader();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes3)).BeginInit();
            this.pnlNotes1.ClientArea.SuspendLayout();
            this.pnlNotes1.SuspendLayout();
            this.pnlNotes2.ClientArea.SuspendLayout();
            this.pnlNotes2.SuspendLayout();
            this.pnlNotes3.ClientArea.SuspendLayout();
            this.pnlNotes3.SuspendLayout();
            this.SuspendLayout();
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
            // txtNotes2
            // 
            this.txtNotes2.AcceptsReturn = true;
            this.txtNotes2.AcceptsTab = true;
            this.txtNotes2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes2.Location = new System.Drawing.Point(0, 24);
            this.txtNotes2.Multiline = true;
            this.txtNotes2.Name = "txtNotes2";
            this.txtNotes2.Size = new System.Drawing.Size(370, 112);
            this.txtNotes2.StyleSetName = "Borderless";
            this.txtNotes2.TabIndex = 2;
            // 
            // txtNotes3
            // 
            this.txtNotes3.AcceptsReturn = true;
            this.txtNotes3.AcceptsTab = true;
            this.txtNotes3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes3.Location = new System.Drawing.Point(0, 24);
            this.txtNotes3.Multiline = true;
            this.txtNotes3.Name = "txtNotes3";
            this.txtNotes3.Size = new System.Drawing.Size(370, 122);
            this.txtNotes3.StyleSetName = "Borderless";
            this.txtNotes3.TabIndex = 3;
            // 
            // pnlNotes1
            // 
            // 
            // pnlNotes1.ClientArea
            // 
            this.pnlNotes1.ClientArea.Controls.Add(this.txtNotes1);
            this.pnlNotes1.ClientArea.Controls.Add(this.header1);
            this.pnlNotes1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNotes1.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes1.Name = "pnlNotes1";
            this.pnlNotes1.Size = new System.Drawing.Size(370, 136);
            this.pnlNotes1.TabIndex = 1;
            // 
            // pnlNotes2
            // 
            // 
            // pnlNotes2.ClientArea
            // 
            this.pnlNotes2.ClientArea.Controls.Add(this.txtNotes2);
            this.pnlNotes2.ClientArea.Controls.Add(this.header2);
            this.pnlNotes2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNotes2.Location = new System.Drawing.Point(0, 136);
            this.pnlNotes2.Name = "pnlNotes2";
            this.pnlNotes2.Size = new System.Drawing.Size(370, 136);
            this.pnlNotes2.TabIndex = 2;
            // 
            // pnlNotes3
            // 
            // 
            // pnlNotes3.ClientArea
            // 
            this.pnlNotes3.ClientArea.Controls.Add(this.txtNotes3);
            this.pnlNotes3.ClientArea.Controls.Add(this.header3);
            this.pnlNotes3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes3.Location = new System.Drawing.Point(0, 272);
            this.pnlNotes3.Name = "pnlNotes3";
            this.pnlNotes3.Size = new System.Drawing.Size(370, 146);
            this.pnlNotes3.TabIndex = 3;
            // 
            // header3
            // 
            this.header3.Dock = System.Windows.Forms.DockStyle.Top;
            this.header3.Location = new System.Drawing.Point(0, 0);
            this.header3.Name = "header3";
            this.header3.Size = new System.Drawing.Size(370, 24);
            this.header3.TabIndex = 634;
            this.header3.Title = "Notes 3";
            // 
            // header2
            // 
            this.header2.Dock = System.Windows.Forms.DockStyle.Top;
            this.header2.Location = new System.Drawing.Point(0, 0);
            this.header2.Name = "header2";
            this.header2.Size = new System.Drawing.Size(370, 24);
            this.header2.TabIndex = 634;
            this.header2.Title = "Notes 2";
            // 
            // header1
            // 
            this.header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.header1.Location = new System.Drawing.Point(0, 0);
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(370, 24);
            this.header1.TabIndex = 635;
            this.header1.Title = "Notes 1";
            // 
            // NotesTreble
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlNotes3);
            this.Controls.Add(this.pnlNotes2);
            this.Controls.Add(this.pnlNotes1);
            this.Name = "NotesTreble";
            this.Size = new System.Drawing.Size(370, 418);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes3)).EndInit();
            this.pnlNotes1.ClientArea.ResumeLayout(false);
            this.pnlNotes1.ClientArea.PerformLayout();
            this.pnlNotes1.ResumeLayout(false);
            this.pnlNotes2.ClientArea.ResumeLayout(false);
            this.pnlNotes2.ClientArea.PerformLayout();
            this.pnlNotes2.ResumeLayout(false);
            this.pnlNotes3.ClientArea.ResumeLayout(false);
            this.pnlNotes3.ClientArea.PerformLayout();
            this.pnlNotes3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes3;
        private Infragistics.Win.Misc.UltraPanel pnlNotes1;
        private Infragistics.Win.Misc.UltraPanel pnlNotes2;
        private Infragistics.Win.Misc.UltraPanel pnlNotes3;
        private Controls.DialogSectionHeader header3;
        private Controls.DialogSectionHeader header2;
        private Controls.DialogSectionHeader header1;
    }
}
