/*
 * Shows one year's farm nitrogen limit check as a coloured tile. Setting Year calls Reload, which
 * runs CalculationFactory.Load on the BackgroundWorker. The completion handler then sets the
 * colour, icon and due-date label on the UI thread. Reload calls made while a load is running are
 * merged into one rerun, and that rerun reads year when it starts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Nvz;
using RalveLia.Nvz;
using RalveLia.Data.Nvz.FarmLimit;
using Infragistics.Win.FormattedLinkLabel;
using System.Drawing;
using Infragistics.Win.Misc;
using Infragistics.Win.Layout;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Nvz.CheckupItems
{
	public class NitrogenFarmLimitBox : UserControl
	{
		private int year;
		/// <summary>
		/// Any number of Reload calls made while the worker is busy set this once, so they cause
		/// only one rerun.
		/// </summary>
		private bool reloadPending;

		private IContainer components = null;
		private UltraPictureBox picPassed;
		private UltraLabel lblBottomDivider;
		private UltraLabel lblRightDivider;
		private UltraFormattedLinkLabel lblCapacity;
		private Label lblDue;
		private BackgroundWorker worker;

		public NitrogenFarmLimitBox()
		{
			InitializeComponent();
			year = 0;

			// In the designer the tile gets only its layout, and the loading animation image is
			// not assigned.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return;

			picPassed.Image = ValraLin.Images.Size48x48.Animation.Loading;
		}

		[DefaultValue(0)]
		public int Year
		{
			get { return year; }
			set
			{
				// Every set reloads, even when the value is unchanged.
				year = value;
				Reload();
			}
		}

		public void Reload()
		{
			// RunWorkerAsync throws while a run is in progress, so calls made then run once it completes.
			if (!worker.IsBusy)
				worker.RunWorkerAsync();
			else
				reloadPending = true;
		}

		private void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			e.Result = CalculationFactory.Load(year, true);
		}

		private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The finished run's result or error is thrown away unshown, and the rerun reports for
			// the current year.
			if (reloadPending)
			{
				reloadPending = false;
				worker.RunWorkerAsync();
				return;
			}

			if (e.Error != null)
			{
				//if the user has selected a year beyond the scope of data we have (e.g. 2015) then we do not want to show a msg box
				this.BackColor = Color.FromArgb(255, 181, 181);
				picPassed.Image = Common.Images.Size32x32.Normal.Error;
				picPassed.Visible = true;
				lblDue.Visible = false;
				return;
			}

			// A result that is not a Calculation also becomes null here and takes the not-done
			// path below.
			Calculation c = e.Result as Calculation;

			// No calculation means not done yet, judged against the deadline.
			if (c == null)
			{
				// The deadline is 30 April of the following year: Year 2020 gives 30/04/2021, and
				// the tile turns red from 1 May 2021 but is still yellow on the due day itself.
				DateTime dueDate = new DateTime(year + 1, 4, 30);

				if (DateTime.Today > dueDate)
				{
					this.BackColor = Color.FromArgb(255, 181, 181);
					picPassed.Image = Common.Images.Size32x32.Normal.Delete;
					picPassed.Visible = true;
					lblDue.Visible = false;
					return;
				}

				this.BackColor = Color.LemonChiffon;
				lblDue.Text = "Complete by " + dueDate.ToShortDateString();
				picPassed.Visible = false;
				lblDue.Visible = true;
				return;
			}

			// Anything other than true falls through to the failure state.
			if (c.IsPass == true)
			{
				this.BackColor = Color.FromArgb(215, 255, 215);
				picPassed.Image = Common.Images.Size32x32.Normal.Tick;
				picPassed.Visible = true;
				lblDue.Visible = false;
				return;
			}

			this.BackColor = Color.FromArgb(255, 181, 181);
			picPassed.Image = Common.Images.Size32x32.Normal.Delete;
			picPassed.Visible = true;
			lblDue.Visible = false;
		}

		private void Control_MouseClick(object sender, MouseEventArgs e)
		{
			// Forwards clicks from child controls so handlers on the tile itself receive them.
			this.OnMouseClick(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The picture, caption and due label cover the tile and forward clicks through
		/// Control_MouseClick, while the two dividers do not.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance capacityAppearance = new Infragistics.Win.Appearance();
			this.picPassed = new UltraPictureBox();
			this.lblBottomDivider = new UltraLabel();
			this.lblRightDivider = new UltraLabel();
			this.lblCapacity = new UltraFormattedLinkLabel();
			this.lblDue = new Label();
			this.worker = new BackgroundWorker();
			this.SuspendLayout();
			// 
			// picPassed
			// 
			this.picPassed.BorderShadowColor = Color.Empty;
			this.picPassed.Location = new Point(52, 24);
			this.picPassed.Name = "picPassed";
			this.picPassed.Size = new Size(32, 32);
			this.picPassed.StyleSetName = "Borderless";
			this.picPassed.TabIndex = 13;
			this.picPassed.MouseClick += new MouseEventHandler(this.Control_MouseClick);
			// 
			// lblBottomDivider
			// 
			this.lblBottomDivider.Dock = DockStyle.Bottom;
			this.lblBottomDivider.Location = new Point(0, 95);
			this.lblBottomDivider.Name = "lblBottomDivider";
			this.lblBottomDivider.Size = new Size(135, 1);
			this.lblBottomDivider.StyleSetName = "CustomControlDivider";
			this.lblBottomDivider.TabIndex = 11;
			this.lblBottomDivider.Visible = false;
			// 
			// lblRightDivider
			// 
			this.lblRightDivider.Dock = DockStyle.Right;
			this.lblRightDivider.Location = new Point(135, 0);
			this.lblRightDivider.Name = "lblRightDivider";
			this.lblRightDivider.Size = new Size(1, 96);
			this.lblRightDivider.StyleSetName = "CustomControlDivider";
			this.lblRightDivider.TabIndex = 10;
			// 
			// lblCapacity
			// 
			this.lblCapacity.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			capacityAppearance.Cursor = Cursors.Hand;
			capacityAppearance.FontData.SizeInPoints = 9F;
			capacityAppearance.TextHAlignAsString = "Center";
			capacityAppearance.TextVAlignAsString = "Middle";
			this.lblCapacity.Appearance = capacityAppearance;
			this.lblCapacity.Location = new Point(0, 72);
			this.lblCapacity.Name = "lblCapacity";
			this.lblCapacity.Size = new Size(136, 16);
			this.lblCapacity.TabIndex = 12;
			this.lblCapacity.TabStop = true;
			this.lblCapacity.UseAppStyling = false;
			this.lblCapacity.UseOsThemes = DefaultableBoolean.False;
			this.lblCapacity.Value = "N Farm Limit";
			this.lblCapacity.MouseClick += new MouseEventHandler(this.Control_MouseClick);
			// 
			// lblDue
			// 
			this.lblDue.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblDue.ForeColor = Color.LightGray;
			this.lblDue.Location = new Point(20, 24);
			this.lblDue.Name = "lblDue";
			this.lblDue.Size = new Size(96, 32);
			this.lblDue.TabIndex = 15;
			this.lblDue.Text = "N/A";
			this.lblDue.TextAlign = ContentAlignment.MiddleCenter;
			this.lblDue.Visible = false;
			this.lblDue.MouseClick += new MouseEventHandler(this.Control_MouseClick);
			// 
			// worker
			// 
			this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
			this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
			// 
			// NitrogenFarmLimitBox
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.Controls.Add(this.lblDue);
			this.Controls.Add(this.lblBottomDivider);
			this.Controls.Add(this.lblRightDivider);
			this.Controls.Add(this.lblCapacity);
			this.Controls.Add(this.picPassed);
			this.Cursor = Cursors.Hand;
			this.Name = "NitrogenFarmLimitBox";
			this.Size = new Size(136, 96);
			this.ResumeLayout(false);
		}
	}
}
