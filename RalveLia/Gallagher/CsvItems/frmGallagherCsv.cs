/*
 * Lists the sessions held on a hardware reader and exports one chosen session's animals to a CSV
 * file. When the form is shown, sessionWorker opens a Connection and fetches the session list,
 * which is bound to the grid. Clicking a row's Download cell asks for a file path and starts
 * csvWorker with that path and the session id. csvWorker reads the session package and writes the
 * file. Failures from either worker are reported with a Retry option, and the form refuses to
 * close while either worker runs.
 */
using CsvHelper;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Hardware;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Hardware.Gallagher.Hr5;
using ValraLin.Hardware.Gallagher.Hr5.Reader;
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Gallagher.CsvItems
{
	public partial class frmGallagherCsv : EditForm
	{
		BackgroundWorker sessionWorker;
		private System.ComponentModel.BackgroundWorker csvWorker;
		private Infragistics.Win.Misc.UltraPanel pnlSessions;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Grid.PhsEditGrid gridSessions;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;

		public frmGallagherCsv()
		{
			InitializeComponent();
			SetHeader("CSV Export");
			this.picLogo.Image = ValraLin.Hardware.Logos.Normal.Gallagher130x35;
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// RunWorkerAsync throws if the worker is already running, so the start is guarded.
			if (!sessionWorker.IsBusy)
			{
				sessionWorker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Runs the session load again when an error is retried, with the same busy guard.
		/// </summary>
		protected override void OnErrorRetry()
		{
			base.OnErrorRetry();
			if (!sessionWorker.IsBusy)
			{
				sessionWorker.RunWorkerAsync();
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// Keeps the form open until background work finishes, so completion handlers never run
			// against a closed form.
			if (sessionWorker.IsBusy || csvWorker.IsBusy)
			{
				e.Cancel = true;
			}
		}

		private void sessionWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Preparing";
			using (var hmc = new Connection())
			{
				// Passes the reader's progress messages to the form's status for as long as the
				// connection is open.
				hmc.ReaderStatusChanged += (o, args) => this.Status = args.Message;
				e.Result = hmc.GetSessionList();
			}
		}

		private void sessionWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				NotifyError(Properties.Resources.Error_GallagherConnection, e.Error, "Retry");
			}
			else
			{
				// Each grid row's ListObject is then a bodySessionsSession, which
				// gridSessions_ClickCell casts to get the session id.
				var result = (body)e.Result;
				gridSessions.DataSource = result.sessions.session;
				Status = string.Empty;
			}
		}

		private void csvWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Preparing";
			// Item1 is the output file path and Item2 the session id, as built in
			// gridSessions_ClickCell.
			var args = (Tuple < string, string > )e.Argument;
			SessionPackage package;
			using (var hmc = new Connection())
			{
				hmc.ReaderStatusChanged += (o, ed) => this.Status = ed.Message;
				package = hmc.ReadPackage(args.Item2);
			}
			var intTest = 0;
			// The animal count arrives as a string, and an unparseable count counts as zero. The
			// exception reaches csvWorker_RunWorkerCompleted as e.Error.
			if ((int.TryParse(package.Animals.animals.count, out intTest) ? intTest : 0) == 0) {
				throw new Exception("No Animal in Gallagher Session " + args.Item2);
			} else {
				using (var sw = new StreamWriter(args.Item1))
				{
					using (var csv = new CsvWriter(sw, CultureInfo.InvariantCulture, false))
					{
						// The header comes from the first animal alone: six fixed columns, then
						// its custom session field names, then its lifetime field names. Each row
						// writes its values in that same order.
						var first = package.Animals.animals.animal[0];
						// Only the package's first session is searched, matching animalId.Item to
						// the EID. The result is null when nothing matches.
						var firstSS = package.Session.sessions.session[0].animals.animal.Where(item => item.animalId.Item == first.eid.Value).FirstOrDefault();

						csv.WriteField("EID");
						csv.WriteField("VID");
						csv.WriteField("Dam");
						csv.WriteField("Weight");
						csv.WriteField("ConditionScore");
						csv.WriteField("DateTime");
						if (firstSS != null)
						{
							if (firstSS.customSessionDatas != null)
							{
								foreach (var csf in firstSS.customSessionDatas)
								{
									csv.WriteField(csf.name);
								}
							}
						}
						if (first.customLifeTimeDatas != null)
						{
							foreach (var csf in first.customLifeTimeDatas)
							{
								csv.WriteField(csf.name);
							}
						}
						csv.NextRecord();

						for (int a = 0; a < Convert.ToInt32(package.Animals.animals.count); a++)
						{

							var animal = package.Animals.animals.animal[a];
							var ss = package.Session.sessions.session[0].animals.animal.Where(item => item.animalId.Item == animal.eid.Value).FirstOrDefault();

							// Removes spaces and left-pads to 16 characters. For example, "982
							// 000123456789" becomes "982000123456789" (15 characters), then
							// "0982000123456789". Longer values are left as they are.
							var eid = animal.eid.Value.Replace(" ", "").PadLeft(16, '0');


							csv.WriteField(eid);
							csv.WriteField(animal.tag == null ? string.Empty : animal.tag.Value);
							csv.WriteField(animal.dam == null ? string.Empty : animal.dam.Value);
							// An animal with no session record gets empty weight, condition score
							// and date fields and no custom session values.
							csv.WriteField(ss?.weight?.Value);
							csv.WriteField(ss == null ? null : ss.conditionScore == null ? null : ss.conditionScore);
							csv.WriteField(ss?.datetime);
							if (ss != null)
							{
								if (ss.customSessionDatas != null)
								{
									foreach (var csf in ss.customSessionDatas)
									{
										csv.WriteField(csf.value);
									}
								}
							}
							if (animal.customLifeTimeDatas != null)
							{
								foreach (var csf in animal.customLifeTimeDatas)
								{
									csv.WriteField(csf.value);
								}
							}

							csv.NextRecord();
						}
					}
				}
			}
		}

		private void csvWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				NotifyError(Properties.Resources.Error_GallagherConnection, e.Error, "Retry");
			}
			else
			{
				Status = string.Empty;
				// Shown only when the export finished without an exception.
				PhsMessageDialog.Show("CSV Export", "Export Complete");
			}
		}

		private void gridSessions_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var b = e.Layout.Bands[0];
			b.AddColumnDownload();
			// The added Download column is shown after the session name.
			b.ColumnsShowInOrder(new string[] { "name", "Download" });
			b.Columns["name"].Header.Caption = "Session Name";
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			e.Layout.Override.SelectTypeRow = SelectType.None;
			e.Layout.Override.SelectTypeCell = SelectType.None;
		}

		private void gridSessions_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "Download")
			{
				// The busy check is repeated after the dialog because RunWorkerAsync would throw
				// if an export were still running.
				if (csvWorker.IsBusy) { return; }
				using (var sfd = new SaveFileDialog())
				{
					sfd.Title = "Gallagher CSV Export";
					sfd.Filter = "Comma Separated Values (*.csv)|*.csv|Text File (*.txt)|*.txt";
					sfd.DefaultExt = "csv";
					if (sfd.ShowDialog() == DialogResult.OK && !csvWorker.IsBusy)
					{
						csvWorker.RunWorkerAsync(Tuple.Create(sfd.FileName, ((bodySessionsSession)e.Cell.Row.ListObject).session_id));
					}
				}
			}
		}
	}
}
