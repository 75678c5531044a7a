/*
 * Runs a three-page wizard that pairs EID chip numbers with visual tags, read either from a CSV or
 * Excel file or from a list of hr5 rows, matches each pair to an animal on the farm, and writes
 * tag bucket records. For a file, the preview worker starts when the form is shown. It fills the
 * EID and VID column dropdowns and a sample grid, and only then turns Next on. Each forward move
 * into the Tags page runs the read worker. For files it rewrites recognised EID formats to 16
 * digits, and for every source it looks up candidate animals by the chosen VID type. The resulting
 * list is shared by the grid, the validation, the summary and Save. Save writes every line in one
 * committed transaction and then stores the VID type and header choice as settings.
 */
namespace RalveLia.Cattle.TagBucketItems {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using Common.Cattle.AnimalItems;
	using Data.Cattle;
	using Data.Cattle.Enums;
	using Data.Hardware.Gallagher.Hr5;
	using Infragistics.Win.UltraWinGrid;
	using ValraLin;
	using ValraLin.Data;
	using ValraLin.Validation;

	public class frmAddManagementBucket : ValraLin.Forms.WizardForm {
		#region Variables
		/// <summary>
		/// Set only by the hr5 constructor and read only by ReadHr5; it stays null for a file
		/// import.
		/// </summary>
		private readonly List<Hr5Row> hrRows;
		/// <summary>
		/// Set only by the file constructor and null for hr5, so IsFile tells the two sources
		/// apart. Its extension picks the Excel or CSV reader.
		/// </summary>
		private readonly string filename;

		/// <summary>
		/// Filled by readWorker_RunWorkerCompleted. ValidationTags, Save, the summary and the
		/// Remove button all use this same list, so they need a completed read.
		/// </summary>
		private List<TagBucketLine> lines = null;
		#endregion

		#region Constructors
		public frmAddManagementBucket( //Import csv/excel file
				string filename) {
			InitializeComponent();

			this.filename = filename;

			Preparation();
			// Next stays off until the preview has filled the column dropdowns. The hr5
			// constructor needs no preview, so it leaves Next on.
			NextButtonEnabled(false);
		}

		/// <summary>
		/// The rows already carry the EID and VID, so the panels for picking file columns, the
		/// header option and the sample are hidden.
		/// </summary>
		public frmAddManagementBucket( //Gallagher hr5
				List<Hr5Row> hrRows) {
			InitializeComponent();

			this.hrRows = hrRows;
			this.filename = null;

			Preparation();

			pnlFileColumn.Visible = false;
			pnlColumnHeaders.Visible = false;
			pnlSample.Visible = false;
		}
		#endregion

		#region Properties
		private bool IsFile => filename != null;
		#endregion

		#region Preparation
		/// <summary>
		/// Shared by both constructors. It loads the saved VID type and header choice as defaults,
		/// registers the named appearances that the grid handlers look up by key, and adds the
		/// panels in Page order.
		/// </summary>
		private void Preparation() {
			SetHeader("Tag Bucket");

			ddVidType.Populate(VidType.ValuePairs());
			ddVidType.Value = Data.Settings.Cattle.TagBucketVidType;
			chkColumnHeaders.Checked = Data.Settings.Cattle.TagBucketColumnHeaders;

			gridTags.CreateAppearance("Invalid", System.Drawing.Color.FromArgb(255, 255, 200));
			gridSample.CreateAppearance("Grey", System.Drawing.Color.White, System.Drawing.Color.Gray);

			wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
			wizard.AddPanel(Page.Tags,         pnlTags);
			wizard.AddPanel(Page.Summary,      pnlSummary);

			ActiveControl = ddVidType;
		}
		#endregion

		#region Validation
		/// <summary>
		/// Reruns the same three checks as the Validating handlers, so fields the user never
		/// focused are still checked before leaving page 0.
		/// </summary>
		private bool ValidationBasicDetails() {
			ClearErrors(0);

			VidType_Validation();
			Vid_Validation();
			Eid_Validation();
			
			return CheckValidation(0);
		}

		private bool ValidationTags() {
			ClearErrors(1);

			// Blocks leaving the Tags page until every line has a 16-digit EID and an animal.
			if (lines.Any(item => !item.IsValid)) {
				// For example, 3 bad lines out of 10 give the single message "3 invalid lines".
				AddError(1, new ValidationItem($"{lines.Count(item => !item.IsValid)} invalid lines"));
			}

			return CheckValidation(1);
		}
		#endregion

