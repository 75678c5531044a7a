using ValraLin.Controls.Buttons;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

namespace ValraLin.Forms
{
    partial class EditTabForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        protected UltraTabPageControl ultraTabPageControl1;
        protected UltraTabControl tbcTabs;


        protected ImageButton btnFormSettings;

        public UltraPanel pnlNavButtons;
        protected UltraButton btnSave;
        protected UltraButton btnCancel;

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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnFormSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlNavButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.SuspendLayout();

            #region Panel - Buttons
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.pnlNavButtons);
            this.pnlButtons.ClientArea.Controls.Add(this.btnFormSettings);
            this.pnlButtons.Location = new System.Drawing.Point(0, 462);
            this.pnlButtons.Size = new System.Drawing.Size(366, 48);


            #region Panel - Tabs
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(362, 387);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);

            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(366, 414);
            this.tbcTabs.TabIndex = 4;
            ultraTab1.Key = "Basic";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Basic";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            // uUltraTabSharedControlsPage
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(362, 387);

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
            this.btnFormSettings.TabIndex = 672;
            this.btnFormSettings.TabStop = false;
            this.btnFormSettings.Visible = false;
            this.btnFormSettings.Click += new System.EventHandler(btnFormSettings_Click);
            #endregion

            #region Panel - Nav Buttons

            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnSave);
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnCancel);
            this.pnlNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNavButtons.Location = new System.Drawing.Point(176, 0);
            this.pnlNavButtons.Name = "pnlNavButtons";
            this.pnlNavButtons.Size = new System.Drawing.Size(190, 48);
            this.pnlNavButtons.StyleSetName = "DialogFooter";
            this.pnlNavButtons.TabIndex = 673;

            #region Save button
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(4, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowFocusRect = false;
            this.btnSave.ShowOutline = false;
            this.btnSave.Size = new System.Drawing.Size(88, 32);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.Save_Click);
            #endregion

            #region Cancel button
            //
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(96, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRect = false;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.Cancel_Click);
            #endregion

              #endregion

            #endregion

            #region Form
            // 
            // EditTabForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.tbcTabs);

            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "EditTabForm";
            this.Text = "Edit Tab Form";

            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
    
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            #endregion
        }

        #endregion

    }
}
