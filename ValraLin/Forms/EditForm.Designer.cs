using ValraLin.Controls.Buttons;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace ValraLin.Forms
{
    partial class EditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;




        private ImageButton btnFormSettings;


        private UltraPanel pnlNavButtons;

        private UltraButton btnSave;
        private UltraButton btnCancel;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlNavButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnFormSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.SuspendLayout();

            #region Panel - Buttons

            this.pnlButtons.ClientArea.Controls.Add(this.pnlNavButtons);

            this.pnlButtons.ClientArea.Controls.Add(this.btnFormSettings);
           
            this.pnlButtons.Location = new System.Drawing.Point(0, 462);
            this.pnlButtons.Size = new System.Drawing.Size(366, 48);

            #region Panel - Nav Buttons

            // 
            // pnlNavButtons
            // 

            this.pnlNavButtons.ClientArea.Controls.Add(this.btnCancel);
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnSave);
      

            this.pnlNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNavButtons.Location = new System.Drawing.Point(176, 0);
            this.pnlNavButtons.Name = "pnlNavButtons";
            this.pnlNavButtons.Size = new System.Drawing.Size(190, 48);
            this.pnlNavButtons.StyleSetName = "DialogFooter";
            this.pnlNavButtons.TabIndex = 669;
            #endregion

            #region Panel - Cancel Button
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(96, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRect = false;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.Cancel_Click);
            #endregion

            #region Panel - Save Button
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(4, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowFocusRect = false;
            this.btnSave.ShowOutline = false;
            this.btnSave.Size = new System.Drawing.Size(88, 32);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.Save_Click);

            #endregion

            #region Form Settings button

            appearance1.ImageHAlign = HAlign.Center;
            appearance1.ImageVAlign = VAlign.Middle;

            this.btnFormSettings.Appearance = appearance1;
            this.btnFormSettings.ImageSize = new System.Drawing.Size(24, 24);
            this.btnFormSettings.Location = new System.Drawing.Point(8, 8);
            this.btnFormSettings.Name = "btnFormSettings";
            this.btnFormSettings.Size = new System.Drawing.Size(32, 32);
            this.btnFormSettings.StyleSetName = "SettingsButtonDark";
            this.btnFormSettings.TabIndex = 670;
            this.btnFormSettings.TabStop = false;
            this.btnFormSettings.Visible = false;
            this.btnFormSettings.Click += new System.EventHandler(btnFormSettings_Click);
            #endregion

            #endregion

            // 
            // EditForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "EditForm";
            this.Text = "Edit Form";

            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
