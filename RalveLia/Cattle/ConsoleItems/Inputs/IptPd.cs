/*
 * Collects a pregnancy diagnosis as a three-position slider (empty, unknown, pregnant) plus, when
 * pregnant, a day count and a twin status. PdResult translates the slider positions to separate
 * result codes, and the slider's change handler shows or hides the extra editors and recolours the
 * slider. The due-period label takes its period from Settings.Cattle when the panel is built;
 * clicking it opens a dialog that updates and saves that setting. Every edit raises the panel's
 * ValueChanged, and Return either moves focus within the panel or is forwarded through OnKeyUp.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using RalveLia.Data.Cattle.Enums;
using RalveLia.Cattle.ConsoleItems.Inputs.Dialogs;
using ValraLin;
using RalveLia.Data;

namespace RalveLia.Cattle.ConsoleItems.Inputs {
	/// <summary>
	/// Input panel for pregnancy diagnosis results.
	/// </summary>
	public class iptPd : InputPanel {
		/// <summary>
		/// Slider positions, matching the trackbar's Minimum of 1 and Maximum of 3; the trackbar
		/// starts at 2, the unknown middle.
		/// </summary>
		private const int trackEmpty = 1;
		private const int trackUnknown = 2;
		private const int trackPregnant = 3;

		/// <summary>
		/// Result codes exposed through PdResult; their order differs from the slider, so slider 1
		/// (empty) reads as 2 and slider 3 (pregnant) reads as 1.
		/// </summary>
		private const int resultPregnant = 1;
		private const int resultEmpty = 2;

		private int pdPeriod;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private UltraPanel pnlContent;
		private System.Windows.Forms.Label lblTitle;
		private Infragistics.Win.Misc.UltraLabel lblPdDuePeriod;
		private Infragistics.Win.Misc.UltraLabel lblUnknown;
		private Infragistics.Win.Misc.UltraLabel lblNo;
		private ValraLin.Controls.NumberEditors.NumberEditor numPdDays;
		private Infragistics.Win.Misc.UltraLabel lblYes;
		private ValraLin.Controls.Sliders.MACTrackBar numPdResult;
		private Infragistics.Win.Misc.UltraLabel lblTwinStatus;
		private ValraLin.Controls.DropDowns.IntDropDown ddTwinStatus;

		public iptPd () {
			InitializeComponent();
			this.panelType = InputCreator.Pd;
			this.pdPeriod = Settings.Cattle.ServicePdPeriod;

			this.ddTwinStatus.Populate<int> (TwinStatus.ValuePairs(false, "Unknown"));
			this.lblPdDuePeriod.Text = ServicePdPeriod.ToString(this.pdPeriod) + " In Calf";
		}

		#region Properties
		public int PdResult {
			get {
				switch (this.numPdResult.Value) {
					case trackEmpty: return resultEmpty;
					case trackPregnant: return resultPregnant;
					// The unknown position, or any other value, reads as 0, so 0 means no result.
					default: return 0;
				}
			}
			set {
				switch (value) {
					case resultPregnant:
						this.numPdResult.Value = trackPregnant;
						break;
					case resultEmpty:
						this.numPdResult.Value = trackEmpty;
						break;
					// Any value other than 1 or 2, including 0, puts the slider back on the
					// unknown middle position.
					default:
						this.numPdResult.Value = trackUnknown;
						break;
				}
			}
		}

		public int PdDuration {
			get { return this.numPdDays.AsInteger; }
			set { this.numPdDays.Value = value; }
		}

		public int PdPeriod {
			get { return this.pdPeriod; }
			// Unlike the label click, this setter only changes the label and raises ValueChanged;
			// it does not write Settings.Cattle.
			set {
				this.pdPeriod = value;
				this.lblPdDuePeriod.Text = ServicePdPeriod.ToString(this.pdPeriod) + " In Calf";
				this.OnValueChanged(EventArgs.Empty);
			}
		}

		public int PdTwinStatus {
			// An empty dropdown reads as 0 instead of its Value.
			get { return this.ddTwinStatus.Empty ? 0 : this.ddTwinStatus.Value; }
			set { this.ddTwinStatus.Value = value; }
		}
		#endregion Properties

		#region Methods
		public override void Clear () {
			this.numPdResult.Value = trackUnknown;
			this.numPdDays.Value = 0;
			this.ddTwinStatus.Clear ();
		}
		#endregion Methods

		#region Controls - Events
		/// <summary>
		/// Nothing changes if the dialog is cancelled; on OK the chosen period is stored in the
		/// field and saved to Settings before the label is refreshed, so panels built afterwards
		/// start with it.
		/// </summary>
		private void lblPdDuePeriod_Click (object sender, EventArgs e) {
			using (frmFindPdPeriod frm = new frmFindPdPeriod ()) {
				if (frm.ShowDialog() == DialogResult.OK) {
					this.pdPeriod = frm.Period;
					// Save settings to repository.
					Settings.Cattle.ServicePdPeriod = this.pdPeriod;
					Settings.Cattle.Save ();

					this.lblPdDuePeriod.Text = ServicePdPeriod.ToString(this.pdPeriod) + " In Calf";
					this.OnValueChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Only the pregnant position shows the day editor, the twin dropdown and their labels;
		/// empty and unknown both hide them and differ only in colours. ValueChanged is raised for
		/// every position.
		/// </summary>
		private void numPdResult_ValueChanged (object sender, decimal value) {
			switch (this.numPdResult.Value) {
				case trackEmpty:
					this.numPdResult.TrackerColor = Color.Red;
					this.numPdResult.TrackLineColor = Color.FromArgb (255, 65, 65);
					this.numPdDays.Visible = false;
					this.lblPdDuePeriod.Visible = false;
					this.ddTwinStatus.Visible = false;
					this.lblTwinStatus.Visible = false;
					break;

				case trackUnknown:
					this.numPdResult.TrackerColor = Color.FromArgb (42, 66, 128);
					this.numPdResult.TrackLineColor = Color.FromArgb (128, 151, 200);
					this.numPdDays.Visible = false;
					this.lblPdDuePeriod.Visible = false;
					this.ddTwinStatus.Visible = false;
					this.lblTwinStatus.Visible = false;
					break;

				case trackPregnant:
					this.numPdResult.TrackerColor = Color.Green;
					this.numPdResult.TrackLineColor = Color.FromArgb (65, 255, 65);
					this.numPdDays.Visible = true;
					this.lblPdDuePeriod.Visible = true;
					this.ddTwinStatus.Visible = true;
					this.lblTwinStatus.Visible = true;
					break;
			}

			this.OnValueChanged(EventArgs.Empty);
		}

		private void numPdDays_ValueChanged (object sender, EventArgs e) {
			this.OnValueChanged (EventArgs.Empty);
		}

		private void ddPdTwin_ValueChanged (object sender, EventArgs e) {
			this.OnValueChanged(EventArgs.Empty);
		}

		/// <summary>
		/// On the pregnant position, Return moves focus to the day editor so the extra fields can
		/// be filled; on any other position it is forwarded at once.
		/// </summary>
		private void numPdResult_KeyUp (object sender, KeyEventArgs e) {
			if (e.KeyCode != Keys.Return) return;
			if (this.numPdResult.Value == trackPregnant) {
				this.numPdDays.Focus ();
			} else {
				this.OnKeyUp (e);
			}
		}

		private void numPdDays_KeyUp(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) this.OnKeyUp(e);
		}

		/// <summary>
		/// Keys 1 to 3 on the main row or the number pad select twin status values 1 to 3 directly;
		/// Return is forwarded.
		/// </summary>
		private void ddPdTwin_KeyUp (object sender, KeyEventArgs e) {
			switch (e.KeyCode) {
				case Keys.Return:
					this.OnKeyUp(e);
					break;

				case Keys.D1:
				case Keys.NumPad1:
					this.ddTwinStatus.Value = 1;
					break;
				case Keys.D2:
				case Keys.NumPad2:
					this.ddTwinStatus.Value = 2;
					break;
				case Keys.D3:
				case Keys.NumPad3:
					this.ddTwinStatus.Value = 3;
					break;
			}
		}
		#endregion Controls - Events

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
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
			this.ddTwinStatus = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblTwinStatus = new Infragistics.Win.Misc.UltraLabel();
			this.lblPdDuePeriod = new Infragistics.Win.Misc.UltraLabel();
			this.lblUnknown = new Infragistics.Win.Misc.UltraLabel();
			this.lblNo = new Infragistics.Win.Misc.UltraLabel();
			this.numPdDays = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.lblYes = new Infragistics.Win.Misc.UltraLabel();
			this.numPdResult = new ValraLin.Controls.Sliders.MACTrackBar();
			this.lblTitle = new System.Windows.Forms.Label();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddTwinStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPdDays)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlContent
			// 
			// 
			// pnlContent.ClientArea
			// 
			this.pnlContent.ClientArea.Controls.Add(this.ddTwinStatus);
			this.pnlContent.ClientArea.Controls.Add(this.lblTwinStatus);
			this.pnlContent.ClientArea.Controls.Add(this.lblPdDuePeriod);
			this.pnlContent.ClientArea.Controls.Add(this.lblUnknown);
			this.pnlContent.ClientArea.Controls.Add(this.lblNo);
			this.pnlContent.ClientArea.Controls.Add(this.numPdDays);
			this.pnlContent.ClientArea.Controls.Add(this.lblYes);
			this.pnlContent.ClientArea.Controls.Add(this.numPdResult);
			this.pnlContent.ClientArea.Controls.Add(this.lblTitle);
			this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContent.Location = new System.Drawing.Point(0, 0);
			this.pnlContent.Name = "pnlContent";
			this.pnlContent.Size = new System.Drawing.Size(368, 72);
			this.pnlContent.StyleSetName = "DialogPanel";
			this.pnlContent.TabIndex = 0;
			// 
			// ddTwinStatus
			// 
			appearance36.FontData.Name = "Arial";
			appearance36.FontData.SizeInPoints = 18F;
			appearance36.TextVAlignAsString = "Middle";
			this.ddTwinStatus.Appearance = appearance36;
			this.ddTwinStatus.AutoSize = false;
			this.ddTwinStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
			this.ddTwinStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddTwinStatus.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance35.FontData.Name = "Arial";
			appearance35.FontData.SizeInPoints = 18F;
			this.ddTwinStatus.ItemAppearance = appearance35;
			this.ddTwinStatus.Location = new System.Drawing.Point(232, 24);
			this.ddTwinStatus.Name = "ddTwinStatus";
			this.ddTwinStatus.Size = new System.Drawing.Size(128, 48);
			this.ddTwinStatus.StyleSetName = "Custom";
			this.ddTwinStatus.TabIndex = 706;
			this.ddTwinStatus.Visible = false;
			this.ddTwinStatus.ValueChanged += new System.EventHandler(this.ddPdTwin_ValueChanged);
			this.ddTwinStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ddPdTwin_KeyUp);
			// 
			// lblTwinStatus
			// 
			this.lblTwinStatus.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTwinStatus.Location = new System.Drawing.Point(232, 8);
			this.lblTwinStatus.Name = "lblTwinStatus";
			this.lblTwinStatus.Size = new System.Drawing.Size(104, 16);
			this.lblTwinStatus.StyleSetName = "DialogPanel";
			this.lblTwinStatus.TabIndex = 705;
			this.lblTwinStatus.Text = "Twin Status";
			this.lblTwinStatus.Visible = false;
			this.lblTwinStatus.Click += new System.EventHandler(this.lblPdDuePeriod_Click);
			// 
			// lblPdDuePeriod
			// 
			this.lblPdDuePeriod.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPdDuePeriod.Location = new System.Drawing.Point(120, 8);
			this.lblPdDuePeriod.Name = "lblPdDuePeriod";
			this.lblPdDuePeriod.Size = new System.Drawing.Size(104, 16);
			this.lblPdDuePeriod.StyleSetName = "DialogPanel";
			this.lblPdDuePeriod.TabIndex = 705;
			this.lblPdDuePeriod.Text = "Days In Calf";
			this.lblPdDuePeriod.Visible = false;
			this.lblPdDuePeriod.Click += new System.EventHandler(this.lblPdDuePeriod_Click);
			// 
			// lblUnknown
			// 
			this.lblUnknown.Location = new System.Drawing.Point(53, 53);
			this.lblUnknown.Name = "lblUnknown";
			this.lblUnknown.Size = new System.Drawing.Size(16, 16);
			this.lblUnknown.StyleSetName = "DialogPanel";
			this.lblUnknown.TabIndex = 704;
			// 
			// lblNo
			// 
			this.lblNo.Location = new System.Drawing.Point(12, 55);
			this.lblNo.Name = "lblNo";
			this.lblNo.Size = new System.Drawing.Size(24, 16);
			this.lblNo.StyleSetName = "DialogPanel";
			this.lblNo.TabIndex = 703;
			this.lblNo.Text = "No";
			// 
			// numPdDays
			// 
			appearance43.FontData.Name = "Arial";
			appearance43.FontData.SizeInPoints = 18F;
			appearance43.TextHAlignAsString = "Right";
			this.numPdDays.Appearance = appearance43;
			this.numPdDays.AutoSize = false;
			this.numPdDays.Location = new System.Drawing.Point(120, 24);
			this.numPdDays.Maximum = (new decimal(new int[] {
            9999,
            0,
            0,
            0}));
			this.numPdDays.MaxLength = 4;
			this.numPdDays.Name = "numPdDays";
			this.numPdDays.Size = new System.Drawing.Size(104, 48);
			this.numPdDays.StyleSetName = "Custom";
			this.numPdDays.TabIndex = 2;
			this.numPdDays.Visible = false;
			this.numPdDays.ValueChanged += new System.EventHandler(this.numPdDays_ValueChanged);
			this.numPdDays.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPdDays_KeyUp);
			// 
			// lblYes
			// 
			this.lblYes.Location = new System.Drawing.Point(86, 55);
			this.lblYes.Name = "lblYes";
			this.lblYes.Size = new System.Drawing.Size(32, 16);
			this.lblYes.StyleSetName = "DialogPanel";
			this.lblYes.TabIndex = 702;
			this.lblYes.Text = "Yes";
			// 
			// numPdResult
			// 
			this.numPdResult.AllowRangeChange = false;
			this.numPdResult.BackColor = System.Drawing.Color.Transparent;
			this.numPdResult.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.numPdResult.Font = new System.Drawing.Font("Arial", 8.5F);
			this.numPdResult.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
			this.numPdResult.IndentHeight = 6;
			this.numPdResult.Location = new System.Drawing.Point(8, 24);
			this.numPdResult.Maximum = 3;
			this.numPdResult.Minimum = 1;
			this.numPdResult.Name = "numPdResult";
			this.numPdResult.Size = new System.Drawing.Size(104, 48);
			this.numPdResult.TabIndex = 1;
			this.numPdResult.Text = "macTrackBar3";
			this.numPdResult.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
			this.numPdResult.TickHeight = 5;
			this.numPdResult.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
			this.numPdResult.TrackerSize = new System.Drawing.Size(16, 16);
			this.numPdResult.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
			this.numPdResult.TrackLineHeight = 16;
			this.numPdResult.Value = 2;
			this.numPdResult.ValueChanged += new ValraLin.Controls.Sliders.ValueChangedHandler(this.numPdResult_ValueChanged);
			this.numPdResult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numPdResult_KeyUp);
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(8, 8);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(96, 18);
			this.lblTitle.TabIndex = 22;
			this.lblTitle.Text = "PD Result";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// iptPd
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlContent);
			this.Name = "iptPd";
			this.Size = new System.Drawing.Size(368, 72);
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ClientArea.PerformLayout();
			this.pnlContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddTwinStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPdDays)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code
	}
}
