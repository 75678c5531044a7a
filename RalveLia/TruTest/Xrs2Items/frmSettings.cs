/*
 * A settings dialog for editing four custom column names of the TruTest data link. The constructor
 * copies the four stored names from RalveLia.Data.Settings.Eid.TruTestDataLink into text boxes.
 * The overridden Save writes the box contents back and then saves the Eid settings group. Every
 * text box sends its KeyUp to OnNavigateControl.
 */
using ValraLin.Forms;

namespace RalveLia.TruTest.Xrs2Items
{
	/// <summary>
	/// This form allows basic configuration of the TruTest DataLink.
	/// </summary>
	public class frmSettings : EditForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Needed for WinForm designer support.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraLabel lblEartag;
		/// <summary>
		/// These editors hold the four column names. Each accepts at most 50 characters, and each
		/// has a TabIndex equal to its number, from 1 to 4.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomColumn1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomColumn4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomColumn3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomColumn2;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;

		/// <summary>
		/// Constructor.
		/// </summary>
		public frmSettings()
		{
			// This call must run first, because the text boxes and the logo are null until it
			// creates them.
			InitializeComponent();

			this.SetHeader("Settings");
			picLogo.Image = ValraLin.Hardware.Logos.Normal.TruTest160x67;
			// The stored names are read only once, here. A settings change made after the form
			// opens does not appear in the boxes.
			txtCustomColumn1.Text = RalveLia.Data.Settings.Eid.TruTestDataLink.CustomColumn1;
			txtCustomColumn2.Text = RalveLia.Data.Settings.Eid.TruTestDataLink.CustomColumn2;
			txtCustomColumn3.Text = RalveLia.Data.Settings.Eid.TruTestDataLink.CustomColumn3;
			txtCustomColumn4.Text = RalveLia.Data.Settings.Eid.TruTestDataLink.CustomColumn4;

			// Focus starts in the first column box, which has TabIndex 1.
			this.ActiveControl = txtCustomColumn1;
		}

		/// <summary>
		/// Save the settings.
		/// </summary>
		protected override void Save()
		{
			this.Status = "Saving Settings";

			// Set the settings.
			RalveLia.Data.Settings.Eid.TruTestDataLink.CustomColumn1 = txtCustomColumn1.Text;
			RalveLia.Data.Settings.Eid.TruTestDataLink.CustomColumn2 = txtCustomColumn2.Text;
			RalveLia.Data.Settings.Eid.TruTestDataLink.CustomColumn3 = txtCustomColumn3.Text;
			RalveLia.Data.Settings.Eid.TruTestDataLink.CustomColumn4 = txtCustomColumn4.Text;

			// Save runs after all four assignments, so the saved Eid settings include every edited
			// column name.
			RalveLia.Data.Settings.Eid.Save();
		}

		/// <summary>
		/// This handler is shared by the KeyUp events of all four column boxes. It passes the
		/// sender and the key to the base form's NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are disposed only when disposal is explicit, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
			this.txtCustomColumn1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCustomColumn2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCustomColumn4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCustomColumn3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomColumn1)).BeginInit();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomColumn2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomColumn4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomColumn3)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 263);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel3.ClientArea.Controls.Add(this.txtCustomColumn4);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel3.ClientArea.Controls.Add(this.txtCustomColumn3);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel3.ClientArea.Controls.Add(this.txtCustomColumn2);
			this.ultraPanel3.ClientArea.Controls.Add(this.lblEartag);
			this.ultraPanel3.ClientArea.Controls.Add(this.txtCustomColumn1);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 112);
			this.ultraPanel3.StyleSetName = "DialogPanel";
			this.ultraPanel3.TabIndex = 678;
			// 
			// lblEartag
			// 
			this.lblEartag.Location = new System.Drawing.Point(0, 8);
			this.lblEartag.Name = "lblEartag";
			this.lblEartag.Size = new System.Drawing.Size(120, 23);
			this.lblEartag.StyleSetName = "OptionalLabel";
			this.lblEartag.TabIndex = 587;
			this.lblEartag.Text = "Column Name 1:";
			// 
			// txtCustomColumn1
			// 
			this.txtCustomColumn1.AutoSize = false;
			this.txtCustomColumn1.Location = new System.Drawing.Point(128, 8);
			this.txtCustomColumn1.MaxLength = 50;
			this.txtCustomColumn1.Name = "txtCustomColumn1";
			this.txtCustomColumn1.Size = new System.Drawing.Size(200, 23);
			this.txtCustomColumn1.TabIndex = 1;
			this.txtCustomColumn1.Tag = "";
			this.txtCustomColumn1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 677;
			this.dialogSectionHeader2.Title = "Custom columns";
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 216);
			this.ultraPanel1.TabIndex = 679;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 589;
			this.ultraLabel1.Text = "Column Name 2:";
			// 
			// txtCustomColumn2
			// 
			this.txtCustomColumn2.AutoSize = false;
			this.txtCustomColumn2.Location = new System.Drawing.Point(128, 32);
			this.txtCustomColumn2.MaxLength = 50;
			this.txtCustomColumn2.Name = "txtCustomColumn2";
			this.txtCustomColumn2.Size = new System.Drawing.Size(200, 23);
			this.txtCustomColumn2.TabIndex = 2;
			this.txtCustomColumn2.Tag = "";
			this.txtCustomColumn2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(0, 80);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 593;
			this.ultraLabel2.Text = "Column Name 4:";
			// 
			// txtCustomColumn4
			// 
			this.txtCustomColumn4.AutoSize = false;
			this.txtCustomColumn4.Location = new System.Drawing.Point(128, 80);
			this.txtCustomColumn4.MaxLength = 50;
			this.txtCustomColumn4.Name = "txtCustomColumn4";
			this.txtCustomColumn4.Size = new System.Drawing.Size(200, 23);
			this.txtCustomColumn4.TabIndex = 4;
			this.txtCustomColumn4.Tag = "";
			this.txtCustomColumn4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 591;
			this.ultraLabel3.Text = "Column Name 3:";
			// 
			// txtCustomColumn3
			// 
			this.txtCustomColumn3.AutoSize = false;
			this.txtCustomColumn3.Location = new System.Drawing.Point(128, 56);
			this.txtCustomColumn3.MaxLength = 50;
			this.txtCustomColumn3.Name = "txtCustomColumn3";
			this.txtCustomColumn3.Size = new System.Drawing.Size(200, 23);
			this.txtCustomColumn3.TabIndex = 3;
			this.txtCustomColumn3.Tag = "";
			this.txtCustomColumn3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// picLogo
			// 
			this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
			this.picLogo.Location = new System.Drawing.Point(272, 12);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(89, 24);
			this.picLogo.StyleSetName = "PrintScreen";
			this.picLogo.TabIndex = 684;
			// 
			// frmSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 311);
			this.Controls.Add(this.picLogo);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Office2003;
			this.Name = "frmSettings";
			this.Text = "Tru-Test XRS2 Settings";
			this.Theme = ValraLin.Data.Enums.Theme.Light;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.Controls.SetChildIndex(this.picLogo, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCustomColumn1)).EndInit();
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCustomColumn2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomColumn4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomColumn3)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
