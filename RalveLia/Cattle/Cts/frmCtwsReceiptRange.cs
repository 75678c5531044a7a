using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.WebServices.Cts;

namespace RalveLia.Cattle.Cts
{
	/// <summary>
	/// Collects a date range and an "Include Active" choice, and on OK loads the matching CTS
	/// applications into Applications, as frmSmReceiptRange does for ScotMoves.
	/// </summary>
	public class frmCtwsReceiptRange : ValraLin.Forms.EditForm
	{
		private readonly ValraLin.Controls.Editors.DateEditor dtpFrom = new ValraLin.Controls.Editors.DateEditor { AutoSize = false, Location = new Point(128, 32), Size = new Size(200, 23), TabIndex = 1 };
		private readonly ValraLin.Controls.Editors.DateEditor dtpTo = new ValraLin.Controls.Editors.DateEditor { AutoSize = false, Location = new Point(128, 56), Size = new Size(200, 23), TabIndex = 2 };
		private readonly Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor { Location = new Point(128, 120), Size = new Size(16, 23), TabIndex = 3 };

		public frmCtwsReceiptRange(DateTime from, DateTime to)
		{
			var panel = new Infragistics.Win.Misc.UltraPanel { Location = new Point(0, 48), Size = new Size(368, 248), StyleSetName = "DialogPanel" };
			panel.ClientArea.Controls.Add(new ValraLin.Controls.DialogSectionHeader { Location = new Point(0, 0), Size = new Size(368, 24), Title = "Date Range" });
			panel.ClientArea.Controls.Add(new Infragistics.Win.Misc.UltraLabel { Location = new Point(16, 32), Size = new Size(104, 23), StyleSetName = "OptionalLabel", Text = "Date From:" });
			panel.ClientArea.Controls.Add(dtpFrom);
			panel.ClientArea.Controls.Add(new Infragistics.Win.Misc.UltraLabel { Location = new Point(16, 56), Size = new Size(104, 23), StyleSetName = "OptionalLabel", Text = "Date To:" });
			panel.ClientArea.Controls.Add(dtpTo);
			panel.ClientArea.Controls.Add(new ValraLin.Controls.DialogSectionHeader { Location = new Point(0, 88), Size = new Size(368, 24), Title = "Criteria" });
			panel.ClientArea.Controls.Add(new Infragistics.Win.Misc.UltraLabel { Location = new Point(8, 120), Size = new Size(112, 23), StyleSetName = "OptionalLabel", Text = "Include Active:" });
			panel.ClientArea.Controls.Add(chkIncludeActive);
			foreach (Control control in new Control[] { dtpFrom, dtpTo, chkIncludeActive })
				control.KeyUp += (sender, e) => NavigateControl(sender, e);

			ClientSize = new Size(368, 343);
			Controls.Add(panel);
			Controls.SetChildIndex(panel, 0);
			Motif = MotifType.Simple;
			SaveText = "OK";
			Text = "CTS Receipts";

			SetHeader("Range");
			dtpFrom.Value = from;
			dtpTo.Value = to;
			ActiveControl = dtpFrom;
		}

		/// <summary>Null until Save runs; each Save replaces it with a new list.</summary>
		public List<CtsApplication> Applications { get; private set; }
		public DateTime DateFrom { get { return dtpFrom.Value; } }
		public DateTime DateTo { get { return dtpTo.Value; } }

		protected override void Save()
		{
			base.Save();
			Applications = new List<CtsApplication>();
			Applications.AddRange(CtsApplicationFactory.LoadReceiptableBetween(dtpFrom.Value, dtpTo.Value));
			if (chkIncludeActive.Checked)
				Applications.AddRange(CtsApplicationFactory.LoadActive());
		}
	}
}
