/*
 * Shows a borderless, centred splash window with a product logo and a bold status line that
 * callers update through the write-only Status property; four one-pixel labels docked to the edges
 * draw its border.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Win.UltraWinSchedule;

namespace RalveLia.Common.Dialogs
{
	public class frmSplash : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel lblStatus;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
		/// <summary>
		/// These four labels are each one pixel thick and docked to a different edge, forming the
		/// frame around the borderless form.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        #region Constructor

        public frmSplash()
        {
            InitializeComponent();

            // Set after InitializeComponent because picLogo does not exist until that call creates
            // it.
            Icon = RalveLia.Common.Images.Software.Product.FormIcon;
            picLogo.Image = RalveLia.Common.Images.Software.Product.SplashLogo;
        }

        #endregion

        public string Status
        {
            set
            {
                lblStatus.Text = value;
                // Repaints at once, so the new text appears even while the calling thread is busy
                // and paint messages wait.
                Refresh();
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not from finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance ultraAppearance1 = new Infragistics.Win.Appearance();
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
			this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			ultraAppearance1.FontData.BoldAsString = "True";
			ultraAppearance1.TextHAlignAsString = "Center";
			ultraAppearance1.TextVAlignAsString = "Middle";
			this.lblStatus.Appearance = ultraAppearance1;
			this.lblStatus.Location = new System.Drawing.Point(8, 304);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(448, 24);
			this.lblStatus.StyleSetName = "Custom";
			this.lblStatus.TabIndex = 109;
			// 
			// picLogo
			// 
			this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
			this.picLogo.Location = new System.Drawing.Point(34, 64);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(400, 200);
			this.picLogo.TabIndex = 0;
			this.picLogo.UseAppStyling = false;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(469, 1);
			this.ultraLabel1.StyleSetName = "DialogHeader";
			this.ultraLabel1.TabIndex = 111;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel2.Location = new System.Drawing.Point(0, 351);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(469, 1);
			this.ultraLabel2.StyleSetName = "DialogHeader";
			this.ultraLabel2.TabIndex = 112;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel3.Location = new System.Drawing.Point(468, 1);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(1, 350);
			this.ultraLabel3.StyleSetName = "DialogHeader";
			this.ultraLabel3.TabIndex = 113;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel4.Location = new System.Drawing.Point(0, 1);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(1, 350);
			this.ultraLabel4.StyleSetName = "DialogHeader";
			this.ultraLabel4.TabIndex = 114;
			// 
			// frmSplash
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(469, 352);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.picLogo);
			this.Controls.Add(this.lblStatus);
			this.Font = new System.Drawing.Font("Arial", 9.75F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "frmSplash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmSplash";
			this.ResumeLayout(false);

		}
		#endregion

	}
}
