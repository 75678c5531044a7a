/*
 * Shows a borderless, white, screen-centered startup window with the product logo and a bold,
 * centered status line, kept out of the taskbar. The constructor builds the controls first, then
 * loads the icon and logo from Product. Startup code then sets Status as each step runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static RalveLia.Common.Images.Software;
using Infragistics.Win.Misc;

namespace RalveLia.Common.Dialogs
{
    public class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
            // These are assigned after InitializeComponent because picLogo is null until it runs.
            Icon = Product.FormIcon;
            picLogo.Image = Product.SplashLogo;
        }

        #region Public Properties

        /// <summary>
        /// Write-only. Refresh repaints at once, so each status message appears while the startup
        /// work keeps the UI thread busy.
        /// </summary>
        public string Status
        {
            set
            {
                lblStatus.Text = value;
                Refresh();
            }
        }

        #endregion

        #region Designer Generated Code

        private IContainer components = null;

        private UltraLabel lblStatus;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        /// <summary>
        /// These four labels are one pixel wide, one docked on each edge. They draw the outline of
        /// this borderless form.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        #endregion

        #region Dispose - Implements IDisposable

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Docking runs in reverse order of Controls.Add, so the top and bottom edge labels span
        /// the full 469-pixel width. The side labels fill the 352 - 2 = 350 pixels left between
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance4 = new Infragistics.Win.Appearance();
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            //
            // lblStatus
            //
            this.lblStatus.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            appearance4.FontData.BoldAsString = "True";
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblStatus.Appearance = appearance4;
            this.lblStatus.Location = new Point(8, 304);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(448, 24);
            this.lblStatus.StyleSetName = "Custom";
            this.lblStatus.TabIndex = 109;
            //
            // picLogo
            //
            this.picLogo.BorderShadowColor = Color.Empty;
            this.picLogo.Location = new Point(34, 64);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(400, 200);
            this.picLogo.TabIndex = 0;
            this.picLogo.UseAppStyling = false;
            //
            // ultraLabel1
            //
            this.ultraLabel1.Dock = DockStyle.Top;
            this.ultraLabel1.Location = new Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(469, 1);
            this.ultraLabel1.StyleSetName = "DialogHeader";
            this.ultraLabel1.TabIndex = 111;
            //
            // ultraLabel2
            //
            this.ultraLabel2.Dock = DockStyle.Bottom;
            this.ultraLabel2.Location = new Point(0, 351);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(469, 1);
            this.ultraLabel2.StyleSetName = "DialogHeader";
            this.ultraLabel2.TabIndex = 112;
            //
            // ultraLabel3
            //
            this.ultraLabel3.Dock = DockStyle.Right;
            this.ultraLabel3.Location = new Point(468, 1);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 350);
            this.ultraLabel3.StyleSetName = "DialogHeader";
            this.ultraLabel3.TabIndex = 113;
            //
            // ultraLabel4
            //
            this.ultraLabel4.Dock = DockStyle.Left;
            this.ultraLabel4.Location = new Point(0, 1);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(1, 350);
            this.ultraLabel4.StyleSetName = "DialogHeader";
            this.ultraLabel4.TabIndex = 114;
            //
            // frmSplash
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new System.Drawing.Size(469, 352);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblStatus);
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmSplash";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
