/*
 * Imports breed society registrations from a spreadsheet for the society number passed to the
 * constructor. Once the form is shown, the user picks a file. Cancelling the file dialog closes
 * the form, and choosing a file hands its path to a background worker. The worker reads the first
 * sheet and updates each known animal inside one database connection. The form cannot close while
 * the worker runs. On completion it reports either the error or success.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Excel;
using RalveLia.Common.Properties;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Forms;
using FormClosingEventArgs = System.Windows.Forms.FormClosingEventArgs;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Common.Cattle.BreedSocietyItems.GrassrootsItems
{
	public partial class frmGrassrootsImport : EditForm
	{
		private readonly int society;

		#region Constructor

		public frmGrassrootsImport(int breedSociety)
		{
			InitializeComponent();
			SetHeader("Import");
			society = breedSociety;
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			Status = "Preparing";
			using (OpenFileDialog ofd = new OpenFileDialog {Title = "Grassroots File", Filter = "Microsoft Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx|All Files (*.*)|*.*"})
			{
				if (ofd.ShowDialog() == DialogResult.OK)
				{
					// The IsBusy check stops a second import from starting while one is already
					// running.
					if (!importWorker.IsBusy) importWorker.RunWorkerAsync(ofd.FileName);
				}
				else
				{
					Close();
				}
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// Closing is cancelled for as long as the import is running.
			if (importWorker.IsBusy) e.Cancel = true;
		}

		#endregion

		#region Worker functions

		private void importWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Importing";
			string filePath = (string) e.Argument;
			using (FileStream stream = File.Open(filePath, FileMode.Open, FileAccess.Read))
			{
				// Only an extension of exactly ".xls" (compared case-sensitively) selects the
				// binary reader. Every other extension goes to the Open XML reader.
				using (IExcelDataReader reader = Path.GetExtension(filePath) == ".xls" ? ExcelReaderFactory.CreateBinaryReader(stream) : ExcelReaderFactory.CreateOpenXmlReader(stream))
				{
					// With the first row used as headers, the rows can be read by the column names
					// ear_tag, brsoc_reg and name.
					reader.IsFirstRowAsColumnNames = true;
					System.Data.DataSet set = reader.AsDataSet();
					using (PhsConnection connection = Farm.Connection.DbConnection)
					{
						connection.Open(true);
						foreach (System.Data.DataRow row in set.Tables[0].Rows)
						{
							// Slashes are removed from the tag before lookup, so "AB/123" is
							// looked up as "AB123". Rows whose animal is not found are skipped.
							Animal animal = AnimalFactory.Load(((string)row["ear_tag"]).Replace("/", ""));
							if (animal == null) continue;
							animal.PedigreeNumber = Convert.ToString(row["brsoc_reg"]);
							if (animal.FullPedigreeName.Empty())
							{
								// This runs only when the animal has no pedigree name yet. "Glen
								// Rosa Duke" gives prefix "Glen" and name "Rosa Duke", while a
								// single word such as "Duke" sets the name and leaves the prefix
								// as it was.
								List<string> names = Convert.ToString(row["name"]).Split(' ').ToList();
								if (names.Count > 1)
								{
									animal.PedigreePrefix = names[0];
									animal.PedigreeName = string.Join(" ", names.Skip(1));
								}
								else if (names.Count > 0) animal.PedigreeName = names[0];
							}
							animal.BreedSociety = society;
							// A registration number starting with "BN" sets status 3, and any
							// other number sets status 1.
							animal.BreedSocietyStatus = animal.PedigreeNumber.StartsWith("BN") ? 3 : 1;
							animal.Update();
						}
						// The commit happens once, after every row. If a row throws, the commit is
						// not reached and the exception comes back as e.Error in
						// RunWorkerCompleted.
						connection.Commit();
					}
				}
			}
		}

		private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				NotifyError(Resources.Grassroots_ImportError, e.Error);
				return;
			}
			// After a failed import, CancelText keeps its empty designer value.
			CancelText = "Close";
			ProgressComplete("Import Complete");
		}

		#endregion
	}
}
