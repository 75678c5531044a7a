/*
 * Collects avian and bovine TB test readings in two integer editors, each limited to 999 and three
 * digits, and exposes them as the Avian and Bovine properties. A change in either editor raises
 * the panel's ValueChanged. Return in the avian editor moves to the bovine one, and only Return in
 * the bovine editor reaches the panel's own KeyUp.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using ValraLin.Controls.NumberEditors;
using System.Drawing;

namespace RalveLia.Cattle.ConsoleItems.Inputs {
	/// <summary>
	/// Input panel for avian and bovine TB test readings.
	/// </summary>
	public class iptTbTest : InputPanel {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private UltraPanel pnlContent;
		private System.Windows.Forms.Label lblTitle;
		private UltraLabel lblBovine;
		private NumberEditor numBovine;
		private NumberEditor numAvian;

		public iptTbTest () {
			InitializeComponent();
			// Tags the panel with the same number InputCreator uses to build it.
			this.panelType = InputCreator.TbTest;
		}

		public int Avian {
			get { return this.numAvian.AsInteger; }
			set { this.numAvian.Value = value; }
		}

		public int Bovine {
			get { return this.numBovine.AsInteger; }
			set { this.numBovine.Value = value; }
		}

		public override void Clear () {
			// The chained assignment sets bovine to 0 and then gives avian that same value, so
			// both end at 0.
			this.numAvian.Value = this.numBovine.Value = 0;
		}

		#region Controls - Event Handling
		private void numAvian_ValueChanged (object sender, EventArgs e) {
			this.OnValueChanged(EventArgs.Empty);
		}

		private void numBovine_ValueChanged (object sender, EventArgs e) {
			this.OnValueChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Return here is not forwarded, so the host sees Return only after the bovine reading.
		/// </summary>
		private void numAvian_KeyUp (object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) this.numBovine.Focus ();
		}

		private void numBovine_KeyUp (object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) this.OnKeyUp(e);
		}
		#endregion Controls - Event Handling

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion Dispose


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
			this.numAvian = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.lblBovine = new Infragistics.Win.Misc.UltraLabel();
			this.numBovine = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.lblTitle = new System.Windows.Forms.Label();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAvian)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBovine)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlContent
			// 
			// 
			// pnlContent.ClientArea
			// 
			this.pnlContent.ClientArea.Controls.Add(this.numAvian);
			this.pnlContent.ClientArea.Controls.Add(this.lblBovine);
			this.pnlContent.ClientArea.Controls.Add(this.numBovine);
			this.pnlContent.ClientArea.Controls.Add(this.lblTitle);
			this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContent.Location = new System.Drawing.Point(0, 0);
			this.pnlContent.Name = "pnlContent";
			this.pnlContent.Size = new System.Drawing.Size(304, 72);
			this.pnlContent.StyleSetName = "DialogPanel";
			this.pnlContent.TabIndex = 0;
			// 
			// numAvian
			// 
			appearance50.FontData.Name = "Arial";
			appearance50.FontData.SizeInPoints = 18F;
			appearance50.TextHAlignAsString = "Right";
			this.numAvian.Appearance = appearance50;
			this.numAvian.AutoSize = false;
			this.numAvian.Location = new System.Drawing.Point(8, 24);
			this.numAvian.Maximum = (new decimal(new int[] {
            999,
            0,
            0,
            0}));
			this.numAvian.MaxLength = 3;
			this.numAvian.Name = "numAvian";
			this.numAvian.Size = new System.Drawing.Size(104, 48);
			this.numAvian.StyleSetName = "Custom";
			this.numAvian.TabIndex = 1;
			this.numAvian.ValueChanged += new System.EventHandler(this.numAvian_ValueChanged);
			this.numAvian.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numAvian_KeyUp);
			// 
			// lblBovine
			// 
			this.lblBovine.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblBovine.Location = new System.Drawing.Point(120, 8);
			this.lblBovine.Name = "lblBovine";
			this.lblBovine.Size = new System.Drawing.Size(104, 16);
			this.lblBovine.StyleSetName = "DialogPanel";
			this.lblBovine.TabIndex = 705;
			this.lblBovine.Text = "Bovine";
			// 
			// numBovine
			// 
			appearance51.FontData.Name = "Arial";
			appearance51.FontData.SizeInPoints = 18F;
			appearance51.TextHAlignAsString = "Right";
			this.numBovine.Appearance = appearance51;
			this.numBovine.AutoSize = false;
			this.numBovine.Location = new System.Drawing.Point(120, 24);
			this.numBovine.Maximum = (new decimal(new int[] {
            999,
            0,
            0,
            0}));
			this.numBovine.MaxLength = 3;
			this.numBovine.Name = "numBovine";
			this.numBovine.Size = new System.Drawing.Size(104, 48);
			this.numBovine.StyleSetName = "Custom";
			this.numBovine.TabIndex = 2;
			this.numBovine.ValueChanged += new System.EventHandler(this.numBovine_ValueChanged);
			this.numBovine.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numBovine_KeyUp);
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(8, 8);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(104, 18);
			this.lblTitle.TabIndex = 22;
			this.lblTitle.Text = "TB Test Avian";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// iptTbTest
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlContent);
			this.Name = "iptTbTest";
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numAvian)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBovine)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code
	}
}
