/*
 * Imports result rows from a CSV file against the latest service of each animal. Once the form is
 * shown, previewWorker reads only the header line to fill the four column dropdowns, then restores
 * the last-used choices from settings. On Next, validation runs, the choices are saved, and
 * importWorker reads the whole file and sorts each row into one of the three PdImport lists. Its
 * completion handler swaps the CSV panel for the summary panel and sets importComplete, so the
 * next click closes with OK and the caller reads Services.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.Reports;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using static RalveLia.Data.Settings;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Forms;
using ValraLin.Microsoft;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

#endregion

namespace RalveLia.Cattle.ServiceItems
{
	public partial class frmAddPdCsv : EditForm 
	{
		// The settings object this form's code names CattleSettings.
		private static RalveLia.Data.SettingsProvider.User.Cattle CattleSettings => RalveLia.Data.Settings.Cattle;
		private readonly string filename;
		private bool importComplete;
		/// <summary>
		/// Whole file text, filled only when importWorker is started with true; a rerun with false
		/// parses this cached copy.
		/// </summary>
		private string rawFile;
		/// <summary>
		/// Null until an import has completed; Services and both link handlers dereference it.
		/// </summary>
		private PdImport import;

		public frmAddPdCsv(string filename)
		{
			InitializeComponent();
			this.filename = filename;
			SetHeader("Import PD CSV");

			importComplete = false;

			ddPdPeriod.Populate(ServicePdPeriod.ValuePairs());
			// Every summary picture starts as a warning icon; importWorker_RunWorkerCompleted
			// chooses per panel whether the picture or the progress circle is shown.
			picSummaryFound.Image = picSummaryNoService.Image = picSummaryUnknown.Image = Images.Size48x48.Normal.Warning;

			ActiveControl = ddIdColumn;
		}

		/// <summary>
		/// Only valid after importWorker has completed without error, since import is null before
		/// then.
		/// </summary>
		public List<PdExtension> Services => import.Services;

		/// <summary>
		/// Only the ID column, result column and period are mandatory; the cull columns are
		/// optional and never checked.
		/// </summary>
		protected override bool Validation()
		{
			ClearAllErrors();
			IdColumn_Validation();
			PdColumn_Validation();
			PdPeriod_Validation();
			return CheckAllValidation();
		}

		/// <summary>
		/// Column choices are saved by header text rather than index, so they are matched again by
		/// name when a file with a different column order is previewed.
		/// </summary>
		private void SaveSettings()
		{
			CattleSettings.PdCsv.IdColumn = ddIdColumn.Text;
			CattleSettings.PdCsv.PdColumn = ddPdColumn.Text;
			CattleSettings.PdCsv.PdPeriod = ddPdPeriod.Value;
			CattleSettings.PdCsv.NotInCalf = txtNotInCalf.Text;
			CattleSettings.PdCsv.CullColumn = ddCullColumn.Text;
			CattleSettings.PdCsv.CullReasonColumn = ddCullReasonColumn.Text;
			CattleSettings.Save();
		}

		#region Overrides

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Started here rather than in the constructor so the form is on screen while the file
			// is read.
			previewWorker.RunWorkerAsync(filename);
		}
		protected override void OnSaveClick(EventArgs e)
		{
			// After a successful import the same button reads "Finish" and only closes the dialog.
			if (importComplete)
			{
				DialogResult = DialogResult.OK;
				return;
			}

			// The IsBusy check stops a second click from restarting a running worker; the true
			// argument makes it read the file from disk.
			if (Validation() && !importWorker.IsBusy) 
			{
				SaveSettings();
				importWorker.RunWorkerAsync(true);
			}
		}

		#endregion

		#region Preview Worker Thread

		private void previewWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Previewing file";

			string firstRow;
			var columns = new List<PdCsvColumn>();

			// read first line of file for column information
			using(var sr = File.OpenText(((string)e.Argument)))
				firstRow = sr.ReadLine();

			// A file with no lines gives a null first row, so an empty string is parsed instead.
			using(var sr = new StringReader(firstRow ?? string.Empty))
			{
				// With headers off, the header line is read as an ordinary record, so its fields
				// become the column names.
				using(var csv = new CsvReader(sr, false))
				{
					csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
					csv.ReadNextRecord();

					for(int i = 0; i < csv.FieldCount; i++)
						columns.Add(new PdCsvColumn { ColumnIndex = i, ColumnName = csv[i].ToUpper() });
				}
			}

			e.Result = columns;
		}

		private void previewWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				NotifyError(e.Error);
			}
			else
			{
				var columns = (List<PdCsvColumn>)e.Result;

				ddIdColumn.Items.Clear();
				ddPdColumn.Items.Clear();
				ddCullColumn.Items.Clear();
				ddCullReasonColumn.Items.Clear();

				foreach(var column in columns)
				{
					// Each item stores the column index as its value and the upper-cased header as
					// its text; importWorker indexes records by that value.
					ddIdColumn.Items.Add(column.ColumnIndex, column.ColumnName);
					ddPdColumn.Items.Add(column.ColumnIndex, column.ColumnName);
					ddCullColumn.Items.Add(column.ColumnIndex, column.ColumnName);
					ddCullReasonColumn.Items.Add(column.ColumnIndex, column.ColumnName);
				}

				ddIdColumn.Text = CattleSettings.PdCsv.IdColumn;
				ddPdColumn.Text = CattleSettings.PdCsv.PdColumn;
				ddPdPeriod.Value = CattleSettings.PdCsv.PdPeriod;
				txtNotInCalf.Text = CattleSettings.PdCsv.NotInCalf;
				ddCullColumn.Text = CattleSettings.PdCsv.CullColumn;
				ddCullReasonColumn.Text = CattleSettings.PdCsv.CullReasonColumn;
			}

			Status = string.Empty;
		}

		#endregion

		#region Import Worker Thread

		private void importWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Importing file";
			var result = new PdImport();
			var rereadfile = (bool)e.Argument;

			if (rereadfile)
			{
				using(var sr = File.OpenText(filename))
					rawFile = sr.ReadToEnd();
			}

			using(var conn = Farm.Connection.DbConnection)
			{
				conn.Open();

				using(var sr = new StringReader(rawFile))
				{
					// With headers on, the first line is consumed as the header and is not
					// imported as an animal.
					using(var csv = new CsvReader(sr, true))
					{
						csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;

						while(csv.ReadNextRecord())
						{
							// Every data row lands in exactly one list: blank or unmatched IDs in
							// Unknown, animals without a usable service in NoService, the rest in
							// Services.
							if(csv[ddIdColumn.Value].Empty())
							{
								result.Unknown.Add("No Identification");
								continue;
							}

							var tag = TagParser.ParseTag(csv[ddIdColumn.Value]);
							// Electronic tags are looked up by chip number, others by their
							// printed form.
							var animal = tag.IsTagBucket ? AnimalFactory.LoadEidNumber(tag.ChipNumber) : AnimalFactory.Load(tag.Wysiwyg);

							if(animal == null)
							{
								result.Unknown.Add(csv[ddIdColumn.Value]);
								continue;
							}

							// The service date must be after the last calving date; a service
							// dated on or before it counts as no service.
							var service = ServiceFactory.LastAnimal(animal.AnimalId);

							// no service, or watch out for resynced animals with a service date before last calving
							if(service == null || service.EventDate <= service.LastCalved)
							{
								result.NoService.Add(animal);
								continue;
							}

							var pd = new PdExtension(service)
							{
								DuePeriod = ddPdPeriod.Value
							};

							var pdValue = csv[ddPdColumn.Value];

							// Compared case-insensitively, so with "NIC" entered a cell of "nic"
							// is negative; if the box is left blank, blank cells also match and
							// count as negative.
							if(string.Equals(pdValue, txtNotInCalf.Text, StringComparison.OrdinalIgnoreCase))
							{
								pd.PdNegative = true;
							}
							else
							{
								int pdNumeric;

								// A number such as "12" marks the result positive with DueQty 12;
								// any other text, such as "?", marks it unknown.
								if(int.TryParse(pdValue, out pdNumeric))
								{
									pd.PdPositive = true;
									pd.DueQty = pdNumeric;
								}
								else
								{
									pd.PdUnknown = true;
								}
							}

							// Cull flags are read only when a cull column was chosen; IsTrue
							// accepts Y, YES or TRUE in any case, so "1" gives false.
							if (!ddCullColumn.Empty)
							{
								pd.ServiceToCull = IsTrue(csv[ddCullColumn.Value]);
							}

							if (!ddCullReasonColumn.Empty)
							{
								pd.ServiceToCullReason = csv[ddCullReasonColumn.Value];
							}

							result.Services.Add(pd);
						}
					}
				}
			}

			e.Result = result;
		}

		private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// On failure importComplete stays false and the CSV page remains, so the user can
			// change columns and try again.
			if (e.Error != null)
			{
				NotifyError(Properties.Resources.Pd_Csv_ImportError, e.Error);
				return;
			}

			import = (PdImport)e.Result;

			// summary screen
			if(import.Services.Any())
			{
				// Services found gets the green background with the progress circle; zero services
				// switches to the warning picture.
				pnlSummaryFound.BackColor = Color.PaleGreen;
				picSummaryFound.Visible = false;
				prgSummaryFound.Visible = true;
				lnkSummaryFound.Value = Properties.Resources.Pd_Csv_Services.Replace("[COUNT]", import.Services.Count.ToString());
			}
			else
			{
				pnlSummaryFound.BackColor = ColourCache.R1Background;
				picSummaryFound.Visible = true;
				prgSummaryFound.Visible = false;
				lnkSummaryFound.Value = Properties.Resources.Pd_Csv_Services_None;
			}

			if(import.NoService.Any())
			{
				// For the no-service and unknown panels a non-empty list is the warning case,
				// shown with the yellow background and the warning picture.
				pnlSummaryNoService.BackColor = ColourCache.Y2Background;
				picSummaryNoService.Visible = true;
				prgSummaryNoService.Visible = false;
				lnkSummaryNoService.Value = Properties.Resources.Pd_Csv_NoService.Replace("[COUNT]", import.NoService.Count.ToString());
			}
			else
			{
				pnlSummaryNoService.BackColor = Color.PaleGreen;
				picSummaryNoService.Visible = false;
				prgSummaryNoService.Visible = true;
				lnkSummaryNoService.Value = Properties.Resources.Pd_Csv_NoService_None;
			}

			if(import.Unknown.Any())
			{
				pnlSummaryUnknown.BackColor = ColourCache.Y2Background;
				picSummaryUnknown.Visible = true;
				prgSummaryUnknown.Visible = false;
				lnkSummaryUnknown.Value = Properties.Resources.Pd_Csv_Unknown.Replace("[COUNT]", import.Unknown.Count.ToString());
			}
			else
			{
				pnlSummaryUnknown.BackColor = Color.PaleGreen;
				picSummaryUnknown.Visible = false;
				prgSummaryUnknown.Visible = true;
				lnkSummaryUnknown.Value = Properties.Resources.Pd_Csv_Unknown_None;
			}

			Status = string.Empty;
			importComplete = true;

			SaveText = "Finish";

			pnlCsv.Visible = false;
			pnlSummary.Visible = true;
		}

		#endregion

		#region Event Handlers

		private void lnkSummaryNoService_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// After services are added for the listed animals, the import reruns from the cached
			// file text with the current column choices, refreshing the summary counts.
			using (var frm = new frmAddService(import.NoService))
				if (frm.ShowDialog() == DialogResult.OK && !importWorker.IsBusy)
					importWorker.RunWorkerAsync(false);
		}

		private void lnkSummaryUnknown_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// Shows the raw IDs that matched no animal, one per line, with "No Identification" for
			// each blank ID.
			ValraLin.Microsoft.Notepad.NotepadHelper.ShowMessage(string.Join(Environment.NewLine, import.Unknown));
		}

		private void ddIdColumn_Validating(object sender, CancelEventArgs e)
		{
			IdColumn_Validation();
		}

		private void ddPdColumn_Validating(object sender, CancelEventArgs e)
		{
			PdColumn_Validation();
		}
		
		private void ddPdPeriod_Validating(object sender, CancelEventArgs e)
		{
			PdPeriod_Validation();
		}

		#endregion

		#region Validation

		private void IdColumn_Validation()
		{
			// Clearing first lets a field that has since been filled lose its earlier error.
			ClearError(-1, ddIdColumn);

			if (ddIdColumn.Empty)
				AddError(-1, ValidationMessage.MissingSelect("ID column"), ddIdColumn, lblIdColumn);
		}

		private void PdColumn_Validation()
		{
			ClearError(-1, ddPdColumn);

			if (ddPdColumn.Empty)
				AddError(-1, ValidationMessage.MissingSelect("Duration in calf"), ddPdColumn, lblPdColumn);
		}

		private void PdPeriod_Validation()
		{
			ClearError(-1, ddPdPeriod);

			if (ddPdPeriod.Empty)
				AddError(-1, ValidationMessage.MissingSelect("PD period"), ddPdPeriod, lblPdPeriod);
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}
		#endregion

		private bool IsTrue(string raw)
		{
			if (raw.ToUpper() == "Y") return true;
			if (raw.ToUpper() == "YES") return true;
			if (raw.ToUpper() == "TRUE") return true;
			return false;
		}

		#region Nested type: PdCsvColumn

		private class PdCsvColumn
		{
			/// <summary>
			/// Defaults mark a column that has not been read from a header row.
			/// </summary>
			public int ColumnIndex { get; set; } = -1;
			public string ColumnName { get; set; } = string.Empty;
		}

		#endregion

		#region Nested type: PdImport
		private class PdImport
		{
			public List<PdExtension> Services { get; } = new List<PdExtension>();
			public List<Animal> NoService { get; } = new List<Animal>();
			public List<string> Unknown { get; } = new List<string>();
		}
		#endregion
	}
}
