/*
 * Lets the user pick a report year, two report formats and which booklet sections to include, then
 * writes those choices into the shared NVZ report settings. The constructor fills the dropdowns
 * and loads the stored settings into the controls. Validation requires both format dropdowns to
 * have a value. Save copies the controls back into the settings and persists them, and the base
 * EditForm's button is labelled "Preview".
 */
using Infragistics.Win;
using ValraLin;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Nvz.Reports.Booklet
{
	public class frmBooklet : ValraLin.Forms.EditForm
	{
		#region Constructors
		/// <summary>
		/// The year comes from the caller rather than from the stored settings, while the formats
		/// and checkboxes are loaded from settings and replace the designer defaults.
		/// </summary>
		public frmBooklet(int year) {
			InitializeComponent();

			SetHeader("NVZ Booklet");

			// Each dropdown is populated before its stored value is assigned further down, so the
			// assigned value already has an item to select.
			ddFieldRecordsFormat.Populate(Data.Nvz.Enums.Reports.FieldRecordsFormat.ValuePairs());
			ddNMaxFormat.Populate(Data.Nvz.Enums.Reports.NitrogenMaxLimitFormat.ValuePairs());

			numYear.Value = year;

			ddFieldRecordsFormat.Value = Data.Settings.NvzReports.FieldRecords.Format;
			chkNewPage.Checked = Data.Settings.NvzReports.FieldRecords.NewPage;

			ddNMaxFormat.Value = Data.Settings.NvzReports.NitrogenMaxLimit.Format;

			chkIncludeCrops.Checked = Data.Settings.NvzReports.Booklet.IncludeCrops;
			chkIncludeFarmLimit.Checked = Data.Settings.NvzReports.Booklet.IncludeFarmLimit;
			chkIncludeSlurryStorage.Checked = Data.Settings.NvzReports.Booklet.IncludeSlurryStorage;
			chkIncludePoultryStorage.Checked = Data.Settings.NvzReports.Booklet.IncludePoultryStorage;
			chkIncludeNitrogenMaxLimit.Checked = Data.Settings.NvzReports.Booklet.IncludeNitrogenMaxLimits;

			ActiveControl = numYear;
		}
		#endregion

		#region Form Events
		protected override void Save() {
			Status = "Saving Settings";

			// The one year from numYear is written to the Booklet, FieldRecords and
			// NitrogenMaxLimit groups, so all three report settings stay on the same year.
			Data.Settings.NvzReports.Booklet.Year = numYear.AsInteger;

			Data.Settings.NvzReports.FieldRecords.Year = numYear.AsInteger;
			// SelectedFields is always set to false here, whatever value it held before.
			Data.Settings.NvzReports.FieldRecords.SelectedFields = false;
			Data.Settings.NvzReports.FieldRecords.Format = ddFieldRecordsFormat.Value;
			Data.Settings.NvzReports.FieldRecords.NewPage = chkNewPage.Checked;

			Data.Settings.NvzReports.NitrogenMaxLimit.Year = numYear.AsInteger;
			Data.Settings.NvzReports.NitrogenMaxLimit.Format = ddNMaxFormat.Value;

			Data.Settings.NvzReports.Booklet.IncludeCrops = chkIncludeCrops.Checked;
			Data.Settings.NvzReports.Booklet.IncludeFarmLimit = chkIncludeFarmLimit.Checked;
			Data.Settings.NvzReports.Booklet.IncludeSlurryStorage = chkIncludeSlurryStorage.Checked;
			Data.Settings.NvzReports.Booklet.IncludePoultryStorage = chkIncludePoultryStorage.Checked;
			Data.Settings.NvzReports.Booklet.IncludeNitrogenMaxLimits = chkIncludeNitrogenMaxLimit.Checked;

			// Persisting happens once, after every setting has been assigned.
			Data.Settings.NvzReports.Save();
		}

		protected override bool Validation() {
			// All errors are cleared first, so only the two format checks below decide what
			// CheckAllValidation reports.
			ClearAllErrors();

			FieldRecordsFormat_Validation();
			NMaxFormat_Validation();

			return CheckAllValidation();
		}

		#region Validating
		private void ddFieldRecordsFormat_Validating(object sender, CancelEventArgs e) {
			FieldRecordsFormat_Validation();
		}

		private void ddNMaxFormat_Validating(object sender, CancelEventArgs e) {
			NMaxFormat_Validation();
		}

		/// <summary>
		/// This check also runs from the dropdown's Validating event. It clears its own error
		/// before adding one, so repeated focus changes never stack messages.
		/// </summary>
		private void FieldRecordsFormat_Validation() {
			ClearError(-1, ddFieldRecordsFormat);

			if (ddFieldRecordsFormat.Empty) AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Field records format"), ddFieldRecordsFormat, lblFieldRecordsFormat);
		}

		private void NMaxFormat_Validation() {
			ClearError(-1, ddNMaxFormat);

			if (ddNMaxFormat.Empty) AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("N Max Limit format"), ddNMaxFormat, lblNMaxFormat);
		}
		#endregion
		#endregion

		#region Input Events
		/// <summary>
		/// Every input control's KeyUp is wired here, and the key handling is passed to the base
		/// form's NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e) {
			NavigateControl(sender, e);
		}
		#endregion

		#region Controls
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer defaults set here, such as every checkbox checked and both dropdowns at 0,
		/// are overwritten by the constructor's loaded settings. The left panel docks left at 352
		/// pixels, a 1-pixel divider follows, and the right panel fills the rest.
		/// </summary>
		private void InitializeComponent() {
			var appearance1 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.numYear = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.chkNewPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.ddFieldRecordsFormat = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblFieldRecordsFormat = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.ddNMaxFormat = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblNMaxFormat = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.chkIncludePoultryStorage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.chkIncludeNitrogenMaxLimit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.chkIncludeSlurryStorage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.chkIncludeFarmLimit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.chkIncludeCrops = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
			this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
			this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNewPage)).BeginInit();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddFieldRecordsFormat)).BeginInit();
			this.pnlLeft.ClientArea.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddNMaxFormat)).BeginInit();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludePoultryStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeNitrogenMaxLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeSlurryStorage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeFarmLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeCrops)).BeginInit();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			this.pnlRight.ClientArea.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 343);
			this.pnlButtons.Size = new System.Drawing.Size(704, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.numYear);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(352, 40);
			this.ultraPanel1.TabIndex = 1;
			this.ultraPanel1.TabStop = false;
			// 
			// numYear
			// 
			appearance1.TextHAlignAsString = "Right";
			this.numYear.Appearance = appearance1;
			this.numYear.AsDecimal = new decimal(new int[] {
            2010,
            0,
            0,
            0});
			this.numYear.Location = new System.Drawing.Point(128, 8);
			this.numYear.Maximum = new decimal(new int[] {
            3500,
            0,
            0,
            0});
			this.numYear.MaxLength = 4;
			this.numYear.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
			this.numYear.Name = "numYear";
			this.numYear.Size = new System.Drawing.Size(184, 24);
			this.numYear.TabIndex = 1;
			this.numYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel7.StyleSetName = "OptionalLabel";
			this.ultraLabel7.TabIndex = 641;
			this.ultraLabel7.Text = "Year:";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(144, 32);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(216, 23);
			this.ultraLabel6.StyleSetName = "GrayNoteLabel";
			this.ultraLabel6.TabIndex = 651;
			this.ultraLabel6.Text = "(Start each field on a new page)";
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel11.StyleSetName = "OptionalLabel";
			this.ultraLabel11.TabIndex = 639;
			this.ultraLabel11.Text = "New Page:";
			// 
			// chkNewPage
			// 
			this.chkNewPage.Checked = true;
			this.chkNewPage.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNewPage.Location = new System.Drawing.Point(128, 32);
			this.chkNewPage.Name = "chkNewPage";
			this.chkNewPage.Size = new System.Drawing.Size(16, 23);
			this.chkNewPage.TabIndex = 2;
			this.chkNewPage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader1.TabIndex = 626;
			this.dialogSectionHeader1.Title = "General";
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel6);
			this.ultraPanel3.ClientArea.Controls.Add(this.ddFieldRecordsFormat);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel11);
			this.ultraPanel3.ClientArea.Controls.Add(this.chkNewPage);
			this.ultraPanel3.ClientArea.Controls.Add(this.lblFieldRecordsFormat);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(351, 64);
			this.ultraPanel3.TabIndex = 1;
			this.ultraPanel3.TabStop = false;
			// 
			// ddFieldRecordsFormat
			// 
			this.ddFieldRecordsFormat.AutoSize = false;
			this.ddFieldRecordsFormat.DefaultValue = 0;
			this.ddFieldRecordsFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterElseWhenSelected;
			this.ddFieldRecordsFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddFieldRecordsFormat.Location = new System.Drawing.Point(128, 8);
			this.ddFieldRecordsFormat.Name = "ddFieldRecordsFormat";
			this.ddFieldRecordsFormat.Size = new System.Drawing.Size(184, 23);
			this.ddFieldRecordsFormat.TabIndex = 1;
			this.ddFieldRecordsFormat.Value = 0;
			this.ddFieldRecordsFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddFieldRecordsFormat.Validating += new System.ComponentModel.CancelEventHandler(this.ddFieldRecordsFormat_Validating);
			// 
			// lblFieldRecordsFormat
			// 
			this.lblFieldRecordsFormat.Location = new System.Drawing.Point(8, 8);
			this.lblFieldRecordsFormat.Name = "lblFieldRecordsFormat";
			this.lblFieldRecordsFormat.Size = new System.Drawing.Size(112, 23);
			this.lblFieldRecordsFormat.StyleSetName = "OptionalLabel";
			this.lblFieldRecordsFormat.TabIndex = 639;
			this.lblFieldRecordsFormat.Text = "Format:";
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(351, 24);
			this.dialogSectionHeader3.TabIndex = 630;
			this.dialogSectionHeader3.Title = "Crops && Fertilisers";
			// 
			// pnlLeft
			// 
			// 
			// pnlLeft.ClientArea
			// 
			this.pnlLeft.ClientArea.Controls.Add(this.ultraPanel4);
			this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlLeft.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(0, 0);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(352, 296);
			this.pnlLeft.TabIndex = 1;
			this.pnlLeft.TabStop = false;
			// 
			// ultraPanel5
			// 
			// 
			// ultraPanel5.ClientArea
			// 
			this.ultraPanel5.ClientArea.Controls.Add(this.ddNMaxFormat);
			this.ultraPanel5.ClientArea.Controls.Add(this.lblNMaxFormat);
			this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel5.Location = new System.Drawing.Point(0, 112);
			this.ultraPanel5.Name = "ultraPanel5";
			this.ultraPanel5.Size = new System.Drawing.Size(351, 40);
			this.ultraPanel5.TabIndex = 2;
			this.ultraPanel5.TabStop = false;
			// 
			// ddNMaxFormat
			// 
			this.ddNMaxFormat.AutoSize = false;
			this.ddNMaxFormat.DefaultValue = 0;
			this.ddNMaxFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterElseWhenSelected;
			this.ddNMaxFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddNMaxFormat.Location = new System.Drawing.Point(128, 8);
			this.ddNMaxFormat.Name = "ddNMaxFormat";
			this.ddNMaxFormat.Size = new System.Drawing.Size(184, 23);
			this.ddNMaxFormat.TabIndex = 1;
			this.ddNMaxFormat.Value = 0;
			this.ddNMaxFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddNMaxFormat.Validating += new System.ComponentModel.CancelEventHandler(this.ddNMaxFormat_Validating);
			// 
			// lblNMaxFormat
			// 
			this.lblNMaxFormat.Location = new System.Drawing.Point(8, 8);
			this.lblNMaxFormat.Name = "lblNMaxFormat";
			this.lblNMaxFormat.Size = new System.Drawing.Size(112, 23);
			this.lblNMaxFormat.StyleSetName = "OptionalLabel";
			this.lblNMaxFormat.TabIndex = 639;
			this.lblNMaxFormat.Text = "Format:";
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 88);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(351, 24);
			this.dialogSectionHeader4.TabIndex = 633;
			this.dialogSectionHeader4.Title = "N Max Limit";
			// 
			// ultraPanel4
			// 
			// 
			// ultraPanel4.ClientArea
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.chkIncludePoultryStorage);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel4.ClientArea.Controls.Add(this.chkIncludeNitrogenMaxLimit);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel13);
			this.ultraPanel4.ClientArea.Controls.Add(this.chkIncludeSlurryStorage);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel10);
			this.ultraPanel4.ClientArea.Controls.Add(this.chkIncludeFarmLimit);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel4);
			this.ultraPanel4.ClientArea.Controls.Add(this.chkIncludeCrops);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 88);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(352, 136);
			this.ultraPanel4.TabIndex = 2;
			this.ultraPanel4.TabStop = false;
			// 
			// chkIncludePoultryStorage
			// 
			this.chkIncludePoultryStorage.Checked = true;
			this.chkIncludePoultryStorage.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludePoultryStorage.Location = new System.Drawing.Point(128, 80);
			this.chkIncludePoultryStorage.Name = "chkIncludePoultryStorage";
			this.chkIncludePoultryStorage.Size = new System.Drawing.Size(16, 23);
			this.chkIncludePoultryStorage.TabIndex = 4;
			this.chkIncludePoultryStorage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(0, 80);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 668;
			this.ultraLabel2.Text = "Poultry Storage:";
			// 
			// chkIncludeNitrogenMaxLimit
			// 
			this.chkIncludeNitrogenMaxLimit.Checked = true;
			this.chkIncludeNitrogenMaxLimit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeNitrogenMaxLimit.Location = new System.Drawing.Point(128, 104);
			this.chkIncludeNitrogenMaxLimit.Name = "chkIncludeNitrogenMaxLimit";
			this.chkIncludeNitrogenMaxLimit.Size = new System.Drawing.Size(16, 23);
			this.chkIncludeNitrogenMaxLimit.TabIndex = 5;
			this.chkIncludeNitrogenMaxLimit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel13
			// 
			this.ultraLabel13.Location = new System.Drawing.Point(0, 104);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel13.StyleSetName = "OptionalLabel";
			this.ultraLabel13.TabIndex = 666;
			this.ultraLabel13.Text = "N Max Limits:";
			// 
			// chkIncludeSlurryStorage
			// 
			this.chkIncludeSlurryStorage.Checked = true;
			this.chkIncludeSlurryStorage.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeSlurryStorage.Location = new System.Drawing.Point(128, 56);
			this.chkIncludeSlurryStorage.Name = "chkIncludeSlurryStorage";
			this.chkIncludeSlurryStorage.Size = new System.Drawing.Size(16, 23);
			this.chkIncludeSlurryStorage.TabIndex = 3;
			this.chkIncludeSlurryStorage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel10.StyleSetName = "OptionalLabel";
			this.ultraLabel10.TabIndex = 657;
			this.ultraLabel10.Text = "Slurry Storage:";
			// 
			// chkIncludeFarmLimit
			// 
			this.chkIncludeFarmLimit.Checked = true;
			this.chkIncludeFarmLimit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeFarmLimit.Location = new System.Drawing.Point(128, 32);
			this.chkIncludeFarmLimit.Name = "chkIncludeFarmLimit";
			this.chkIncludeFarmLimit.Size = new System.Drawing.Size(16, 23);
			this.chkIncludeFarmLimit.TabIndex = 2;
			this.chkIncludeFarmLimit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 654;
			this.ultraLabel4.Text = "N Farm Limit:";
			// 
			// chkIncludeCrops
			// 
			this.chkIncludeCrops.Checked = true;
			this.chkIncludeCrops.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeCrops.Location = new System.Drawing.Point(128, 8);
			this.chkIncludeCrops.Name = "chkIncludeCrops";
			this.chkIncludeCrops.Size = new System.Drawing.Size(16, 23);
			this.chkIncludeCrops.TabIndex = 1;
			this.chkIncludeCrops.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(-8, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(128, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 641;
			this.ultraLabel1.Text = "Crops && Fertilisers:";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 64);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader2.TabIndex = 632;
			this.dialogSectionHeader2.Title = "Sections";
			// 
			// pnlContent
			// 
			// 
			// pnlContent.ClientArea
			// 
			this.pnlContent.ClientArea.Controls.Add(this.pnlRight);
			this.pnlContent.ClientArea.Controls.Add(this.lblCentre);
			this.pnlContent.ClientArea.Controls.Add(this.pnlLeft);
			this.pnlContent.Location = new System.Drawing.Point(0, 48);
			this.pnlContent.Name = "pnlContent";
			this.pnlContent.Size = new System.Drawing.Size(704, 296);
			this.pnlContent.TabIndex = 1;
			// 
			// lblCentre
			// 
			this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblCentre.Location = new System.Drawing.Point(352, 0);
			this.lblCentre.Name = "lblCentre";
			this.lblCentre.Size = new System.Drawing.Size(1, 296);
			this.lblCentre.StyleSetName = "CustomControlDivider";
			this.lblCentre.TabIndex = 672;
			// 
			// pnlRight
			// 
			// 
			// pnlRight.ClientArea
			// 
			this.pnlRight.ClientArea.Controls.Add(this.ultraPanel5);
			this.pnlRight.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.pnlRight.ClientArea.Controls.Add(this.ultraPanel3);
			this.pnlRight.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlRight.Location = new System.Drawing.Point(353, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(351, 296);
			this.pnlRight.TabIndex = 2;
			// 
			// frmBooklet
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(704, 391);
			this.Controls.Add(this.pnlContent);
			this.Name = "frmBooklet";
			this.SaveText = "Preview";
			this.Text = "Print";
			this.Theme = ValraLin.Data.Enums.Theme.RalveLiaStandard;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlContent, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ClientArea.PerformLayout();
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNewPage)).EndInit();
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddFieldRecordsFormat)).EndInit();
			this.pnlLeft.ClientArea.ResumeLayout(false);
			this.pnlLeft.ResumeLayout(false);
			this.ultraPanel5.ClientArea.ResumeLayout(false);
			this.ultraPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddNMaxFormat)).EndInit();
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkIncludePoultryStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeNitrogenMaxLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeSlurryStorage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeFarmLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeCrops)).EndInit();
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			this.pnlRight.ClientArea.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		internal Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNewPage;
		internal ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		internal Infragistics.Win.Misc.UltraPanel ultraPanel3;
		internal Infragistics.Win.Misc.UltraLabel lblFieldRecordsFormat;
		internal ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		internal Infragistics.Win.Misc.UltraLabel ultraLabel7;
		internal ValraLin.Controls.DropDowns.IntDropDown ddFieldRecordsFormat;
		internal Infragistics.Win.Misc.UltraLabel ultraLabel6;
		/// <summary>
		/// The year is limited to 1900 through 3500 with at most four digits.
		/// </summary>
		internal ValraLin.Controls.NumberEditors.NumberEditor numYear;
		internal Infragistics.Win.Misc.UltraPanel pnlLeft;
		internal Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeNitrogenMaxLimit;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeSlurryStorage;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeFarmLimit;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeCrops;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		internal ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		internal Infragistics.Win.Misc.UltraPanel ultraPanel5;
		internal ValraLin.Controls.DropDowns.IntDropDown ddNMaxFormat;
		internal Infragistics.Win.Misc.UltraLabel lblNMaxFormat;
		internal ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludePoultryStorage;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		internal Infragistics.Win.Misc.UltraPanel pnlContent;
		/// <summary>
		/// This is the 1-pixel docked divider between the left and right panels.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel lblCentre;
		internal Infragistics.Win.Misc.UltraPanel pnlRight;
		#endregion
	}
}
