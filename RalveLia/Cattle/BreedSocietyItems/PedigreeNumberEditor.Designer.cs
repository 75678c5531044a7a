namespace RalveLia.Cattle.BreedSocietyItems
{
    partial class PedigreeNumberEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ValraLin.Controls.Buttons.ImageButton btnEdit;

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
            btnEdit = new ValraLin.Controls.Buttons.ImageButton();
            SuspendLayout();
            // 
            // btnEdit
            // 
            btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnEdit.Location = new System.Drawing.Point(208, 0);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 23);
            btnEdit.TabIndex = 705;
            btnEdit.Visible = false;
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // 
            // PedigreeNumberEditor
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(btnEdit);
            Name = "PedigreeNumberEditor";
            Size = new System.Drawing.Size(232, 23);
            ResumeLayout(false);
        }

        #endregion
    }
}
