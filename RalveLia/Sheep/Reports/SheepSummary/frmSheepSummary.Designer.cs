namespace RalveLia.Sheep.Reports.SheepSummary
{
	public partial class frmSheepSummary
	{
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;

		private Infragistics.Win.Misc.UltraPanel panel6;

		private ValraLin.Controls.Editors.DateEditor dtpTo;

		private Infragistics.Win.Misc.UltraLabel lblTo;

		private ValraLin.Controls.Editors.DateEditor dtpFrom;

		private Infragistics.Win.Misc.UltraLabel lblFrom;

		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;

		private Infragistics.Win.Misc.UltraPanel ultraPanel2;

		private Infragistics.Win.Misc.UltraLabel lblFlock;

		private Infragistics.Win.Misc.UltraLabel lblHolding;

		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;

		private ValraLin.Controls.DropDowns.IntDropDown ddFlock;

		private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.panel6 = new Infragistics.Win.Misc.UltraPanel();
			this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
			this.lblTo = new Infragistics.Win.Misc.UltraLabel();
			this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
			this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
			this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
			this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
			this.ddFlock = new ValraLin.Controls.DropDowns.IntDropDown();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.panel6.ClientArea.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddFlock)).BeginInit();
			base.SuspendLayout();
			this.pnlButtons.Location = new System.Drawing.Point(0, 295);
			this.pnlButtons.Size = new System.Drawing.Size(352, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(353, 248);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 110;
			this.pnlBasicDetails.TabStop = false;
			this.pnlBasicDetails.Tag = "1";
			this.panel6.ClientArea.Controls.Add(this.dtpTo);
			this.panel6.ClientArea.Controls.Add(this.lblTo);
			this.panel6.ClientArea.Controls.Add(this.dtpFrom);
			this.panel6.ClientArea.Controls.Add(this.lblFrom);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(0, 112);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(353, 64);
			this.panel6.TabIndex = 2;
			this.panel6.TabStop = false;
			this.dtpTo.AllowNull = false;
			this.dtpTo.AutoSize = false;
			this.dtpTo.DateButtons.Add(dateButton1);
			this.dtpTo.Location = new System.Drawing.Point(128, 32);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.NonAutoSizeHeight = 21;
			this.dtpTo.Size = new System.Drawing.Size(184, 23);
			this.dtpTo.TabIndex = 2;
			this.dtpTo.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			this.lblTo.Location = new System.Drawing.Point(16, 32);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(104, 23);
			this.lblTo.StyleSetName = "MandatoryLabel";
			this.lblTo.TabIndex = 641;
			this.lblTo.Text = "To:";
			this.dtpFrom.AllowNull = false;
			this.dtpFrom.AutoSize = false;
			this.dtpFrom.DateButtons.Add(dateButton2);
			this.dtpFrom.Location = new System.Drawing.Point(128, 8);
			this.dtpFrom.Name = "dtpFrom";
			this.dtpFrom.NonAutoSizeHeight = 21;
			this.dtpFrom.Size = new System.Drawing.Size(184, 23);
			this.dtpFrom.TabIndex = 1;
			this.dtpFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			this.lblFrom.Location = new System.Drawing.Point(16, 8);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(104, 23);
			this.lblFrom.StyleSetName = "MandatoryLabel";
			this.lblFrom.TabIndex = 601;
			this.lblFrom.Text = "From:";
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 88);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(353, 24);
			this.dialogSectionHeader3.TabIndex = 622;
			this.dialogSectionHeader3.Title = "Date Slice";
			this.ultraPanel2.ClientArea.Controls.Add(this.ddHolding);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblFlock);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblHolding);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddFlock);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(353, 64);
			this.ultraPanel2.TabIndex = 1;
			this.ultraPanel2.TabStop = false;
			this.ddHolding.FindHidden = true;
			this.ddHolding.Location = new System.Drawing.Point(128, 32);
			this.ddHolding.Name = "ddHolding";
			this.ddHolding.NullText = "(any)";
			this.ddHolding.Size = new System.Drawing.Size(216, 23);
			this.ddHolding.TabIndex = 2;
			this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			this.lblFlock.Location = new System.Drawing.Point(16, 8);
			this.lblFlock.Name = "lblFlock";
			this.lblFlock.Size = new System.Drawing.Size(104, 23);
			this.lblFlock.StyleSetName = "OptionalLabel";
			this.lblFlock.TabIndex = 644;
			this.lblFlock.Text = "Flock:";
			this.lblHolding.Location = new System.Drawing.Point(16, 32);
			this.lblHolding.Name = "lblHolding";
			this.lblHolding.Size = new System.Drawing.Size(104, 23);
			this.lblHolding.StyleSetName = "OptionalLabel";
			this.lblHolding.TabIndex = 641;
			this.lblHolding.Text = "Holding:";
			this.ddFlock.AutoSize = false;
			this.ddFlock.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			Infragistics.Win.ValueListItem valueListItem = new Infragistics.Win.ValueListItem();
			valueListItem.DataValue = 2;
			valueListItem.DisplayText = "Current Format";
			this.ddFlock.Items.AddRange(new Infragistics.Win.ValueListItem[]
			{
				valueListItem
			});
			this.ddFlock.Location = new System.Drawing.Point(128, 8);
			this.ddFlock.Name = "ddFlock";
			this.ddFlock.NullText = "(any)";
			this.ddFlock.Size = new System.Drawing.Size(184, 23);
			this.ddFlock.TabIndex = 1;
			this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(353, 24);
			this.dialogSectionHeader2.TabIndex = 652;
			this.dialogSectionHeader2.Title = "General Settings";
			this.AutoScaleDimensions = new System.Drawing.SizeF((float)7, (float)16);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(352, 343);
			base.Controls.Add(this.pnlBasicDetails);
			base.Name = "frmSheepSummary";
			this.SaveText = "Preview";
			this.Text = "Print";
			this.Theme = ValraLin.Data.Enums.Theme.Light;
			base.Controls.SetChildIndex(this.pnlButtons, 0);
			base.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.panel6.ClientArea.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddFlock)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
