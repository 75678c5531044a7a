/*
 * Dialog that applies one chosen TB test result to every test in a list it is given. The
 * constructor fills the drop-down from the TbTestResult value pairs and gives it focus. Save then
 * copies the selected value into each test in the list.
 */
using RalveLia.Data.Cattle.Enums;
using ValraLin;
using ValraLin.Forms;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Cattle.TbTestItems
{
	/// <summary>
	/// The dialog to populate a set of TB Tests with the same result value.
	/// </summary>
	public class frmPopulateTbResult : ValraLin.Forms.EditForm
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="frmPopulateTbResult" /> class
		/// </summary>
		/// <param name="tests">List of selected tests to populate.</param>
		public frmPopulateTbResult(BindingList<TbResultExtension> tests)
		{
			InitializeComponent();
			// Keeps the caller's list rather than a copy, so the results Save writes show up on
			// the caller's own test objects.
			this.tests = tests;
			SetHeader("Populate TB Test");
			ddTestResult.Populate(TbTestResult.ValuePairs());
			ActiveControl = ddTestResult;
		}

		/// <summary>
		/// Update the test results.
		/// </summary>
		protected override void Save()
		{
			Status = "Updating";
			// If nothing is selected, every test keeps its existing result instead of being
			// cleared.
			if (!ddTestResult.Empty)
			{
				foreach (TbResultExtension tbResultExtension in tests)
				{
					tbResultExtension.TestResult = ddTestResult.Value;
				}
			}
		}

		/// <summary>
		/// Runs on KeyUp in the result drop-down and hands the key to NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
			hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			ddTestResult = new ValraLin.Controls.DropDowns.IntDropDown();
			pnlButtons.ClientArea.SuspendLayout();
			pnlButtons.SuspendLayout();
			ultraPanel1.ClientArea.SuspendLayout();
			ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ddTestResult).BeginInit();
			SuspendLayout();
			pnlButtons.Location = new System.Drawing.Point(0, 279);
			pnlButtons.Size = new System.Drawing.Size(368, 48);
			pnlButtons.StyleSetName = "PrintScreen";
			ultraPanel1.ClientArea.Controls.Add(ddTestResult);
			ultraPanel1.ClientArea.Controls.Add(ultraLabel32);
			ultraPanel1.ClientArea.Controls.Add(hdrPedigree);
			ultraPanel1.Location = new System.Drawing.Point(0, 48);
			ultraPanel1.Name = "ultraPanel1";
			ultraPanel1.Size = new System.Drawing.Size(368, 232);
			ultraPanel1.StyleSetName = "DialogPanel";
			ultraPanel1.TabIndex = 1;
			ultraLabel32.Location = new System.Drawing.Point(8, 32);
			ultraLabel32.Name = "ultraLabel32";
			ultraLabel32.Size = new System.Drawing.Size(112, 23);
			ultraLabel32.StyleSetName = "OptionalLabel";
			ultraLabel32.TabIndex = 662;
			ultraLabel32.Text = "Test Result:";
			hdrPedigree.Dock = DockStyle.Top;
			hdrPedigree.Location = new System.Drawing.Point(0, 0);
			hdrPedigree.Name = "hdrPedigree";
			hdrPedigree.Size = new System.Drawing.Size(368, 24);
			hdrPedigree.TabIndex = 655;
			hdrPedigree.Title = "Fill values";
			ddTestResult.AutoSize = false;
			ddTestResult.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			ddTestResult.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			ddTestResult.Location = new System.Drawing.Point(128, 32);
			ddTestResult.Name = "ddTestResult";
			ddTestResult.Size = new System.Drawing.Size(200, 23);
			ddTestResult.TabIndex = 685;
			ddTestResult.KeyUp += OnNavigateControl;
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new System.Drawing.Size(368, 327);
			Controls.Add(ultraPanel1);
			Motif = MotifType.Green;
			Name = "frmPopulateTbResult";
			SaveText = "OK";
			Text = "Populate TB Tests";
			Theme = ValraLin.Data.Enums.Theme.Purple;
			Controls.SetChildIndex(pnlButtons, 0);
			Controls.SetChildIndex(ultraPanel1, 0);
			pnlButtons.ClientArea.ResumeLayout(false);
			pnlButtons.ResumeLayout(false);
			ultraPanel1.ClientArea.ResumeLayout(false);
			ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ddTestResult).EndInit();
			ResumeLayout(false);
		}

		#endregion

		private readonly BindingList<TbResultExtension> tests;
		private IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private Infragistics.Win.Misc.UltraLabel ultraLabel32;
		private ValraLin.Controls.DropDowns.IntDropDown ddTestResult;
	}
}
