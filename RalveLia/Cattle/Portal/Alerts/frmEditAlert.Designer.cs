namespace RalveLia.Cattle.Portal.Alerts
{
    partial class frmEditAlert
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.clrColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.dtpExpiry = new ValraLin.Controls.Editors.DateEditor();
            this.lblExample = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMessage = new Infragistics.Win.Misc.UltraLabel();
            this.txtMessage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 319);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 272);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 685;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.clrColour);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpExpiry);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblExample);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblMessage);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtMessage);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 120);
            this.ultraPanel1.TabIndex = 678;
            // 
            // clrColour
            // 
            this.clrColour.AutoSize = false;
            this.clrColour.Color = System.Drawing.Color.White;
            this.clrColour.Font = new System.Drawing.Font("Arial", 10F);
            this.clrColour.Location = new System.Drawing.Point(128, 32);
            this.clrColour.Name = "clrColour";
            this.clrColour.Size = new System.Drawing.Size(200, 23);
            this.clrColour.TabIndex = 2;
            this.clrColour.Text = "White";
            this.clrColour.ValueChanged += new System.EventHandler(this.clrColour_ValueChanged);
            this.clrColour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpExpiry
            // 
            this.dtpExpiry.AutoSize = false;
            this.dtpExpiry.DateButtons.Add(dateButton1);
            this.dtpExpiry.EmptyValue = new System.DateTime(3500, 1, 1, 0, 0, 0, 0);
            this.dtpExpiry.Location = new System.Drawing.Point(128, 56);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.NonAutoSizeHeight = 21;
            this.dtpExpiry.Size = new System.Drawing.Size(200, 23);
            this.dtpExpiry.TabIndex = 3;
            this.dtpExpiry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblExample
            // 
            appearance2.BorderColor = System.Drawing.Color.Silver;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblExample.Appearance = appearance2;
            this.lblExample.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblExample.Location = new System.Drawing.Point(128, 80);
            this.lblExample.Name = "lblExample";
            this.lblExample.Size = new System.Drawing.Size(200, 23);
            this.lblExample.StyleSetName = "Custom";
            this.lblExample.TabIndex = 4;
            this.lblExample.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 606;
            this.ultraLabel3.Text = "Example:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 606;
            this.ultraLabel2.Text = "Expiry:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 606;
            this.ultraLabel1.Text = "Colour:";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(16, 8);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(104, 23);
            this.lblMessage.StyleSetName = "OptionalLabel";
            this.lblMessage.TabIndex = 606;
            this.lblMessage.Text = "Message:";
            // 
            // txtMessage
            // 
            this.txtMessage.AutoSize = false;
            this.txtMessage.Location = new System.Drawing.Point(128, 8);
            this.txtMessage.MaxLength = 20;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(200, 23);
            this.txtMessage.TabIndex = 1;
            this.txtMessage.Tag = "";
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            this.txtMessage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtMessage.Validating += new System.ComponentModel.CancelEventHandler(this.txtMessage_Validating);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 679;
            this.dialogSectionHeader3.Title = "Alert";
            // 
            // frmEditAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 367);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditAlert";
            this.Text = "Edit Alert";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel lblMessage;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMessage;
        private Infragistics.Win.Misc.UltraLabel lblExample;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Editors.DateEditor dtpExpiry;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrColour;
    }
}
