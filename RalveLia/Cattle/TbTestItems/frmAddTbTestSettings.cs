/*
 * A settings dialog for the cattle "Add TB Test" defaults: test method, location, medicine name,
 * vet, and whether the notes wizard page is shown. The constructor loads these from
 * Settings.Cattle into the controls and keeps the opening values in get-only Original properties.
 * The Save override copies the controls back and saves them. The medicine is chosen through a find
 * dialog or blanked with the clear button, and KeyUp on the input controls goes to
 * NavigateControl.
 */
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Veterinary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.TbTestItems
{
	/// <summary>
	/// The dialog to edit the add TB test settings
	/// </summary>
	public class frmAddTbTestSettings : EditForm
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="frmAddTbTestSettings" /> class
		/// </summary>
		public frmAddTbTestSettings()
		{
			// This must run first because it creates every control the later lines use; calling
			// Populate or LoadImages before it would find those fields null.
			InitializeComponent();
			SetHeader("Add TB Test");

			// Populate the list before Value is assigned below, so the stored method has an item
			// to select.
			ddTestMethod.Populate(TbTestMethod.ValuePairs(false));
			btnClearMedicine.LoadImages(ValraLin.Images.Size20x20.Normal.Clear, ValraLin.Images.Size20x20.Hot.Clear);

			// Each chained assignment gives the Original property the settings value itself, not
			// what the control reads back, so these record the settings as they were when the
			// dialog opened.
			OriginalTestMethod = ddTestMethod.Value = Settings.Cattle.TbTestMethod;
			OriginalLocation = ddLocation.LocationId = Settings.Cattle.TbTestLocation;
			OriginalMedicine = lblMedicineName.Text = Settings.Cattle.TbTestMedicine;
			OriginalVet = ddVet.ContactId = Settings.Cattle.TbTestVet;
			OriginalPageNotes = chkNotes.Checked = Settings.Cattle.WizardPage.TbTestNotes;

			// The dialog opens with focus on the test method list, which is TabIndex 1 in the top
			// panel.
			ActiveControl = ddTestMethod;
		}

		/// <summary>
		/// Each Original property is set once in the constructor and cannot change afterwards.
		/// </summary>
		public int OriginalTestMethod { get; }

		public int OriginalLocation { get; }

		public string OriginalMedicine { get; }

		public int OriginalVet { get; }

		public bool OriginalPageNotes { get; }

		/// <summary>
		/// Saves changes to the settings
		/// </summary>
		protected override void Save()
		{
			Status = "Saving Settings";
			Settings.Cattle.TbTestMethod = ddTestMethod.Value;
			Settings.Cattle.TbTestLocation = ddLocation.LocationId;
			Settings.Cattle.TbTestMedicine = lblMedicineName.Text;
			Settings.Cattle.TbTestVet = ddVet.ContactId;
			Settings.Cattle.WizardPage.TbTestNotes = chkNotes.Checked;
			// All five values are assigned first, then saved together in one call.
			Settings.Cattle.Save();
		}

		/// <summary>
		/// Also handles clicks on the medicine name label.
		/// </summary>
		private void picFindMedicine_Click(object sender, EventArgs e)
		{
			// The search dialog receives the favourite medicines and the current warning flag, and
			// the using block disposes it once its results are read.
			using (frmFindMedicine frmFindMedicine = new frmFindMedicine(Settings.Medical.FavouriteMedicines, Settings.Medical.VmdFindWarning))
			{
				if (frmFindMedicine.ShowDialog() == DialogResult.OK)
				{
					// Only the medicine's name is kept, as text; a cancelled search leaves the
					// current name unchanged.
					lblMedicineName.Text = frmFindMedicine.Selected.Name;
				}
				// The warning choice is written back and saved even when the search is cancelled,
				// and even if this dialog is later cancelled.
				Settings.Medical.VmdFindWarning = frmFindMedicine.ShowWarning;
				Settings.Medical.Save();
			}
		}

		private void btnClearMedicine_Click(object sender, EventArgs e)
		{
			// Save stores this blank name in place of the previous medicine.
			lblMedicineName.Text = string.Empty;
		}

		/// <summary>
		/// This is the shared KeyUp handler for ddTestMethod, ddLocation, ddVet and chkNotes, and
		/// it passes each key event to the inherited NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The three children of pnlSummary all dock to the top, so ultraPanel3 (136),
		/// dialogSectionHeader1 (24) and ultraPanel1 (40) stack at y = 0, 136 and 160. Both
		/// lblMedicineName and picFindMedicine send Click to picFindMedicine_Click.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find medicine", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			chkNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
			lblTestMethod = new Infragistics.Win.Misc.UltraLabel();
			ddTestMethod = new ValraLin.Controls.DropDowns.IntDropDown();
			btnClearMedicine = new ImageButton();
			picFindMedicine = new FindButton();
			ddVet = new PersonDropDown();
			lblMedicineName = new Infragistics.Win.Misc.UltraLabel();
			lblVet = new Infragistics.Win.Misc.UltraLabel();
			lblProductName = new Infragistics.Win.Misc.UltraLabel();
			dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
			pnlButtons.ClientArea.SuspendLayout();
			pnlButtons.SuspendLayout();
			pnlSummary.ClientArea.SuspendLayout();
			pnlSummary.SuspendLayout();
			ultraPanel1.ClientArea.SuspendLayout();
			ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chkNotes).BeginInit();
			ultraPanel3.ClientArea.SuspendLayout();
			ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ddTestMethod).BeginInit();
			SuspendLayout();
			pnlButtons.Location = new Point(0, 343);
			pnlButtons.Size = new Size(392, 48);
			pnlButtons.StyleSetName = "Configuration";
			pnlSummary.ClientArea.Controls.Add(ultraPanel1);
			pnlSummary.ClientArea.Controls.Add(dialogSectionHeader1);
			pnlSummary.ClientArea.Controls.Add(ultraPanel3);
			pnlSummary.Location = new Point(0, 48);
			pnlSummary.Name = "pnlSummary";
			pnlSummary.Size = new Size(392, 296);
			pnlSummary.StyleSetName = "DialogPanel";
			pnlSummary.TabIndex = 677;
			pnlSummary.Tag = "1";
			ultraPanel1.ClientArea.Controls.Add(chkNotes);
			ultraPanel1.ClientArea.Controls.Add(ultraLabel3);
			ultraPanel1.Dock = DockStyle.Top;
			ultraPanel1.Location = new Point(0, 160);
			ultraPanel1.Name = "ultraPanel1";
			ultraPanel1.Size = new Size(392, 40);
			ultraPanel1.TabIndex = 2;
			chkNotes.Location = new Point(128, 8);
			chkNotes.Name = "chkNotes";
			chkNotes.Size = new Size(16, 23);
			chkNotes.TabIndex = 1;
			chkNotes.KeyUp += OnNavigateControl;
			ultraLabel3.Location = new Point(16, 8);
			ultraLabel3.Name = "ultraLabel3";
			ultraLabel3.Size = new Size(104, 23);
			ultraLabel3.StyleSetName = "OptionalLabel";
			ultraLabel3.TabIndex = 596;
			ultraLabel3.Text = "Notes Page:";
			dialogSectionHeader1.Dock = DockStyle.Top;
			dialogSectionHeader1.Location = new Point(0, 136);
			dialogSectionHeader1.Name = "dialogSectionHeader1";
			dialogSectionHeader1.Size = new Size(392, 24);
			dialogSectionHeader1.TabIndex = 633;
			dialogSectionHeader1.Title = "Wizard pages";
			ultraPanel3.ClientArea.Controls.Add(lblLocation);
			ultraPanel3.ClientArea.Controls.Add(ddLocation);
			ultraPanel3.ClientArea.Controls.Add(lblTestMethod);
			ultraPanel3.ClientArea.Controls.Add(ddTestMethod);
			ultraPanel3.ClientArea.Controls.Add(btnClearMedicine);
			ultraPanel3.ClientArea.Controls.Add(picFindMedicine);
			ultraPanel3.ClientArea.Controls.Add(ddVet);
			ultraPanel3.ClientArea.Controls.Add(lblMedicineName);
			ultraPanel3.ClientArea.Controls.Add(lblVet);
			ultraPanel3.ClientArea.Controls.Add(lblProductName);
			ultraPanel3.ClientArea.Controls.Add(dialogSectionHeader4);
			ultraPanel3.Dock = DockStyle.Top;
			ultraPanel3.Location = new Point(0, 0);
			ultraPanel3.Name = "ultraPanel3";
			ultraPanel3.Size = new Size(392, 136);
			ultraPanel3.TabIndex = 1;
			ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Cattle;
			ddLocation.Location = new Point(128, 56);
			ddLocation.Name = "ddLocation";
			ddLocation.Size = new Size(232, 23);
			ddLocation.TabIndex = 2;
			ddLocation.KeyUp += OnNavigateControl;
			lblTestMethod.Location = new Point(0, 32);
			lblTestMethod.Name = "lblTestMethod";
			lblTestMethod.Size = new Size(120, 23);
			lblTestMethod.StyleSetName = "OptionalLabel";
			lblTestMethod.TabIndex = 661;
			lblTestMethod.Text = "Test Method:";
			ddTestMethod.AutoSize = false;
			ddTestMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			ddTestMethod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			ddTestMethod.Location = new Point(128, 32);
			ddTestMethod.Name = "ddTestMethod";
			ddTestMethod.Size = new Size(200, 23);
			ddTestMethod.TabIndex = 1;
			ddTestMethod.KeyUp += OnNavigateControl;
			btnClearMedicine.Location = new Point(360, 80);
			btnClearMedicine.Name = "btnClearMedicine";
			btnClearMedicine.Size = new Size(23, 23);
			btnClearMedicine.TabIndex = 659;
			btnClearMedicine.Click += btnClearMedicine_Click;
			picFindMedicine.Location = new Point(336, 80);
			picFindMedicine.Name = "picFindMedicine";
			picFindMedicine.Size = new Size(23, 23);
			picFindMedicine.TabIndex = 659;
			ultraToolTipInfo.ToolTipText = "Find medicine";
			ToolTipController.SetUltraToolTip(picFindMedicine, ultraToolTipInfo);
			picFindMedicine.Click += picFindMedicine_Click;
			ddVet.Location = new Point(128, 104);
			ddVet.Name = "ddVet";
			ddVet.PersonFilter = PersonDropDown.PersonFilterEnum.Vets;
			ddVet.Size = new Size(232, 23);
			ddVet.TabIndex = 4;
			ddVet.KeyUp += OnNavigateControl;
			appearance.BackColor = Color.White;
			appearance.BorderColor = Color.Silver;
			appearance.ForeColor = Color.DimGray;
			appearance.TextVAlignAsString = "Middle";
			lblMedicineName.Appearance = appearance;
			lblMedicineName.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			lblMedicineName.Cursor = Cursors.Hand;
			lblMedicineName.Location = new Point(128, 80);
			lblMedicineName.Name = "lblMedicineName";
			lblMedicineName.Size = new Size(200, 23);
			lblMedicineName.TabIndex = 3;
			lblMedicineName.UseAppStyling = false;
			lblMedicineName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			lblMedicineName.WrapText = false;
			lblMedicineName.Click += picFindMedicine_Click;
			lblVet.Location = new Point(0, 104);
			lblVet.Name = "lblVet";
			lblVet.Size = new Size(120, 23);
			lblVet.StyleSetName = "OptionalLabel";
			lblVet.TabIndex = 656;
			lblVet.Text = "Performed By:";
			lblProductName.Location = new Point(0, 80);
			lblProductName.Name = "lblProductName";
			lblProductName.Size = new Size(120, 23);
			lblProductName.StyleSetName = "OptionalLabel";
			lblProductName.TabIndex = 657;
			lblProductName.Text = "Medicine Name:";
			dialogSectionHeader4.Dock = DockStyle.Top;
			dialogSectionHeader4.Location = new Point(0, 0);
			dialogSectionHeader4.Name = "dialogSectionHeader4";
			dialogSectionHeader4.Size = new Size(392, 24);
			dialogSectionHeader4.TabIndex = 649;
			dialogSectionHeader4.Title = "TB Test Settings";
			lblLocation.Location = new Point(8, 56);
			lblLocation.LocationDropDown = ddLocation;
			lblLocation.Name = "lblLocation";
			lblLocation.Size = new Size(112, 23);
			lblLocation.StyleSetName = "OptionalLabel";
			lblLocation.TabIndex = 671;
			lblLocation.Text = "Location:";
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(392, 391);
			Controls.Add(pnlSummary);
			Name = "frmAddTbTestSettings";
			Text = "Settings";
			Theme = Theme.Green;
			Controls.SetChildIndex(pnlButtons, 0);
			Controls.SetChildIndex(pnlSummary, 0);
			pnlButtons.ClientArea.ResumeLayout(false);
			pnlButtons.ResumeLayout(false);
			pnlSummary.ClientArea.ResumeLayout(false);
			pnlSummary.ResumeLayout(false);
			ultraPanel1.ClientArea.ResumeLayout(false);
			ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chkNotes).EndInit();
			ultraPanel3.ClientArea.ResumeLayout(false);
			ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ddTestMethod).EndInit();
			ResumeLayout(false);
		}

		#endregion

		private IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddVet;
		/// <summary>
		/// This label's Text is the stored medicine name. Being a label, it cannot be typed into,
		/// so it changes only through the find dialog or the clear button.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel lblMedicineName;
		private Infragistics.Win.Misc.UltraLabel lblVet;
		private Infragistics.Win.Misc.UltraLabel lblProductName;
		private ValraLin.Controls.Buttons.FindButton picFindMedicine;
		private ValraLin.Controls.Buttons.ImageButton btnClearMedicine;
		private Infragistics.Win.Misc.UltraLabel lblTestMethod;
		/// <summary>
		/// This list's integer Value is the test method id read from and written to
		/// Settings.Cattle.TbTestMethod.
		/// </summary>
		private ValraLin.Controls.DropDowns.IntDropDown ddTestMethod;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNotes;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
		private RalveLia.Contacts.LocationItems.LocationPrompt lblLocation;
	}
}
