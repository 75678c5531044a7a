/*
 * Lets the user choose how a record is identified and, only for ear tag, a sheep type, then
 * reports the combined choice through IdentityChanged. A value change in either drop-down runs
 * OnIdentityChanged, which turns the two selections into one event argument. The control's height
 * is recomputed from the two spacer flags and the identification choice whenever a spacer is set,
 * the identification changes or layout runs. Each drop-down is validated on its own Validating
 * event, or both at once through Validation, with errors filed under ValidationPage.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Validation;

using RalveLia.Data.Sheep.EventHandlers;
using RalveLia.Data.Sheep.Enums;

namespace RalveLia.Sheep.Controls
{
	public class IdentityPanel : UserControl
	{
		private bool						spacerTop;
		private bool						spacerBottom;
		public IdentityPanel()
		{
			InitializeComponent();

			this.spacerTop	= false;
			this.spacerBottom	= false;
			this.ValidationPage	= -1;

			// In the designer the drop-downs are left empty, so no runtime lists are read.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

			ddIdentification.Populate(RecordEntryType.ValuePairs());
			ddSheepType.Preparation(Data.Globals.SheepTypes);
		}
		//
		//	Events
		//
		public event IdentityChangedEventHandler	IdentityChanged;
		//
		// Properties
		//
		[DefaultValue(false)]
		public bool SpacerTop
		{
			get => this.spacerTop;
			set
			{
				this.spacerTop	= value;
				this.pnlTop.Visible	= value;
				// Recomputed at once rather than waiting for a layout pass, since the spacer adds
				// or removes 8 pixels.
				this.Height			= CalculateHeight();
			}
		}
		[DefaultValue(false)]
		public bool SpacerBottom
		{
			get => this.spacerBottom;
			set
			{
				this.spacerBottom		= value;
				this.pnlBottom.Visible	= value;
				this.Height				= CalculateHeight();
			}
		}
		[DefaultValue(-1)]
		public int ValidationPage
		{
			get;
			set;
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int IdentificationType
		{
			get => this.ddIdentification.Value;
			set => this.ddIdentification.Value = value;
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SheepType
		{
			get => this.ddSheepType.SheepType;
			set => this.ddSheepType.SheepType = value;
		}
		//
		//	Methods
		//
		public void Validation()
		{
			this.Identification_Validation();
			this.SheepType_Validation();
		}
		//
		// Overridden UserControl Event Handlers
		//
		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			// Reapplies the computed height on every layout, so any other height set on the
			// control is replaced.
			this.Height = CalculateHeight();
		}
		protected virtual void OnIdentityChanged()
		{
			// The checks run in order. An empty identification reports no identity, and paddock
			// reports group mode without looking at sheep type. Otherwise an empty sheep type
			// reports no identity, a mixed one reports Mix mode, and any other reports the chosen
			// type.
			if (this.ddIdentification.Empty)
			{
				this.IdentityChanged?.Invoke(this, new IdentityChangedEventArgs(false));
				return;
			}

			if (this.ddIdentification.Value == (int)RecordEntryType.Paddock)
			{
				this.IdentityChanged?.Invoke(this, new IdentityChangedEventArgs(true, EartagPanelDataMode.Group));
				return;
			}
			
			if (this.ddSheepType.Empty)
			{
				this.IdentityChanged?.Invoke(this, new IdentityChangedEventArgs(false));
				return;
			}

			if (this.ddSheepType.IsMixed)
			{
				this.IdentityChanged?.Invoke(this, new IdentityChangedEventArgs(true, EartagPanelDataMode.Mix));
				return;
			}
			
			this.IdentityChanged?.Invoke(this, new IdentityChangedEventArgs(true, EartagPanelDataMode.SheepType, this.ddSheepType.GetSheepType()));
		}
		//
		// Other Event Handlers
		//
		private int CalculateHeight()
		{
			// The base 24 is the identity row, each spacer adds 8 and the ear tag row adds 24. Ear
			// tag with both spacers gives 24 + 8 + 8 + 24 = 64, the designer size.
			int		height	= 24;

			if (this.spacerTop)
			{
				height += 8;
			}

			if (this.spacerBottom)
			{
				height += 8;
			}

			if (this.ddIdentification.Value == (int)RecordEntryType.EarTag)
			{
				height += 24;
			}

			return height;
		}
		private void ddIdentification_ValueChanged(object sender, EventArgs e)
		{
			// The sheep type row appears only for ear tag, matching the extra 24 in
			// CalculateHeight.
			this.pnlSheepType.Visible = this.ddIdentification.Value == (int)RecordEntryType.EarTag;
			this.Height = CalculateHeight();
			this.OnIdentityChanged();
		}
		private void ddSheepType_ValueChanged(object sender, EventArgs e)
		{
			OnIdentityChanged();
		}
		private void ddIdentification_Validating(object sender, CancelEventArgs e)
		{
			this.Identification_Validation();
		}
		private void ddSheepType_Validating(object sender, CancelEventArgs e)
		{
			this.SheepType_Validation();
		}
		//
		// Validation
		//
		private void Identification_Validation()
		{
			// The error is cleared before the check, so a corrected selection loses its earlier
			// error.
			this.ClearError(this.ValidationPage, this.ddIdentification);

			if (this.ddIdentification.Empty)
			{
				this.AddError(this.ValidationPage, ValidationMessage.MissingSelect("Identification"), this.ddIdentification, this.lblIdentification);
			}
		}
		private void SheepType_Validation()
		{
			this.ClearError(this.ValidationPage, this.ddSheepType);

			// Sheep type is required only while the ear tag row is shown.
			if ((this.ddIdentification.Value == (int)RecordEntryType.EarTag) && this.ddSheepType.Empty)
			{
				this.AddError(this.ValidationPage, ValidationMessage.MissingSelect("Sheep type"), this.ddSheepType, this.lblSheepType);
			}
		}
		//
		// Protected Event Handlers
		//
		protected virtual void NavigateControl(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				// Enter moves to the next tab stop and Shift+Enter to the previous one, searching
				// nested controls but not wrapping past either end.
				this.SelectNextControl((Control)sender, !e.Shift, true, true, false);
			}
		}
		//
		// Overrides
		//
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		//
		// Component Designer generated code
		//
		private IContainer components;
		private UltraPanel pnlTop;
		private UltraPanel pnlIdentity;
		private UltraPanel pnlBottom;
		private ValraLin.Controls.DropDowns.IntDropDown ddIdentification;
		private UltraLabel lblIdentification;
		private RalveLia.Sheep.SheepTypeItems.SheepTagTypeDropDown ddSheepType;
		private UltraLabel lblSheepType;
		private UltraPanel pnlSheepType;
		/// <summary>
		/// The panels all dock to the top and are added in reverse order, so pnlTop, added last,
		/// ends up uppermost.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlTop = new UltraPanel();
			this.pnlIdentity = new UltraPanel();
			this.ddSheepType = new RalveLia.Sheep.SheepTypeItems.SheepTagTypeDropDown();
			this.lblSheepType = new UltraLabel();
			this.ddIdentification = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblIdentification = new UltraLabel();
			this.pnlBottom = new UltraPanel();
			this.pnlSheepType = new UltraPanel();
			this.pnlTop.SuspendLayout();
			this.pnlIdentity.ClientArea.SuspendLayout();
			this.pnlIdentity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ddSheepType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ddIdentification).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.pnlSheepType.ClientArea.SuspendLayout();
			this.pnlSheepType.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Dock = DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(368, 8);
			this.pnlTop.StyleSetName = "DialogPanel";
			this.pnlTop.TabIndex = 650;
			this.pnlTop.Visible = false;
			// 
			// pnlIdentity
			// 
			this.pnlIdentity.ClientArea.Controls.Add(this.ddIdentification);
			this.pnlIdentity.ClientArea.Controls.Add(this.lblIdentification);
			this.pnlIdentity.Dock = DockStyle.Top;
			this.pnlIdentity.Location = new System.Drawing.Point(0, 8);
			this.pnlIdentity.Name = "pnlIdentity";
			this.pnlIdentity.Size = new System.Drawing.Size(368, 24);
			this.pnlIdentity.StyleSetName = "DialogPanel";
			this.pnlIdentity.TabIndex = 1;
			// 
			// ddSheepType
			// 
			this.ddSheepType.AutoSize = false;
			this.ddSheepType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddSheepType.Location = new System.Drawing.Point(128, 0);
			this.ddSheepType.MaxDropDownItems = 12;
			this.ddSheepType.Name = "ddSheepType";
			this.ddSheepType.SheepType = -1;
			this.ddSheepType.Size = new System.Drawing.Size(200, 23);
			this.ddSheepType.TabIndex = 1;
			this.ddSheepType.ValueChanged += new EventHandler(this.ddSheepType_ValueChanged);
			this.ddSheepType.KeyUp += new KeyEventHandler(this.NavigateControl);
			this.ddSheepType.Validating += new CancelEventHandler(this.ddSheepType_Validating);
			// 
			// lblSheepType
			// 
			this.lblSheepType.Location = new System.Drawing.Point(8, 0);
			this.lblSheepType.Name = "lblSheepType";
			this.lblSheepType.Size = new System.Drawing.Size(112, 23);
			this.lblSheepType.StyleSetName = "MandatoryLabel";
			this.lblSheepType.TabIndex = 652;
			this.lblSheepType.Text = "Sheep Type:";
			// 
			// ddIdentification
			// 
			this.ddIdentification.AutoSize = false;
			this.ddIdentification.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddIdentification.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddIdentification.Location = new System.Drawing.Point(128, 0);
			this.ddIdentification.Name = "ddIdentification";
			this.ddIdentification.Size = new System.Drawing.Size(200, 23);
			this.ddIdentification.TabIndex = 1;
			this.ddIdentification.ValueChanged += new EventHandler(this.ddIdentification_ValueChanged);
			this.ddIdentification.KeyUp += new KeyEventHandler(this.NavigateControl);
			this.ddIdentification.Validating += new CancelEventHandler(this.ddIdentification_Validating);
			// 
			// lblIdentification
			// 
			this.lblIdentification.Location = new System.Drawing.Point(8, 0);
			this.lblIdentification.Name = "lblIdentification";
			this.lblIdentification.Size = new System.Drawing.Size(112, 23);
			this.lblIdentification.StyleSetName = "MandatoryLabel";
			this.lblIdentification.TabIndex = 650;
			this.lblIdentification.Text = "Identify Using:";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Dock = DockStyle.Top;
			this.pnlBottom.Location = new System.Drawing.Point(0, 56);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(368, 8);
			this.pnlBottom.StyleSetName = "DialogPanel";
			this.pnlBottom.TabIndex = 652;
			this.pnlBottom.Visible = false;
			// 
			// pnlSheepType
			// 
			this.pnlSheepType.ClientArea.Controls.Add(this.ddSheepType);
			this.pnlSheepType.ClientArea.Controls.Add(this.lblSheepType);
			this.pnlSheepType.Dock = DockStyle.Top;
			this.pnlSheepType.Location = new System.Drawing.Point(0, 32);
			this.pnlSheepType.Name = "pnlSheepType";
			this.pnlSheepType.Size = new System.Drawing.Size(368, 24);
			this.pnlSheepType.StyleSetName = "DialogPanel";
			this.pnlSheepType.TabIndex = 2;
			this.pnlSheepType.Visible = false;
			// 
			// IdentityPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlSheepType);
			this.Controls.Add(this.pnlIdentity);
			this.Controls.Add(this.pnlTop);
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "IdentityPanel";
			this.Size = new System.Drawing.Size(368, 64);
			this.pnlTop.ResumeLayout(false);
			this.pnlIdentity.ClientArea.ResumeLayout(false);
			this.pnlIdentity.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.ddSheepType).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ddIdentification).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlSheepType.ClientArea.ResumeLayout(false);
			this.pnlSheepType.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