		#region Data Processing
		/// <summary>
		/// Runs on the lines left after any removals. The progress bar advances one step per line.
		/// </summary>
		protected override void Save() {
			Status = "Creating Tag Bucket";

			using (var conn = Data.Db.Farm.Connection.DbConnection) {
				conn.Open(true);

				ProgressStart(lines.Count);

				foreach (var item in lines) {
					// An existing bucket row is found and updated rather than duplicated. A new
					// row is made only when neither lookup finds one.
					var row = TagBucketFactory.LoadEidChip(item.Eid)
							?? TagBucketFactory.LoadOfficial(item.Vid) ?? new TagBucket();

					row.EidChipNumber = item.Eid;
					row.OfficialTag = item.Vid;
					row.Update();

					// Animal is never null here, because ValidationTags blocks the Tags page while
					// any line lacks an animal.
					item.Animal.ReSync();

					ProgressOne();
				}

				// Nothing is committed unless every line saves. Settings are stored only after the
				// commit succeeds.
				conn.Commit();
			}

			Data.Settings.Cattle.TagBucketVidType = ddVidType.Value;
			Data.Settings.Cattle.TagBucketColumnHeaders = chkColumnHeaders.Checked;
			Data.Settings.Cattle.Save();
		}
		#endregion

		#region Form Functions
		/// <summary>
		/// The preview is started here, not in the constructor, so the form is already visible
		/// while the file is read. The IsBusy check is needed because RunWorkerAsync throws on a
		/// worker that is still running.
		/// </summary>
		protected override void OnShown(
				EventArgs e) {
			base.OnShown(e);

			// Only a file has columns to preview.
			if (IsFile) {
				if (!previewWorker.IsBusy) {
					previewWorker.RunWorkerAsync();
				}
			}
		}
		#endregion

		#region Button Events
		protected override void OnClickSettings(
				EventArgs e) {
			base.OnClickSettings(e);

			using (var frm = new frmAddManagementBucketSettings()) {
				frm.ShowDialog();
			}
		}
		#endregion

		#region Wizard Events
		/// <summary>
		/// Only pages 0 and 1 have checks. The Summary page is left to the base handling.
		/// </summary>
		protected override void OnWizardValidation(
				ValraLin.Forms.Wizard.WizardValidationEventArgs e) {
			base.OnWizardValidation(e);

			switch (e.Index) {
				case Page.BasicDetails:
					e.Passed = ValidationBasicDetails();
					break;
				case Page.Tags:
					e.Passed = ValidationTags();
					break;
			}
		}

		protected override void OnWizardBeforeNavigation(
				ValraLin.Forms.Wizard.WizardBeforeNavigationEventArgs e) {
			base.OnWizardBeforeNavigation(e);

			// The file or hr5 rows are read again on each forward move into Tags, so picks and
			// removals made earlier are lost when the user goes back.
			if (e.IsForward && e.NextPage == Page.Tags) {
				// The worker runs in the background, so the Tags page can appear before the grid
				// is filled.
				if (!readWorker.IsBusy) {
					readWorker.RunWorkerAsync();
				}
			}
		}

		protected override void OnWizardAfterNavigation(
				ValraLin.Forms.Wizard.WizardAfterNavigationEventArgs e) {
			base.OnWizardAfterNavigation(e);

			switch (e.Index) {
				case Page.BasicDetails:
					ActiveControl = ddVidType;
					break;
				case Page.Summary:
					// The count is taken from the shared list, so it reflects lines removed on the
					// Tags page.
					summaryBox.Fill(lines.Count, string.Empty, string.Empty, string.Empty);
					break;
			}
		}

		protected override void OnErrorRetry() {
			base.OnErrorRetry();
			
			// Going back one page lets the user change the choices and retry the read that failed.
			wizard.Back();
			// Clears the status text that the failed read had set.
			Status = string.Empty;
		}
		#endregion

		#region Data Preview
		/// <summary>
		/// The file is opened three times: once in full to detect the "FileNo:" prefix, once for
		/// the column captions and once for the sample table.
		/// </summary>
		private TagBucketPreview PreviewCsv() {
			bool isGallagherFormat;
			// Files that start with "FileNo:" carry four extra lines before the data. Every reader
			// of the file skips them, so the column indexes line up.
			using (var sr = System.IO.File.OpenText(filename)) {
				isGallagherFormat = sr.ReadToEnd().StartsWith("FileNo:");
			}
			
			var preview = new TagBucketPreview();

			using (var fs = new System.IO.StreamReader(filename)) {
				if (isGallagherFormat) {
					fs.ReadLine(); fs.ReadLine(); fs.ReadLine(); fs.ReadLine();
				}

				using (var csv = new CsvReader(fs, false)) {
					// Short records yield empty cells instead of an error, so a ragged file still
					// previews.
					csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;

					// The first record is read without headers, so its cells become the dropdown
					// captions whether or not it is a header row.
					csv.ReadNextRecord();
					for (var i = 0;i < csv.FieldCount;i++) {
						preview.Columns.Add(Tuple.Create(i, csv[i]));
					}
				}
			}

			// The sample table is loaded without headers, so it also holds the first record. The
			// caption row is therefore shown as data in the sample grid.
			preview.Table = new DataTable();
			using (var fs = new System.IO.StreamReader(filename)) {
				if (isGallagherFormat) {
					fs.ReadLine(); fs.ReadLine(); fs.ReadLine(); fs.ReadLine();
				}

				using (var csv = new CsvReader(fs, false)) {
					preview.Table.Load(csv);
				}
			}

			return preview;
		}

