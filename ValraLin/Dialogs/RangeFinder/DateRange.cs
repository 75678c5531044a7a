/*
 * Prompts for a From and a To date, starting either blank or with given dates, under an optional
 * header title. Each editor is checked for emptiness when it loses focus. Validation repeats both
 * checks on save, so the dialog cannot be accepted while either date is missing. Pressing Enter
 * moves from the From editor to the To editor, and Enter in To starts saving. After the dialog
 * closes, callers read the chosen values through From and To.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Dialogs.RangeFinder
{
	public class DateRange : EditForm
	{
		private IContainer components;
		private UltraLabel lblFrom;
		private UltraLabel lblTo;
		private DateEditor dtpFrom;
		private DateEditor dtpTo;
		private UltraPanel ultraPanel1;
		private DialogSectionHeader dialogSectionHeader1;

		public DateRange()
			: this(string.Empty)
		{
		}

		public DateRange(string title)
		{
			InitializeComponent();
			SetHeader(title);
			// Starting blank means From_Validating reports a missing date until the user picks
			// one.
			dtpFrom.Clear();
			dtpTo.Clear();
			ActiveControl = dtpFrom;
		}

		public DateRange(DateTime from, DateTime to)
			: this(string.Empty, from, to)
		{
		}

		public DateRange(string title, DateTime from, DateTime to)
		{
			InitializeComponent();
			SetHeader(title);
			dtpFrom.Value = from;
			dtpTo.Value = to;
			ActiveControl = dtpFrom;
		}

		public DateTime From
		{
			get { return dtpFrom.Value; }
		}

		public DateTime To
		{
			get { return dtpTo.Value; }
		}

		protected override bool Validation()
		{
			// Old errors are cleared first, then both checks run, so both missing dates are
			// reported together.
			ClearAllErrors();

			From_Validating();
			To_Validating();

			return CheckAllValidation();
		}

		private void dtpFrom_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				dtpTo.Focus();
			}
		}

		private void dtpTo_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter in the last field submits directly instead of requiring a click on the OK
				// button.
				RunSaveWorker();
			}
		}

		private void dtpFrom_Validating(object sender, CancelEventArgs e)
		{
			From_Validating();
		}

		private void dtpTo_Validating(object sender, CancelEventArgs e)
		{
			To_Validating();
		}

		private void From_Validating()
		{
			// Clearing before re-adding keeps at most one missing-date error on this editor across
			// repeated focus changes.
			ClearError(-1, dtpFrom);
			if (dtpFrom.Empty)
			{
				AddError(-1, ValidationMessage.MissingEnter("From date"), dtpFrom, lblFrom);
			}
		}

		private void To_Validating()
		{
			ClearError(-1, dtpTo);
			if (dtpTo.Empty)
			{
				AddError(-1, ValidationMessage.MissingEnter("To date"), dtpTo, lblTo);
			}
		}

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
			DateButton fromDateButton = new DateButton();
			DateButton toDateButton = new DateButton();
			lblFrom = new UltraLabel();
			lblTo = new UltraLabel();
			dtpFrom = new DateEditor();
			dtpTo = new DateEditor();
			ultraPanel1 = new UltraPanel();
			dialogSectionHeader1 = new DialogSectionHeader();
			pnlButtons.SuspendLayout();
			((ISupportInitialize)dtpFrom).BeginInit();
			((ISupportInitialize)dtpTo).BeginInit();
			ultraPanel1.ClientArea.SuspendLayout();
			ultraPanel1.SuspendLayout();
			SuspendLayout();
			// 
			// pnlButtons
			// 
			pnlButtons.Location = new Point(0, 295);
			pnlButtons.Size = new Size(368, 48);
			pnlButtons.StyleSetName = "PrintScreen";
			// 
			// lblFrom
			// 
			lblFrom.Location = new Point(16, 32);
			lblFrom.Name = "lblFrom";
			lblFrom.Size = new Size(104, 23);
			lblFrom.StyleSetName = "OptionalLabel";
			lblFrom.TabIndex = 26;
			lblFrom.Text = "Date From:";
			// 
			// lblTo
			// 
			lblTo.Location = new Point(16, 56);
			lblTo.Name = "lblTo";
			lblTo.Size = new Size(104, 23);
			lblTo.StyleSetName = "OptionalLabel";
			lblTo.TabIndex = 27;
			lblTo.Text = "Date To:";
			// 
			// dtpFrom
			// 
			dtpFrom.AutoSize = false;
			dtpFrom.DateButtons.Add(fromDateButton);
			dtpFrom.Location = new Point(128, 32);
			dtpFrom.Name = "dtpFrom";
			dtpFrom.NonAutoSizeHeight = 21;
			dtpFrom.Size = new Size(200, 23);
			dtpFrom.TabIndex = 1;
			dtpFrom.KeyUp += new KeyEventHandler(dtpFrom_KeyUp);
			dtpFrom.Validating += new CancelEventHandler(dtpFrom_Validating);
			// 
			// dtpTo
			// 
			dtpTo.AutoSize = false;
			dtpTo.DateButtons.Add(toDateButton);
			dtpTo.Location = new Point(128, 56);
			dtpTo.Name = "dtpTo";
			dtpTo.NonAutoSizeHeight = 21;
			dtpTo.Size = new Size(200, 23);
			dtpTo.TabIndex = 2;
			dtpTo.KeyUp += new KeyEventHandler(dtpTo_KeyUp);
			dtpTo.Validating += new CancelEventHandler(dtpTo_Validating);
			// 
			// ultraPanel1
			// 
			ultraPanel1.ClientArea.Controls.Add(dialogSectionHeader1);
			ultraPanel1.ClientArea.Controls.Add(lblFrom);
			ultraPanel1.ClientArea.Controls.Add(dtpTo);
			ultraPanel1.ClientArea.Controls.Add(lblTo);
			ultraPanel1.ClientArea.Controls.Add(dtpFrom);
			ultraPanel1.Location = new Point(0, 48);
			ultraPanel1.Name = "ultraPanel1";
			ultraPanel1.Size = new Size(368, 248);
			ultraPanel1.StyleSetName = "DialogPanel";
			ultraPanel1.TabIndex = 1;
			// 
			// dialogSectionHeader1
			// 
			dialogSectionHeader1.Dock = DockStyle.Top;
			dialogSectionHeader1.Location = new Point(0, 0);
			dialogSectionHeader1.Name = "dialogSectionHeader1";
			dialogSectionHeader1.Size = new Size(368, 24);
			dialogSectionHeader1.TabIndex = 28;
			dialogSectionHeader1.Title = "Dates";
			// 
			// DateRange
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.White;
			ClientSize = new Size(368, 343);
			Controls.Add(ultraPanel1);
			Motif = BaseDialog.MotifType.None;
			Name = "DateRange";
			SaveText = "OK";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Date Range";
			Theme = Data.Enums.Theme.Light;
			Controls.SetChildIndex(pnlButtons, 0);
			Controls.SetChildIndex(ultraPanel1, 0);
			pnlButtons.ResumeLayout(false);
			((ISupportInitialize)dtpFrom).EndInit();
			((ISupportInitialize)dtpTo).EndInit();
			ultraPanel1.ClientArea.ResumeLayout(false);
			ultraPanel1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
