/*
 * Shows one animal's weight history, daily live-weight gain figures and price figures as text in a
 * grid of labels. The class overrides Clear and OnDataChanged from OutputPanel, and each override
 * runs the base version before touching its own labels. OnDataChanged reads the inherited
 * activeAnimal field: when it is null it empties all twelve value labels, and otherwise it formats
 * each figure. A weight and its date are left empty together when that date equals
 * Constants.BLANK_DATE. InitializeComponent creates the labels, most of which hold placeholder
 * text until one of these methods overwrites it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin;
using RalveLia.Data.Cattle.Access;
using ValraLin.Data;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Data.Cattle.Bases;
using ValraLin.Hardware;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
	public class optWeightDetails : OutputPanel
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Fill-docked panel whose client area holds every caption and value label.
		/// </summary>
		private Infragistics.Win.Misc.UltraPanel pnlContent;

		#region Constructors

		/// <summary>
		/// The labels are only created inside InitializeComponent, so they are null until it has
		/// run.
		/// </summary>
		public optWeightDetails()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

		#region Public Methods

		public override void Clear()
		{
			base.Clear();

			// Clear the label contents
			lblWeightLast.Text = string.Empty;
			// Only the value labels are blanked; the caption labels keep their fixed text.
			lblWeightLastDate.Text = string.Empty;
			lblWeightPrevious.Text = string.Empty;
			lblWeightPreviousDate.Text = string.Empty;
			lblWeightFirst.Text = string.Empty;
			lblWeightFirstDate.Text = string.Empty;
			lblWeightDlwg.Text = string.Empty;
			lblWeightDlwgRecent.Text = string.Empty;
			lblWeightWeaning.Text = string.Empty;
			lblWeightWeaningDate.Text = string.Empty;
			lblWeightHundredKg.Text = string.Empty;
			lblWeightEstSalePrice.Text = string.Empty;
		}

		#endregion

		#region Public Function

		public override void OnDataChanged()
		{
			base.OnDataChanged();

			// With no animal selected, every value label is emptied so figures from the previously
			// shown animal do not remain on screen.
			if (activeAnimal == null)
			{
				// Clear the label contents
				lblWeightLast.Text = string.Empty;
				lblWeightLastDate.Text = string.Empty;
				lblWeightPrevious.Text = string.Empty;
				lblWeightPreviousDate.Text = string.Empty;
				lblWeightFirst.Text = string.Empty;
				lblWeightFirstDate.Text = string.Empty;
				lblWeightDlwg.Text = string.Empty;
				lblWeightDlwgRecent.Text = string.Empty;
				lblWeightWeaning.Text = string.Empty;
				lblWeightWeaningDate.Text = string.Empty;
				lblWeightHundredKg.Text = string.Empty;
				lblWeightEstSalePrice.Text = string.Empty;
			}
			else
			{
				// Weight
				lblWeightLast.Text = activeAnimal.LastWeightDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.LastWeight.ToString("#,##0.00");
				// Each weight is gated by its date rather than by its own value, so a stored
				// weight with a blank date is hidden. Weights use grouping and two decimals, so
				// 1234.5 shows as "1,234.50" under a culture with comma grouping, and dates print
				// as day/month/two-digit year.
				lblWeightLastDate.Text = activeAnimal.LastWeightDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.LastWeightDate.ToString("dd/MM/yy");
				lblWeightPrevious.Text = activeAnimal.PreviousWeightDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.PreviousWeight.ToString("#,##0.00");
				lblWeightPreviousDate.Text = activeAnimal.PreviousWeightDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.PreviousWeightDate.ToString("dd/MM/yy");
				lblWeightFirst.Text = activeAnimal.FirstWeightDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.FirstWeight.ToString("#,##0.00");
				lblWeightFirstDate.Text = activeAnimal.FirstWeightDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.FirstWeightDate.ToString("dd/MM/yy");
				// The gain figures have no blank-date guard, so they are always shown, and zero
				// appears as "0.00".
				lblWeightDlwg.Text = activeAnimal.DailyLiveWeightGain.ToString("#,##0.00");
				lblWeightDlwgRecent.Text = activeAnimal.RecentDailyLiveWeightGain.ToString("#,##0.00");
				lblWeightWeaning.Text = activeAnimal.WeaningDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.WeaningWeight.ToString("#,##0.00");
				lblWeightWeaningDate.Text = activeAnimal.WeaningDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.WeaningDate.ToString("dd/MM/yy");
				// "c" takes the currency symbol and decimal places from the current culture; for
				// example, 250 becomes "$250.00" under en-US.
				lblWeightHundredKg.Text = activeAnimal.HundredKgPrice.ToString("c");
				lblWeightEstSalePrice.Text = activeAnimal.HundredKgEstimatedSalePrice.ToString("c");
			}
		}

		#endregion

		#region Protected Functions

		protected override void Dispose(bool disposing)
		{
			// When disposing is false, other managed objects must not be touched. The null check
			// covers the case where no container was ever created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base call runs in both cases, so the control and its child labels are still
			// released.
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
        /// <summary>
        /// The lblWeight labels receive values at run time, while the ultraLabel fields are
        /// captions whose text is set only in InitializeComponent.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblWeightFirstDate;
        private Infragistics.Win.Misc.UltraLabel lblWeightFirst;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel lblWeightPreviousDate;
        private Infragistics.Win.Misc.UltraLabel lblWeightPrevious;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel lblWeightLastDate;
        private Infragistics.Win.Misc.UltraLabel lblWeightLast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel lblWeightDlwg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel lblWeightDlwgRecent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraLabel lblWeightWeaningDate;
        private Infragistics.Win.Misc.UltraLabel lblWeightWeaning;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel lblWeightEstSalePrice;
        private Infragistics.Win.Misc.UltraLabel lblWeightHundredKg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;

        /// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.lblWeightFirstDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightFirst = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightPreviousDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightPrevious = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightLastDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightDlwg = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightDlwgRecent = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightWeaningDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightWeaning = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightEstSalePrice = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightHundredKg = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightEstSalePrice);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightHundredKg);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel32);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightWeaningDate);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightWeaning);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel34);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightFirstDate);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightFirst);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel35);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightPreviousDate);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightPrevious);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel28);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightLastDate);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightLast);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel24);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightDlwg);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel30);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightDlwgRecent);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel36);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(17, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(279, 183);
            this.pnlContent.StyleSetName = "DialogPanel";
            this.pnlContent.TabIndex = 0;
            // 
            // lblWeightFirstDate
            // 
            this.lblWeightFirstDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.TextHAlignAsString = "Center";
            this.lblWeightFirstDate.Appearance = appearance1;
            this.lblWeightFirstDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.lblWeightFirstDate.Location = new System.Drawing.Point(184, 56);
            this.lblWeightFirstDate.Name = "lblWeightFirstDate";
            this.lblWeightFirstDate.Size = new System.Drawing.Size(88, 23);
            this.lblWeightFirstDate.StyleSetName = "Custom";
            this.lblWeightFirstDate.TabIndex = 37;
            this.lblWeightFirstDate.Text = "88/88/8888";
            // 
            // lblWeightFirst
            // 
            appearance2.BorderColor = System.Drawing.Color.Silver;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.TextHAlignAsString = "Right";
            this.lblWeightFirst.Appearance = appearance2;
            this.lblWeightFirst.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.lblWeightFirst.Location = new System.Drawing.Point(119, 56);
            this.lblWeightFirst.Name = "lblWeightFirst";
            this.lblWeightFirst.Size = new System.Drawing.Size(64, 23);
            this.lblWeightFirst.StyleSetName = "Custom";
            this.lblWeightFirst.TabIndex = 35;
            this.lblWeightFirst.Text = "8,888.88";
            // 
            // ultraLabel35
            // 
            this.ultraLabel35.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel35.StyleSetName = "OptionalLabel";
            this.ultraLabel35.TabIndex = 36;
            this.ultraLabel35.Text = "First Weight:";
            // 
            // lblWeightPreviousDate
            // 
            this.lblWeightPreviousDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Center";
            this.lblWeightPreviousDate.Appearance = appearance3;
            this.lblWeightPreviousDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.lblWeightPreviousDate.Location = new System.Drawing.Point(184, 32);
            this.lblWeightPreviousDate.Name = "lblWeightPreviousDate";
            this.lblWeightPreviousDate.Size = new System.Drawing.Size(88, 23);
            this.lblWeightPreviousDate.StyleSetName = "Custom";
            this.lblWeightPreviousDate.TabIndex = 34;
            this.lblWeightPreviousDate.Text = "88/88/8888";
            // 
            // lblWeightPrevious
            // 
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Right";
            this.lblWeightPrevious.Appearance = appearance4;
            this.lblWeightPrevious.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.lblWeightPrevious.Location = new System.Drawing.Point(119, 32);
            this.lblWeightPrevious.Name = "lblWeightPrevious";
            this.lblWeightPrevious.Size = new System.Drawing.Size(64, 23);
            this.lblWeightPrevious.StyleSetName = "Custom";
            this.lblWeightPrevious.TabIndex = 32;
            this.lblWeightPrevious.Text = "8,888.88";
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel28.StyleSetName = "OptionalLabel";
            this.ultraLabel28.TabIndex = 33;
            this.ultraLabel28.Text = "Previous Weight:";
            // 
            // lblWeightLastDate
            // 
            this.lblWeightLastDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.ForeColor = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Center";
            this.lblWeightLastDate.Appearance = appearance5;
            this.lblWeightLastDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.lblWeightLastDate.Location = new System.Drawing.Point(184, 8);
            this.lblWeightLastDate.Name = "lblWeightLastDate";
            this.lblWeightLastDate.Size = new System.Drawing.Size(88, 23);
            this.lblWeightLastDate.StyleSetName = "Custom";
            this.lblWeightLastDate.TabIndex = 31;
            this.lblWeightLastDate.Text = "88/88/8888";
            // 
            // lblWeightLast
            // 
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.TextHAlignAsString = "Right";
            this.lblWeightLast.Appearance = appearance6;
            this.lblWeightLast.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.lblWeightLast.Location = new System.Drawing.Point(119, 8);
            this.lblWeightLast.Name = "lblWeightLast";
            this.lblWeightLast.Size = new System.Drawing.Size(64, 23);
            this.lblWeightLast.StyleSetName = "Custom";
            this.lblWeightLast.TabIndex = 28;
            this.lblWeightLast.Text = "8,888.88";
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel24.StyleSetName = "OptionalLabel";
            this.ultraLabel24.TabIndex = 30;
            this.ultraLabel24.Text = "Last Weight:";
            // 
            // lblWeightDlwg
            // 
            this.lblWeightDlwg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.TextHAlignAsString = "Right";
            this.lblWeightDlwg.Appearance = appearance7;
            this.lblWeightDlwg.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.lblWeightDlwg.Location = new System.Drawing.Point(119, 104);
            this.lblWeightDlwg.Name = "lblWeightDlwg";
            this.lblWeightDlwg.Size = new System.Drawing.Size(153, 23);
            this.lblWeightDlwg.StyleSetName = "Custom";
            this.lblWeightDlwg.TabIndex = 27;
            // 
            // ultraLabel30
            // 
            this.ultraLabel30.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel30.StyleSetName = "OptionalLabel";
            this.ultraLabel30.TabIndex = 29;
            this.ultraLabel30.Text = "DLWG:";
            // 
            // lblWeightDlwgRecent
            // 
            this.lblWeightDlwgRecent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Right";
            this.lblWeightDlwgRecent.Appearance = appearance8;
            this.lblWeightDlwgRecent.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.lblWeightDlwgRecent.Location = new System.Drawing.Point(119, 128);
            this.lblWeightDlwgRecent.Name = "lblWeightDlwgRecent";
            this.lblWeightDlwgRecent.Size = new System.Drawing.Size(153, 23);
            this.lblWeightDlwgRecent.StyleSetName = "Custom";
            this.lblWeightDlwgRecent.TabIndex = 26;
            // 
            // ultraLabel36
            // 
            this.ultraLabel36.Location = new System.Drawing.Point(0, 128);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel36.StyleSetName = "OptionalLabel";
            this.ultraLabel36.TabIndex = 23;
            this.ultraLabel36.Text = "Recent DLWG:";
            // 
            // lblWeightWeaningDate
            // 
            this.lblWeightWeaningDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.ForeColor = System.Drawing.Color.Black;
            appearance9.TextHAlignAsString = "Center";
            this.lblWeightWeaningDate.Appearance = appearance9;
            this.lblWeightWeaningDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.lblWeightWeaningDate.Location = new System.Drawing.Point(184, 80);
            this.lblWeightWeaningDate.Name = "lblWeightWeaningDate";
            this.lblWeightWeaningDate.Size = new System.Drawing.Size(88, 23);
            this.lblWeightWeaningDate.StyleSetName = "Custom";
            this.lblWeightWeaningDate.TabIndex = 42;
            this.lblWeightWeaningDate.Text = "88/88/8888";
            // 
            // lblWeightWeaning
            // 
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Right";
            this.lblWeightWeaning.Appearance = appearance10;
            this.lblWeightWeaning.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.lblWeightWeaning.Location = new System.Drawing.Point(119, 80);
            this.lblWeightWeaning.Name = "lblWeightWeaning";
            this.lblWeightWeaning.Size = new System.Drawing.Size(64, 23);
            this.lblWeightWeaning.StyleSetName = "Custom";
            this.lblWeightWeaning.TabIndex = 41;
            this.lblWeightWeaning.Text = "8,888.88";
            // 
            // ultraLabel34
            // 
            this.ultraLabel34.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel34.StyleSetName = "OptionalLabel";
            this.ultraLabel34.TabIndex = 40;
            this.ultraLabel34.Text = "Weaning Weight:";
            // 
            // lblWeightEstSalePrice
            // 
            this.lblWeightEstSalePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.ForeColor = System.Drawing.Color.Black;
            appearance11.TextHAlignAsString = "Right";
            this.lblWeightEstSalePrice.Appearance = appearance11;
            this.lblWeightEstSalePrice.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.lblWeightEstSalePrice.Location = new System.Drawing.Point(193, 152);
            this.lblWeightEstSalePrice.Name = "lblWeightEstSalePrice";
            this.lblWeightEstSalePrice.Size = new System.Drawing.Size(79, 23);
            this.lblWeightEstSalePrice.StyleSetName = "Custom";
            this.lblWeightEstSalePrice.TabIndex = 45;
            this.lblWeightEstSalePrice.Text = "88/88/8888";
            // 
            // lblWeightHundredKg
            // 
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.ForeColor = System.Drawing.Color.Black;
            appearance12.TextHAlignAsString = "Right";
            this.lblWeightHundredKg.Appearance = appearance12;
            this.lblWeightHundredKg.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RoundedRaised;
            this.lblWeightHundredKg.Location = new System.Drawing.Point(119, 152);
            this.lblWeightHundredKg.Name = "lblWeightHundredKg";
            this.lblWeightHundredKg.Size = new System.Drawing.Size(73, 23);
            this.lblWeightHundredKg.StyleSetName = "Custom";
            this.lblWeightHundredKg.TabIndex = 44;
            this.lblWeightHundredKg.Text = "8,888.88";
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.Location = new System.Drawing.Point(-8, 152);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel32.StyleSetName = "OptionalLabel";
            this.ultraLabel32.TabIndex = 43;
            this.ultraLabel32.Text = "100kg && Est Sale:";
            // 
            // optWeightDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.Name = "optWeightDetails";
            this.Size = new System.Drawing.Size(296, 184);
            this.Title = "Weight Details";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