		/// <summary>
		/// Only the first sheet is read. The reader is chosen by extension: ".xls" uses the binary
		/// reader, and anything else uses the Open XML reader.
		/// </summary>
		private TagBucketPreview PreviewExcel() {
			var preview = new TagBucketPreview();

			using (var xls = System.IO.File.Open(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
				using (var reader = System.IO.Path.GetExtension(filename) == ".xls" ?
						Excel.ExcelReaderFactory.CreateBinaryReader(xls) : Excel.ExcelReaderFactory.CreateOpenXmlReader(xls)) {
					reader.IsFirstRowAsColumnNames = false;

					preview.Table = reader.AsDataSet().Tables[0];
					for (var i = 0;i < preview.Table.Columns.Count;i++) {
						// Row 0 supplies the captions, so an empty sheet throws here. The worker's
						// completed handler then reports it.
						preview.Columns.Add(Tuple.Create(i, preview.Table.Rows[0][i].ToString()));
					}
				}
			}

			return preview;
		}
		#endregion

		#region Data Reading
		private List<TagBucketLine> ReadCsv() {
			Status = "Reading File";

			string fileContents;
			using (var sr = System.IO.File.OpenText(filename)) {
				fileContents = sr.ReadToEnd();
			}

			// These are column indexes, the Item1 values that the preview put into the dropdowns.
			var eidCol = ddEid.Value;
			var vidCol = ddVid.Value;
			var isGallagherFormat = fileContents.StartsWith("FileNo:");


			var list = new List<TagBucketLine>();

			using (var fs = new System.IO.StreamReader(filename)) {
				if (isGallagherFormat) {
					fs.ReadLine(); fs.ReadLine(); fs.ReadLine(); fs.ReadLine();
				}

				// With headers checked, the first record is skipped as a header row. The column is
				// still picked by the index chosen from the preview.
				using (var csv = new CsvReader(fs, chkColumnHeaders.Checked)) {
					csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;

					while (csv.ReadNextRecord()) {
						// Only the EID is trimmed. The VID is kept as read and is both the lookup
						// text and the value shown until an animal is chosen.
						var eid = csv[eidCol].Trim();
						var vid = csv[vidCol];

						// The space becomes a zero, so a four-digit prefix and 11 digits give the
						// 16 digits IsValid needs.
						if (Regex.IsMatch(eid, @"^\d{3,4}\s\d{11}$")) { //Gallagher 964 00 15588043
							eid = eid.Replace(" ", "0");
						}
						else if (Regex.IsMatch(eid, @"^[0-9a-fA-F]{16}$")) { //Gallagher 3DE00F657B7D7B2E from farm wallet Results list
							// Each hex digit becomes 4 bits, so 16 digits give a 64-bit string.
							// Bits 16 to 25 (10 bits) hold the code and bits 26 to 63 (38 bits)
							// hold the serial. For example, "0000004000000005" gives code 1 and
							// serial 5, so the EID becomes "0001000000000005".
							var converted = string.Join(string.Empty,
									from c in eid select Convert.ToString(Convert.ToInt32($"{c}", 16), 2).PadLeft(4, '0'));

							var manufacCode = Convert.ToInt32(converted.Substring(16, 10), 2);
							var serialNo = Convert.ToInt64(converted.Substring(26), 2);

							// 10 bits are at most 1023 and 38 bits at most 274877906943, so 4 and
							// 12 digits always hold them and the result is always 16 digits.
							eid = $"{manufacCode.ToString().PadLeft(4, '0')}{serialNo.ToString().PadLeft(12, '0')}";
						}
						else if (Regex.IsMatch(eid, @"^\d{15}$")) { //ISO 85315, add leading zero
							eid = eid.PadLeft(16, '0');
						}
						else if (Regex.IsMatch(eid.Replace(" ", ""), @"^\d{15,16}$")) { //Gallagher
							eid = eid.Replace(" ", "").PadLeft(16, '0');
						}

						// VID type 1 matches the management tag exactly. Any other type matches
						// eartags ending with the value.
						var row = new TagBucketLine(eid, vid) {
							Candidates = ddVidType.Value == 1 ?
									AnimalFactory.LoadAllManagementTagOnFarm(vid) : AnimalFactory.LoadAllEartagEndsWithOnFarm(vid)
						};
						// A line gets an animal only when exactly one candidate matches. With none
						// or several it stays invalid until the user picks one with Find.
						if (row.Candidates.Count == 1) {
							row.Animal = row.Candidates[0];
						}

						list.Add(row);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Works like ReadCsv but on the first sheet of the workbook. The dropdown values are
		/// converted to int to index the DataRow.
		/// </summary>
		private List<TagBucketLine> ReadExcel() {
			Status = "Reading File";

			var eidCol = Convert.ToInt32(ddEid.Value);
			var vidCol = Convert.ToInt32(ddVid.Value);


			var list = new List<TagBucketLine>();

			using (var xls = System.IO.File.Open(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
				using (var reader = System.IO.Path.GetExtension(filename) == ".xls" ?
						Excel.ExcelReaderFactory.CreateBinaryReader(xls) : Excel.ExcelReaderFactory.CreateOpenXmlReader(xls)) {
					// Same header rule as ReadCsv, for Excel.
					reader.IsFirstRowAsColumnNames = chkColumnHeaders.Checked;

					// With headers on, the reader turns the first row into column names, so it is
					// not among these rows.
					foreach (DataRow r in reader.AsDataSet().Tables[0].Rows) {
						var eid = r[eidCol].ToString().Trim();
						var vid = r[vidCol].ToString();

						if (Regex.IsMatch(eid, @"^\d{3,4}\s\d{11}$")) { //Gallagher 964 00 15588043
							eid = eid.Replace(" ", "0");
						}
						else if (Regex.IsMatch(eid, @"^[0-9a-fA-F]{16}$")) { //Gallagher 3DE00F657B7D7B2E from farm wallet Results list
							// Same hex conversion as ReadCsv; keep the two in step.
							var converted = string.Join(string.Empty,
									from c in eid select Convert.ToString(Convert.ToInt32($"{c}", 16), 2).PadLeft(4, '0'));

							var manufacCode = Convert.ToInt32(converted.Substring(16, 10), 2);
							var serialNo = Convert.ToInt64(converted.Substring(26), 2);

							eid = $"{manufacCode.ToString().PadLeft(4, '0')}{serialNo.ToString().PadLeft(12, '0')}";
						}
						else if (Regex.IsMatch(eid, @"^\d{15}$")) { //ISO 85315, add leading zero
							eid = eid.PadLeft(16, '0');
						}
						else if (Regex.IsMatch(eid.Replace(" ", ""), @"^\d{15,16}$")) { //Gallagher
							eid = eid.Replace(" ", "").PadLeft(16, '0');
						}

						var row = new TagBucketLine(eid, vid) {
							Candidates = ddVidType.Value == 1 ?
									AnimalFactory.LoadAllManagementTagOnFarm(vid) : AnimalFactory.LoadAllEartagEndsWithOnFarm(vid)
						};
						if (row.Candidates.Count == 1) {
							row.Animal = row.Candidates[0];
						}

						list.Add(row);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// The hr5 EIDs are used as given, with no format rewriting, so IsValid still needs them to
		/// be exactly 16 digits.
		/// </summary>
		private List<TagBucketLine> ReadHr5() {
			Status = "Parsing Data";

			var list = new List<TagBucketLine>();
			
			foreach (var item in hrRows) {
				var row = new TagBucketLine(item.Eid, item.HrBucketVID) {
						Candidates = ddVidType.Value == 1 ?
								AnimalFactory.LoadAllManagementTagOnFarm(item.HrBucketVID) : AnimalFactory.LoadAllEartagEndsWithOnFarm(item.HrBucketVID)
					};
				if (row.Candidates.Count == 1) {
					row.Animal = row.Candidates[0];
				}

				list.Add(row);
			}

			return list;
		}
		#endregion

		#region Background Workers
		//Preview columns in file
		private void previewWorker_DoWork(
				object sender,
				System.ComponentModel.DoWorkEventArgs e) {
			// The extension test ignores case. Any file that is not .xls or .xlsx is read as CSV.
			if (filename.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) || filename.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) {
				e.Result = PreviewExcel();
			}
			else {
				e.Result = PreviewCsv();
			}
		}

		private void previewWorker_RunWorkerCompleted(
				object sender,
				System.ComponentModel.RunWorkerCompletedEventArgs e) {
			// On error the dropdowns stay empty and Next stays off, so the wizard cannot move on
			// without columns.
			if (e.Error != null) {
				NotifyError(e.Error.Message, e.Error);
				return;
			}

			var preview = (TagBucketPreview) e.Result;

			ddEid.BeginUpdate();
			ddVid.BeginUpdate();
			// Each column's index is the item value and its first-row text is the caption, in both
			// dropdowns. OnShown runs once per form, so the items are not added twice.
			foreach (var (column, columnName) in preview.Columns) {
				ddEid.Items.Add(column, columnName);
				ddVid.Items.Add(column, columnName);
			}
			ddEid.EndUpdate();
			ddVid.EndUpdate();

			gridSample.DataSource = preview.Table;

			NextButtonEnabled(true);
			Status = string.Empty;
		}



		//Read file contents
		private void readWorker_DoWork(
				object sender,
				System.ComponentModel.DoWorkEventArgs e) {
			// The source follows the constructor used: the hr5 rows, or the file by its extension.
			if (!IsFile) {
				e.Result = ReadHr5();
			}
			else {
				if (filename.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) || filename.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) {
					e.Result = ReadExcel();
				}
				else {
					e.Result = ReadCsv();
				}
			}
		}

		private void readWorker_RunWorkerCompleted(
				object sender,
				System.ComponentModel.RunWorkerCompletedEventArgs e) {
			if (e.Error != null) {
				NotifyError(e.Error.Message, e.Error);
				return;
			}

			// Lines and the grid share one list, so removing a line from the grid also changes
			// what Save writes and what the summary counts.
			gridTags.DataSource = lines = (List<TagBucketLine>) e.Result;
			Status = string.Empty;
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// The column keys "Eid" and "Vid" are TagBucketLine property names. Find and Remove are
		/// the button columns handled in gridTags_ClickCell.
		/// </summary>
		private void gridTags_InitializeLayout(
				object sender,
				InitializeLayoutEventArgs e) {
			var band = e.Layout.Bands[0];

			band.AddColumnFind();
			band.AddColumnRemove();
			band.ColumnsShowInOrder(new[] { "Eid", "Vid", "Find", "Remove" });
			band.Columns["Vid"].StaticWidth(140);
			band.Columns["Vid"].Header.Caption = "Official Eartag";
			band.Columns["Eid"].Header.Caption = "EID Chip Number";
			band.ViewOnly();

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			e.Layout.MaxBandDepth = 1;
			e.Layout.ViewStyle = ViewStyle.SingleBand;
		}

		private void gridTags_InitializeRow(
				object sender,
				InitializeRowEventArgs e) {
			var line = (TagBucketLine) e.Row.ListObject;

			// These highlight rules mirror TagBucketLine.IsValid. Change both together.
			e.Row.Cells["Eid"].Appearance = Regex.IsMatch(line.Eid, @"^\d{16}$") ? //Eid mandatory ISO 11784
					null : gridTags.DisplayLayout.Appearances["Invalid"];
			e.Row.Cells["Vid"].Appearance = line.Animal == null ? //Vid mandatory on database
					gridTags.DisplayLayout.Appearances["Invalid"] : null;
		}

		private void gridTags_ClickCell(
				object sender,
				ClickCellEventArgs e) {
			if (e.Cell.Column.Key == "Find") { //if find animal icon
				// Offers the line's candidates when there are any. Otherwise it searches the farm
				// by the visual tag.
				var line = (TagBucketLine) e.Cell.Row.ListObject;

				//find animal, from candidates list
				using (var frm = new RalveLia.Common.Cattle.AnimalItems.frmFindAnimal(
						line.Candidates?.Any() == true ?
						line.Candidates : AnimalFactory.LoadFindOnFarm(line.Vid, true), 0)) {
					if (frm.ShowDialog() == DialogResult.OK) {
						line.Animal = frm.Selected;
						// Reloading the row reruns InitializeRow, which clears the Vid highlight
						// and shows the chosen animal's eartag.
						e.Cell.Row.Refresh(RefreshRow.ReloadData);
					}
				}
			}
			else if (e.Cell.Column.Key == "Remove") { //if remove bucket line
				var line = (TagBucketLine) e.Cell.Row.ListObject;

				// When this setting is off, a line is removed without asking.
				if (Data.Settings.Cattle.TagBucketRemovePrompt) {
					if (ValraLin.PhsMessageDialog.Show(
							"Remove Line",
							"Are you sure you want to remove line for '" + line.Vid + "'",
							MessageBoxButtons.YesNo,
							MessageBoxIcon.Question) != DialogResult.Yes) {
						return;
					}
				}

				// The line is removed from the shared list, and the grid rows are reloaded because
				// a plain list sends no change notice.
				lines.Remove(line);
				gridTags.Rows.Refresh(RefreshRow.ReloadData);
			}
		}

		/// <summary>
		/// Headers are hidden because the first file row already appears as data, and every cell is
		/// greyed as a read-only sample.
		/// </summary>
		private void gridSample_InitializeLayout(
				object sender,
				InitializeLayoutEventArgs e) {
			var band = e.Layout.Bands[0];

			band.ColHeadersVisible = false;

			foreach (var column in band.Columns) {
				column.CellAppearance = e.Layout.Appearances["Grey"];
			}

			e.Layout.Override.AllowColSizing = AllowColSizing.Synchronized;
			e.Layout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, false);
		}

		private void ddVidType_Validating(
				object sender,
				System.ComponentModel.CancelEventArgs e) {
			VidType_Validation();
		}

		private void ddVid_Validating(
				object sender,
				System.ComponentModel.CancelEventArgs e) {
			Vid_Validation();
		}

		private void ddEid_Validating(
				object sender,
				System.ComponentModel.CancelEventArgs e) {
			Eid_Validation();
		}


		private void VidType_Validation() {
			// This local constant hides the Page class. Its value 0 equals Page.BasicDetails, the
			// page whose errors it adds.
			const int Page = 0;

			ClearError(Page, ddVidType);
			if (ddVidType.Empty) {
				AddError(Page, ValidationMessage.MissingSelect("VID type"), ddVidType, lblVidType);
			}
		}

		private void Vid_Validation() {
			const int Page = 0;

			ClearError(Page, ddVid);
			// The hr5 import has no file columns, so these selections only matter for a file.
			if (IsFile && ddVid.Empty) {
				AddError(Page, ValidationMessage.MissingSelect("Visual ID"), ddVid, lblVid);
			}
		}

		private void Eid_Validation() {
			const int Page = 0;

			ClearError(Page, ddEid);
			if (IsFile && ddEid.Empty) {
				AddError(Page, ValidationMessage.MissingSelect("Electronic ID"), ddEid, lblEid);
			}
		}


		//If enter keypress then move onto next control (used for textbox, dropdown)
		private void OnNavigateControl(
				object sender,
				KeyEventArgs e) {
			NavigateControl(sender, e);
		}
		#endregion

		#region Containers
		/// <summary>
		/// These values are panel indexes and must match the AddPanel order and the error page
		/// numbers used in validation.
		/// </summary>
		private static class Page {
			public const int BasicDetails = 0,
					Tags = 1,
					Summary = 2;
		}
		/// <summary>
		/// Carries the preview result from the worker thread to the completed handler. Each tuple
		/// pairs a column index with the caption taken from the first record.
		/// </summary>
		private class TagBucketPreview {
			public TagBucketPreview() {
				Columns = new List<Tuple<int, string>>();
			}

			public DataTable Table { get; set; }
			public List<Tuple<int, string>> Columns { get; set; }
		}
		/// <summary>
		/// One EID and VID pair bound to the Tags grid. The grid shows only the public properties
		/// that its layout keeps.
		/// </summary>
		private class TagBucketLine {
			/// <summary>
			/// The raw visual tag is kept so the line still has a value before any animal is
			/// matched.
			/// </summary>
			private readonly string vid;

			public TagBucketLine(
					string eid,
					string vid) {
				Eid = eid;
				this.vid = vid;
			}

			public string Eid { get; }
			/// <summary>
			/// Once an animal is chosen, this shows and saves the animal's eartag, not the text
			/// from the file.
			/// </summary>
			public string Vid => Animal?.Eartag ?? vid;
			public Animal Animal { get; set; }
			/// <summary>
			/// Set by every read method. An empty list makes Find search the whole farm by the VID
			/// instead.
			/// </summary>
			public List<Animal> Candidates { get; set; }


			/// <summary>
			/// For example, "0982000123456789" with an animal chosen is valid. A 15-digit EID, or a
			/// line with no animal, is not.
			/// </summary>
			public bool IsValid { get {
					return Regex.IsMatch(Eid, @"^\d{16}$") && Animal != null;
				} }
		}
		#endregion

		#region Designer
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel pnlFileColumn;
		private ValraLin.Controls.DropDowns.IntDropDown ddEid;
		private Infragistics.Win.Misc.UltraLabel lblEid;
		private ValraLin.Controls.DropDowns.IntDropDown ddVid;
		private Infragistics.Win.Misc.UltraLabel lblVid;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
		private Infragistics.Win.Misc.UltraPanel pnlTags;
		private ValraLin.Grid.PhsEditGrid gridTags;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.SummaryBox summaryBox;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private System.ComponentModel.BackgroundWorker previewWorker;
		private System.ComponentModel.BackgroundWorker readWorker;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DropDowns.IntDropDown ddVidType;
		private Infragistics.Win.Misc.UltraLabel lblVidType;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkColumnHeaders;
		private Infragistics.Win.Misc.UltraPanel pnlSample;
		private ValraLin.Grid.PhsEditGrid gridSample;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private Infragistics.Win.Misc.UltraPanel pnlColumnHeaders;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		protected override void Dispose(
				bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every grid, dropdown and worker handler in this form. The
		/// three page panels share one location and size, and pnlTags and pnlSummary start hidden.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.pnlSample = new Infragistics.Win.Misc.UltraPanel();
			this.gridSample = new ValraLin.Grid.PhsEditGrid();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlFileColumn = new Infragistics.Win.Misc.UltraPanel();
			this.ddEid = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblEid = new Infragistics.Win.Misc.UltraLabel();
			this.ddVid = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblVid = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.pnlColumnHeaders = new Infragistics.Win.Misc.UltraPanel();
			this.chkColumnHeaders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ddVidType = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblVidType = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlTags = new Infragistics.Win.Misc.UltraPanel();
			this.gridTags = new ValraLin.Grid.PhsEditGrid();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.previewWorker = new System.ComponentModel.BackgroundWorker();
			this.readWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.pnlSample.ClientArea.SuspendLayout();
			this.pnlSample.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.gridSample).BeginInit();
			this.pnlFileColumn.ClientArea.SuspendLayout();
			this.pnlFileColumn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.ddEid).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.ddVid).BeginInit();
			this.ultraPanel4.SuspendLayout();
			this.pnlColumnHeaders.ClientArea.SuspendLayout();
			this.pnlColumnHeaders.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.chkColumnHeaders).BeginInit();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.ddVidType).BeginInit();
			this.pnlTags.ClientArea.SuspendLayout();
			this.pnlTags.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.gridTags).BeginInit();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 479);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlSample);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlFileColumn);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel4);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlColumnHeaders);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 432);
			this.pnlBasicDetails.TabIndex = 1;
			// 
			// pnlSample
			// 
			this.pnlSample.ClientArea.Controls.Add(this.gridSample);
			this.pnlSample.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.pnlSample.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSample.Location = new System.Drawing.Point(0, 176);
			this.pnlSample.Name = "pnlSample";
			this.pnlSample.Size = new System.Drawing.Size(368, 256);
			this.pnlSample.StyleSetName = "DialogPanel";
			this.pnlSample.TabIndex = 4;
			// 
			// gridSample
			// 
			this.gridSample.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridSample.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridSample.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridSample.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridSample.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridSample.DisplayLayout.MaxColScrollRegions = 1;
			this.gridSample.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridSample.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.gridSample.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.gridSample.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridSample.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.gridSample.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.gridSample.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridSample.LayoutName = null;
			this.gridSample.Location = new System.Drawing.Point(0, 24);
			this.gridSample.Name = "gridSample";
			this.gridSample.PhsLayout = null;
			this.gridSample.Size = new System.Drawing.Size(368, 232);
			this.gridSample.TabIndex = 665;
			this.gridSample.Text = "grid1";
			this.gridSample.InitializeLayout += new InitializeLayoutEventHandler(this.gridSample_InitializeLayout);
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader4.TabIndex = 666;
			this.dialogSectionHeader4.Title = "File Sample";
			// 
			// pnlFileColumn
			// 
			this.pnlFileColumn.ClientArea.Controls.Add(this.ddEid);
			this.pnlFileColumn.ClientArea.Controls.Add(this.lblEid);
			this.pnlFileColumn.ClientArea.Controls.Add(this.ddVid);
			this.pnlFileColumn.ClientArea.Controls.Add(this.lblVid);
			this.pnlFileColumn.ClientArea.Controls.Add(this.dialogSectionHeader8);
			this.pnlFileColumn.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFileColumn.Location = new System.Drawing.Point(0, 88);
			this.pnlFileColumn.Name = "pnlFileColumn";
			this.pnlFileColumn.Size = new System.Drawing.Size(368, 88);
			this.pnlFileColumn.StyleSetName = "DialogPanel";
			this.pnlFileColumn.TabIndex = 2;
			// 
			// ddEid
			// 
			this.ddEid.AutoSize = false;
			this.ddEid.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddEid.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddEid.Location = new System.Drawing.Point(128, 32);
			this.ddEid.Name = "ddEid";
			this.ddEid.Size = new System.Drawing.Size(200, 23);
			this.ddEid.TabIndex = 1;
			this.ddEid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddEid.Validating += new System.ComponentModel.CancelEventHandler(this.ddEid_Validating);
			// 
			// lblEid
			// 
			this.lblEid.Location = new System.Drawing.Point(0, 32);
			this.lblEid.Name = "lblEid";
			this.lblEid.Size = new System.Drawing.Size(120, 23);
			this.lblEid.StyleSetName = "MandatoryLabel";
			this.lblEid.TabIndex = 671;
			this.lblEid.Text = "Electronic ID:";
			// 
			// ddVid
			// 
			this.ddVid.AutoSize = false;
			this.ddVid.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddVid.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddVid.Location = new System.Drawing.Point(128, 56);
			this.ddVid.Name = "ddVid";
			this.ddVid.Size = new System.Drawing.Size(200, 23);
			this.ddVid.TabIndex = 2;
			this.ddVid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddVid.Validating += new System.ComponentModel.CancelEventHandler(this.ddVid_Validating);
			// 
			// lblVid
			// 
			this.lblVid.Location = new System.Drawing.Point(0, 56);
			this.lblVid.Name = "lblVid";
			this.lblVid.Size = new System.Drawing.Size(120, 23);
			this.lblVid.StyleSetName = "MandatoryLabel";
			this.lblVid.TabIndex = 669;
			this.lblVid.Text = "Visual ID:";
			// 
			// dialogSectionHeader8
			// 
			this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader8.Name = "dialogSectionHeader8";
			this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader8.TabIndex = 664;
			this.dialogSectionHeader8.Title = "Identification Columns";
			// 
			// ultraPanel4
			// 
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 80);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(368, 8);
			this.ultraPanel4.StyleSetName = "DialogPanel";
			this.ultraPanel4.TabIndex = 6;
			// 
			// pnlColumnHeaders
			// 
			this.pnlColumnHeaders.ClientArea.Controls.Add(this.chkColumnHeaders);
			this.pnlColumnHeaders.ClientArea.Controls.Add(this.ultraLabel1);
			this.pnlColumnHeaders.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlColumnHeaders.Location = new System.Drawing.Point(0, 56);
			this.pnlColumnHeaders.Name = "pnlColumnHeaders";
			this.pnlColumnHeaders.Size = new System.Drawing.Size(368, 24);
			this.pnlColumnHeaders.StyleSetName = "DialogPanel";
			this.pnlColumnHeaders.TabIndex = 5;
			// 
			// chkColumnHeaders
			// 
			this.chkColumnHeaders.Location = new System.Drawing.Point(128, 0);
			this.chkColumnHeaders.Name = "chkColumnHeaders";
			this.chkColumnHeaders.Size = new System.Drawing.Size(16, 23);
			this.chkColumnHeaders.TabIndex = 2;
			this.chkColumnHeaders.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel1.StyleSetName = "MandatoryLabel";
			this.ultraLabel1.TabIndex = 669;
			this.ultraLabel1.Text = "Column Headers:";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ddVidType);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblVidType);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 56);
			this.ultraPanel1.StyleSetName = "DialogPanel";
			this.ultraPanel1.TabIndex = 1;
			// 
			// ddVidType
			// 
			this.ddVidType.AutoSize = false;
			this.ddVidType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddVidType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddVidType.Location = new System.Drawing.Point(128, 32);
			this.ddVidType.Name = "ddVidType";
			this.ddVidType.Size = new System.Drawing.Size(200, 23);
			this.ddVidType.TabIndex = 1;
			this.ddVidType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddVidType.Validating += new System.ComponentModel.CancelEventHandler(this.ddVidType_Validating);
			// 
			// lblVidType
			// 
			this.lblVidType.Location = new System.Drawing.Point(0, 32);
			this.lblVidType.Name = "lblVidType";
			this.lblVidType.Size = new System.Drawing.Size(120, 23);
			this.lblVidType.StyleSetName = "MandatoryLabel";
			this.lblVidType.TabIndex = 669;
			this.lblVidType.Text = "VID Type:";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 664;
			this.dialogSectionHeader1.Title = "Import";
			// 
			// pnlTags
			// 
			this.pnlTags.ClientArea.Controls.Add(this.gridTags);
			this.pnlTags.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlTags.Location = new System.Drawing.Point(0, 48);
			this.pnlTags.Name = "pnlTags";
			this.pnlTags.Size = new System.Drawing.Size(368, 432);
			this.pnlTags.StyleSetName = "DialogPanel";
			this.pnlTags.TabIndex = 677;
			this.pnlTags.Tag = "1";
			this.pnlTags.Visible = false;
			// 
			// gridTags
			// 
			this.gridTags.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.BorderColor = System.Drawing.SystemColors.Window;
			this.gridTags.DisplayLayout.GroupByBox.Appearance = appearance4;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridTags.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
			this.gridTags.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance6.BackColor2 = System.Drawing.SystemColors.Control;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridTags.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
			this.gridTags.DisplayLayout.MaxColScrollRegions = 1;
			this.gridTags.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridTags.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.gridTags.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.gridTags.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridTags.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.gridTags.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.gridTags.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridTags.LayoutName = null;
			this.gridTags.Location = new System.Drawing.Point(0, 24);
			this.gridTags.Name = "gridTags";
			this.gridTags.PhsLayout = null;
			this.gridTags.Size = new System.Drawing.Size(368, 408);
			this.gridTags.TabIndex = 14;
			this.gridTags.Text = "grid1";
			this.gridTags.InitializeLayout += new InitializeLayoutEventHandler(this.gridTags_InitializeLayout);
			this.gridTags.InitializeRow += new InitializeRowEventHandler(this.gridTags_InitializeRow);
			this.gridTags.ClickCell += new ClickCellEventHandler(this.gridTags_ClickCell);
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 649;
			this.dialogSectionHeader3.Title = "Enter tag pairs";
			// 
			// pnlSummary
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 432);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 678;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			// 
			// summaryBox
			// 
			this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.summaryBox.Location = new System.Drawing.Point(0, 24);
			this.summaryBox.Name = "summaryBox";
			this.summaryBox.QtyFontSize = 20F;
			this.summaryBox.Size = new System.Drawing.Size(368, 87);
			this.summaryBox.TabIndex = 651;
			this.summaryBox.Unit = "tags";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 648;
			this.dialogSectionHeader2.Title = "Summary";
			// 
			// previewWorker
			// 
			this.previewWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.previewWorker_DoWork);
			this.previewWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.previewWorker_RunWorkerCompleted);
			// 
			// readWorker
			// 
			this.readWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.readWorker_DoWork);
			this.readWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.readWorker_RunWorkerCompleted);
			// 
			// frmAddManagementBucket
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 527);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlTags);
			this.Controls.Add(this.pnlSummary);
			this.Name = "frmAddManagementBucket";
			this.ShowSettings = true;
			this.Text = "Import Management Bucket";
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlTags, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.pnlSample.ClientArea.ResumeLayout(false);
			this.pnlSample.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.gridSample).EndInit();
			this.pnlFileColumn.ClientArea.ResumeLayout(false);
			this.pnlFileColumn.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.ddEid).EndInit();
			((System.ComponentModel.ISupportInitialize) this.ddVid).EndInit();
			this.ultraPanel4.ResumeLayout(false);
			this.pnlColumnHeaders.ClientArea.ResumeLayout(false);
			this.pnlColumnHeaders.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.chkColumnHeaders).EndInit();
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.ddVidType).EndInit();
			this.pnlTags.ClientArea.ResumeLayout(false);
			this.pnlTags.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.gridTags).EndInit();
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
