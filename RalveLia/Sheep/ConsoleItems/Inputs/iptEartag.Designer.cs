namespace RalveLia.Sheep.ConsoleItems.Inputs
{
    partial class iptEartag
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.pnlEartag = new Infragistics.Win.Misc.UltraPanel();
            this.txtEartag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnFind = new ValraLin.Controls.Buttons.ImageButton();
            this.listenTag = new ValraLin.Hardware.DeviceListener.Listener();
            this.pnlEartag.ClientArea.SuspendLayout();
            this.pnlEartag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEartag)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEartag.ClientArea
            // 
            this.pnlEartag.ClientArea.Controls.Add(this.txtEartag);
            this.pnlEartag.ClientArea.Controls.Add(this.btnFind);
            this.pnlEartag.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEartag.Location = new System.Drawing.Point(0, 0);
            this.pnlEartag.Name = "pnlEartag";
            this.pnlEartag.Size = new System.Drawing.Size(368, 48);
            this.pnlEartag.TabIndex = 2;
            // 
            // txtEartag
            // 
            this.txtEartag.AlwaysInEditMode = true;
            this.txtEartag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 24F;
            appearance3.TextVAlignAsString = "Middle";
            this.txtEartag.Appearance = appearance3;
            this.txtEartag.AutoSize = false;
            this.txtEartag.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEartag.Location = new System.Drawing.Point(8, 0);
            this.txtEartag.MaxLength = 20;
            this.txtEartag.Name = "txtEartag";
            this.txtEartag.NullText = "Enter tag here";
            this.txtEartag.Size = new System.Drawing.Size(297, 48);
            this.txtEartag.StyleSetName = "Custom";
            this.txtEartag.TabIndex = 0;
            this.txtEartag.TextChanged += new System.EventHandler(this.txtEartag_TextChanged);
            this.txtEartag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEartag_KeyUp);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFind.Appearance = appearance4;
            this.btnFind.ImageSize = new System.Drawing.Size(32, 32);
            this.btnFind.Location = new System.Drawing.Point(312, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(48, 48);
            this.btnFind.TabIndex = 4;
            this.btnFind.TabStop = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // listenTag
            // 
            this.listenTag.ReadReceived += new ValraLin.Data.Hardware.Handlers.ListenerReadEventHandler(this.listenTag_ReadReceived);
            this.listenTag.Connected += new System.EventHandler(this.listenTag_Connected);
            this.listenTag.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.listenTag_RunWorkerCompleted);
            // 
            // iptEartag
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlEartag);
            this.Name = "iptEartag";
            this.Size = new System.Drawing.Size(368, 48);
            this.pnlEartag.ClientArea.ResumeLayout(false);
            this.pnlEartag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEartag)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlEartag;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEartag;
        private ValraLin.Controls.Buttons.ImageButton btnFind;
        private ValraLin.Hardware.DeviceListener.Listener listenTag;
    }
}
