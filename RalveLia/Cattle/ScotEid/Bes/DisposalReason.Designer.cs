using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Cattle.ScotEid.Bes
{
	public partial class DisposalReason
	{
		private IContainer components;
		private UltraCheckEditor chkReason;
		private UltraLabel ultraLabel1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && null != components)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.chkReason = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.chkReason)).BeginInit();
			this.SuspendLayout();
			// 
			// chkReason
			// 
			this.chkReason.Cursor = System.Windows.Forms.Cursors.Hand;
			this.chkReason.Location = new System.Drawing.Point(8, 16);
			this.chkReason.Name = "chkReason";
			this.chkReason.Size = new System.Drawing.Size(144, 20);
			this.chkReason.TabIndex = 0;
			this.chkReason.Text = "Retained placenta";
			this.chkReason.UseAppStyling = false;
			this.chkReason.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.chkReason.CheckedChanged += new System.EventHandler(this.chkReason_CheckedChanged);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 47);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(152, 1);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 1;
			// 
			// DisposalReason
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.chkReason);
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Font = new System.Drawing.Font("Arial", 10F);
			this.Name = "DisposalReason";
			this.Size = new System.Drawing.Size(152, 48);
			this.Click += new System.EventHandler(this.DisposalReason_Click);
			((System.ComponentModel.ISupportInitialize)(this.chkReason)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
