/*
 * Builds a 400 by 72 white, clickable row. A panel docked to the top holds an icon on the left, a
 * thin divider beside it, a divider along the bottom and a link label whose text is loaded from
 * resources. Clicks on the panel, the icon or the link label each surface as this control's own
 * Click, while the two dividers pass none on.
 */
using RalveLia.Common;

using System;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.LivestockInformation.MovementReviews
{
	/// <summary>
	/// Summary description for ReviewMatch.
	/// </summary>
	public class ReviewMatch : UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.Misc.UltraPanel pnlReject;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		/// <summary>
		/// It is 64 pixels wide with 16 pixels of padding on each side, which leaves 32 pixels for
		/// the 32x32 icon.
		/// </summary>
		private PictureBox picMotif;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		/// <summary>
		/// It starts at x 72, past the 64-pixel icon and the 1-pixel divider. It is anchored left
		/// and right, so it widens along with the control.
		/// </summary>
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;

		public ReviewMatch()
		{
			InitializeComponent();

			// InitializeComponent gives the picture box no image, so the icon is only set here.
			picMotif.Image = Images.Size32x32.Normal.EqualsSign;
		}

		/// <summary>
		/// Shared by the panel, icon and link label; a child's click does not reach handlers on
		/// this control, so each is re-raised as this control's own Click, without mouse details.
		/// </summary>
		private void Control_Click(object sender, EventArgs e)
		{
			OnClick(EventArgs.Empty);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewMatch));
			this.pnlReject = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.picMotif = new System.Windows.Forms.PictureBox();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.pnlReject.ClientArea.SuspendLayout();
			this.pnlReject.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picMotif)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlReject
			// 
			appearance6.BackColor = System.Drawing.Color.White;
			this.pnlReject.Appearance = appearance6;
			// 
			// pnlReject.ClientArea
			// 
			this.pnlReject.ClientArea.Controls.Add(this.ultraLabel8);
			this.pnlReject.ClientArea.Controls.Add(this.picMotif);
			this.pnlReject.ClientArea.Controls.Add(this.ultraLabel4);
			this.pnlReject.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
			this.pnlReject.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlReject.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlReject.Location = new System.Drawing.Point(0, 0);
			this.pnlReject.Name = "pnlReject";
			this.pnlReject.Size = new System.Drawing.Size(400, 72);
			this.pnlReject.StyleSetName = "Custom";
			this.pnlReject.TabIndex = 1;
			this.pnlReject.Click += new System.EventHandler(this.Control_Click);
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel8.Location = new System.Drawing.Point(64, 0);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(1, 71);
			this.ultraLabel8.StyleSetName = "CustomControlDivider";
			this.ultraLabel8.TabIndex = 119;
			// 
			// picMotif
			// 
			this.picMotif.Dock = System.Windows.Forms.DockStyle.Left;
			this.picMotif.Location = new System.Drawing.Point(0, 0);
			this.picMotif.Name = "picMotif";
			this.picMotif.Padding = new System.Windows.Forms.Padding(16, 16, 16, 16);
			this.picMotif.Size = new System.Drawing.Size(64, 71);
			this.picMotif.TabIndex = 116;
			this.picMotif.TabStop = false;
			this.picMotif.Click += new System.EventHandler(this.Control_Click);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel4.Location = new System.Drawing.Point(0, 71);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(400, 1);
			this.ultraLabel4.StyleSetName = "CustomControlDivider";
			this.ultraLabel4.TabIndex = 118;
			// 
			// ultraFormattedLinkLabel1
			// 
			this.ultraFormattedLinkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance38.BackColor = System.Drawing.Color.White;
			appearance38.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance38.FontData.BoldAsString = "False";
			appearance38.FontData.ItalicAsString = "False";
			appearance38.FontData.Name = "Arial";
			appearance38.FontData.SizeInPoints = 9.75F;
			appearance38.FontData.StrikeoutAsString = "False";
			appearance38.FontData.UnderlineAsString = "False";
			appearance38.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel1.Appearance = appearance38;
			this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(72, 0);
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(320, 72);
			this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
			this.ultraFormattedLinkLabel1.TabIndex = 20;
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.UseAppStyling = false;
			this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
			this.ultraFormattedLinkLabel1.Click += new System.EventHandler(this.Control_Click);
			// 
			// ReviewMatch
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pnlReject);
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ReviewMatch";
			this.Size = new System.Drawing.Size(400, 72);
			this.pnlReject.ClientArea.ResumeLayout(false);
			this.pnlReject.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picMotif)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
