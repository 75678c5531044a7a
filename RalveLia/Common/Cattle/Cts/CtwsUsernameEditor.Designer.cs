namespace RalveLia.Common.Cattle.Cts
{
    partial class CtwsUsernameEditor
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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.txtTwo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtThree = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOne = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOne)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTwo
            // 
            appearance8.TextHAlignAsString = "Center";
            this.txtTwo.Appearance = appearance8;
            this.txtTwo.AutoSize = false;
            this.txtTwo.Location = new System.Drawing.Point(72, 0);
            this.txtTwo.MaxLength = 3;
            this.txtTwo.Name = "txtTwo";
            this.txtTwo.Size = new System.Drawing.Size(56, 23);
            this.txtTwo.TabIndex = 2;
            this.txtTwo.TextChanged += new System.EventHandler(this.txtTwo_TextChanged);
            this.txtTwo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTwo_KeyPress);
            this.txtTwo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            // 
            // txtThree
            // 
            appearance4.TextHAlignAsString = "Center";
            this.txtThree.Appearance = appearance4;
            this.txtThree.AutoSize = false;
            this.txtThree.Location = new System.Drawing.Point(144, 0);
            this.txtThree.MaxLength = 3;
            this.txtThree.Name = "txtThree";
            this.txtThree.Size = new System.Drawing.Size(56, 23);
            this.txtThree.TabIndex = 3;
            this.txtThree.TextChanged += new System.EventHandler(this.txtThree_TextChanged);
            this.txtThree.Enter += new System.EventHandler(this.Control_Enter);
            this.txtThree.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThree_KeyPress);
            this.txtThree.KeyUp += new System.Windows.Forms.KeyEventHandler(this.End_KeyUp);
            // 
            // txtOne
            // 
            appearance7.TextHAlignAsString = "Center";
            this.txtOne.Appearance = appearance7;
            this.txtOne.AutoSize = false;
            this.txtOne.Location = new System.Drawing.Point(0, 0);
            this.txtOne.MaxLength = 3;
            this.txtOne.Name = "txtOne";
            this.txtOne.Size = new System.Drawing.Size(56, 23);
            this.txtOne.TabIndex = 1;
            this.txtOne.TextChanged += new System.EventHandler(this.txtOne_TextChanged);
            this.txtOne.Enter += new System.EventHandler(this.Control_Enter);
            this.txtOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOne_KeyPress);
            this.txtOne.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(56, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(16, 23);
            this.ultraLabel1.StyleSetName = "DialogPanel";
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = " -";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(16, 23);
            this.ultraLabel2.StyleSetName = "DialogPanel";
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = " -";
            // 
            // CtwsUsernameEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtTwo);
            this.Controls.Add(this.txtThree);
            this.Controls.Add(this.txtOne);
            this.Name = "CtwsUsernameEditor";
            this.Size = new System.Drawing.Size(200, 23);
            ((System.ComponentModel.ISupportInitialize)(this.txtTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOne)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtThree;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOne;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTwo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
