/*
 * Reads the animal list from a handheld EID reader on a chosen COM port, then writes back each
 * animal's short history text, built from up to six grid columns the user picks, for cattle or
 * sheep depending on the species option. Upload validates the port and starts that species'
 * BackgroundWorker. Its DoWork reads and parses the reader dump, and for handset 4 it builds
 * STX/ETX write commands for each reader record and for each on-farm animal not yet on the reader,
 * then sends them over a new connection. A hidden grid per species is rebound on the UI thread to
 * one animal at a time, so the history builders can read formatted cell text by column key. The
 * constructor loads the species and column choices from settings, and OnFormClosing saves them
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Hardware;
using ValraLin.Grid.Layout;
using ValraLin.Hardware.Tagie.Tagie2;
using ValraLin.Data.Hardware.Tagie;
using RalveLia.Data.Cattle;
using ValraLin.Data.Eartag;
using ValraLin.Data.Logs;
using ValraLin.Validation;
using RalveLia.Sheep;
using ReadType = ValraLin.Data.Hardware.Enums.ResultType;

namespace RalveLia.Tagie
{
	public partial class frmLifeData : ValraLin.Forms.EditForm
	{
		/// <summary>
		/// Sets up the form, binds both hidden grids so their columns exist, fills the column
		/// dropdowns from those columns, then restores the saved selections.
		/// </summary>
		public frmLifeData ()
		{
			this.InitializeComponent();

			this.SetHeader("Upload Data");

			this.picLogo.Image = ValraLin.Hardware.Logos.Normal.Tagie130x35;

			// -1 means no species was stored. A stored 0 maps to true, which the radio labels
			// Cattle, matching the encoding OnFormClosing writes.
			if (RalveLia.Data.Settings.Eid.Tagie2.LifeDataSpecies != -1)
				this.optSpecies.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataSpecies == 0;

			// The grid is bound to an empty typed list, so the layout and formatting define its
			// columns before any animal is loaded. The column loop below depends on this.
			this.gridSheep.LayoutName = "RalveLia.Sheep.AnimalItems.frmAnimal";
			this.gridSheep.DataSource = new List<Data.Sheep.Animal>();
			this.gridSheep.LoadLayout(false, SheepDefaultLayout);
			RalveLia.Sheep.GridFormat.Animal.Load(this.gridSheep);

			this.gridCattle.LayoutName = "RalveLia.Cattle.AnimalItems.frmAnimal";
			this.gridCattle.DataSource = new List<Data.Cattle.Animal>();
			this.gridCattle.LoadLayout(false, CattleDefaultLayout);
			RalveLia.Cattle.GridFormat.Animal.Load(this.gridCattle, string.Empty);

			// Each item's value is the column Key and its display text is the caption.
			// BuildSheepHistory and BuildCattleHistory later look columns up by that key.
			foreach (UltraGridColumn column in this.gridSheep.DisplayLayout.Bands[0].Columns)
			{
				this.ddSheepCol1.Items.Add(column.Key, column.Header.Caption);
				this.ddSheepCol2.Items.Add(column.Key, column.Header.Caption);
				this.ddSheepCol3.Items.Add(column.Key, column.Header.Caption);
				this.ddSheepCol4.Items.Add(column.Key, column.Header.Caption);
				this.ddSheepCol5.Items.Add(column.Key, column.Header.Caption);
				this.ddSheepCol6.Items.Add(column.Key, column.Header.Caption);
			}
			foreach (UltraGridColumn column in this.gridCattle.DisplayLayout.Bands[0].Columns)
			{
				this.ddCattleCol1.Items.Add(column.Key, column.Header.Caption);
				this.ddCattleCol2.Items.Add(column.Key, column.Header.Caption);
				this.ddCattleCol3.Items.Add(column.Key, column.Header.Caption);
				this.ddCattleCol4.Items.Add(column.Key, column.Header.Caption);
				this.ddCattleCol5.Items.Add(column.Key, column.Header.Caption);
				this.ddCattleCol6.Items.Add(column.Key, column.Header.Caption);
			}

			this.ddSheepCol1.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataSheep1;
			this.ddSheepCol2.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataSheep2;
			this.ddSheepCol3.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataSheep3;
			this.ddSheepCol4.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataSheep4;
			this.ddSheepCol5.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataSheep5;
			this.ddSheepCol6.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataSheep6;
			this.ddCattleCol1.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataCattle1;
			this.ddCattleCol2.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataCattle2;
			this.ddCattleCol3.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataCattle3;
			this.ddCattleCol4.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataCattle4;
			this.ddCattleCol5.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataCattle5;
			this.ddCattleCol6.Value = RalveLia.Data.Settings.Eid.Tagie2.LifeDataCattle6;
		}

		/// <summary>
		/// Passed to LoadLayout as the default layout. Using layout.Count as the position gives
		/// each column the next index in the order added, with the given width and caption.
		/// </summary>
		protected GridLayoutTable SheepDefaultLayout ()
		{
			GridLayoutTable layout = new GridLayoutTable();

			layout.Add("ManagementTag", false, layout.Count, 90, "MTag");
			layout.Add("Eartag", false, layout.Count, 150, "Eartag");
			layout.Add("DateOfBirth", false, layout.Count, 90, "Birth Date");
			layout.Add("AnimalBreed", false, layout.Count, 80, "Breed");
			layout.Add("Flock", false, layout.Count, 90, "Flock");


			return layout;
		}
		/// <summary>
		/// Cattle counterpart of SheepDefaultLayout, used by gridCattle's LoadLayout in the
		/// constructor.
		/// </summary>
		private GridLayoutTable CattleDefaultLayout ()
		{
			GridLayoutTable layout = new GridLayoutTable();

			layout.Add("ManagementTag", false, layout.Count, 65, "MTag");
			layout.Add("Eartag", false, layout.Count, 180, "Eartag");
			layout.Add("DateOfBirth", false, layout.Count, 85, "DOB");
			layout.Add("AgeInMonths", false, layout.Count, 100, "Age (Months)");
			layout.Add("Breed", false, layout.Count, 55, "Breed");
			layout.Add("CattleStatus", false, layout.Count, 100, "Status");
			layout.Add("GeneticDam", false, layout.Count, 180, "Genetic Dam");
			layout.Add("Location", false, layout.Count, 180, "Location");

			return layout;
		}

		/// <summary>
		/// Clears earlier errors first so a corrected COM port no longer blocks the upload. The COM
		/// port is the only field checked.
		/// </summary>
		protected override bool Validation()
		{
			this.ClearAllErrors();
			ComPort_Validation();

			return this.CheckAllValidation();
		}

		/// <summary>
		/// SaveText is emptied as soon as the work starts. The IsBusy guard stops a second click
		/// from calling RunWorkerAsync on a worker that is still running. The selected port number
		/// travels as the worker argument and is cast back in DoWork.
		/// </summary>
		protected override void OnSaveClick(EventArgs e)
		{
			if (!this.Validation())
				return;

			this.SaveText = string.Empty;
			if (this.optSpecies.Value)
			{
				if (!this.workerCattle.IsBusy)
					this.workerCattle.RunWorkerAsync(this.ddComPort.Port);
			}
			else
			{
				if (!this.workerSheep.IsBusy)
					this.workerSheep.RunWorkerAsync(this.ddComPort.Port);
			}
		}
		/// <summary>
		/// The base handler runs first. The species is stored as -1 when none is chosen, 0 for
		/// cattle and 1 for sheep. A cleared dropdown (null) is stored as an empty string.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			RalveLia.Data.Settings.Eid.Tagie2.LifeDataSpecies = this.optSpecies.IsEmpty ? -1 : !this.optSpecies.Value ? 1 : 0;
			RalveLia.Data.Settings.Eid.Tagie2.LifeDataSheep1 = this.ddSheepCol1.Value == null ? string.Empty : (string)this.ddSheepCol1.Value;
			RalveLia.Data.Settings.Eid.Tagie2.LifeDataSheep2 = this.ddSheepCol2.Value == null ? string.Empty : (string)this.ddSheepCol2.Value;
			RalveLia.Data.Settings.Eid.Tagie2.LifeDataSheep3 = this.ddSheepCol3.Value == null ? string.Empty : (string)this.ddSheepCol3.Value;
			RalveLia.Data.Settings.Eid.Tagie2.LifeDataSheep4 = this.ddSheepCol4.Value == null ? string.Empty : (string)this.ddSheepCol4.Value;
			RalveLia.Data.Settings.Eid.Tagie2.LifeDataSheep5 = this.ddSheepCol5.Value == null ? string.Empty : (string)this.ddSheepCol5.Value;
			RalveLia.Data.Settings.Eid.Tagie2.LifeDataSheep6 = this.ddSheepCol6.Value == null ? string.Empty : (string)this.ddSheepCol6.Value;
			RalveLia.Data.Settings.Eid.Tagie2.LifeDataCattle1 = this.ddCattleCol1.Value == null ? string.Empty : (string)this.ddCattleCol1.Value;
			RalveLia.Data.Settings.Eid.Tagie2.LifeDataCattle2 = this.ddCattleCol2.Value == null ? string.Empty : (string)this.ddCattleCol2.Value;
			RalveLia.Data.Settings.Eid.Tagie2.LifeDataCattle3 = this.ddCattleCol3.Value == null ? string.Empty : (string)this.ddCattleCol3.Value;
			RalveLia.Data.Settings.Eid.Tagie2.LifeDataCattle4 = this.ddCattleCol4.Value == null ? string.Empty : (string)this.ddCattleCol4.Value;
			RalveLia.Data.Settings.Eid.Tagie2.LifeDataCattle5 = this.ddCattleCol5.Value == null ? string.Empty : (string)this.ddCattleCol5.Value;
			RalveLia.Data.Settings.Eid.Tagie2.LifeDataCattle6 = this.ddCattleCol6.Value == null ? string.Empty : (string)this.ddCattleCol6.Value;
			RalveLia.Data.Settings.Eid.Save();
		}

		/// <summary>
		/// true is the "Cattle" side of the radio (TextTrue). The designer starts both panels
		/// hidden, so this handler is what shows one of them.
		/// </summary>
		private void optSpecies_ValueChanged (object sender, EventArgs e)
		{
			if (this.optSpecies.Value)
			{
				this.pnlCattle.Visible = true;
				this.pnlSheep.Visible = false;
			}
			else
			{
				this.pnlCattle.Visible = false;
				this.pnlSheep.Visible = true;
			}
		}

		/// <summary>
		/// Runs on the worker thread. Any exception thrown here reaches
		/// workerCattle_RunWorkerCompleted as e.Error.
		/// </summary>
		private void workerCattle_DoWork (object sender, DoWorkEventArgs e)
		{
			TagieData data;

			using (ValraLin.Hardware.Tagie.Tagie2.Reader.Connection c = new ValraLin.Hardware.Tagie.Tagie2.Reader.Connection())
			{
				this.Status = "Communicating with reader";
				// The port passed from OnSaveClick is saved into the hardware settings.
				// CattleTagie4 reopens the reader using this saved value.
				ValraLin.Data.Hardware.Settings.Instance.Tagie2.ComPort = (int)e.Argument;
				ValraLin.Data.Hardware.Settings.Instance.Save();

				ReadResults results = c.ReadRaw();
				// data is assigned only in the Success branch. Every other branch throws, so data
				// is always set when execution reaches the code after the using block.
				switch (results.ResultType)
				{
					case ReadType.Exception:
						Error.Add(results.Exception);
						throw results.Exception;
					case ReadType.Timeout:
						throw new Exception("Connection Timeout");
					case ReadType.Success:
						this.Status = "Parsing download";
						data = new TagieData() { Handset = c.Handset };
						// Handset 4 dumps are parsed into Tagie4, and any other handset into
						// Tagie2. The handset number also chooses the writer below.
						if (c.Handset == 4)
							data.Tagie4 = c.FullParse4(results.DataDump);
						else
							data.Tagie2 = c.FullParse2(results.DataDump);
						break;
					default:
						throw new Exception("Read Failure");
				}
			}

			// The read connection is already disposed here, so the writer opens its own connection
			// for the write phase.
			if (data.Handset == 4)
				this.CattleTagie4(data);
			else
				this.CattleTagie2(data);
		}
		/// <summary>
		/// Runs on the UI thread. On failure it only reports the error. On success it marks the
		/// progress complete and relabels the cancel button Close.
		/// </summary>
		private void workerCattle_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				this.NotifyError(e.Error);
				return;
			}

			this.ProgressComplete("Upload Complete");
			this.CancelText = "Close";
		}
		/// <summary>
		/// Same read pipeline as workerCattle_DoWork, but it dispatches to the sheep writers.
		/// </summary>
		private void workerSheep_DoWork (object sender, DoWorkEventArgs e)
		{
			TagieData data;

			using (ValraLin.Hardware.Tagie.Tagie2.Reader.Connection c = new ValraLin.Hardware.Tagie.Tagie2.Reader.Connection())
			{
				this.Status = "Communicating with reader";
				ValraLin.Data.Hardware.Settings.Instance.Tagie2.ComPort = (int)e.Argument;
				ValraLin.Data.Hardware.Settings.Instance.Save();

				ReadResults results = c.ReadRaw();
				switch (results.ResultType)
				{
					case ReadType.Exception:
						Error.Add(results.Exception);
						throw results.Exception;
					case ReadType.Timeout:
						throw new Exception("Connection Timeout");
					case ReadType.Success:
						this.Status = "Parsing download";
						data = new TagieData() { Handset = c.Handset };
						if (c.Handset == 4)
							data.Tagie4 = c.FullParse4(results.DataDump);
						else
							data.Tagie2 = c.FullParse2(results.DataDump);
						break;
					default:
						throw new Exception("Read Failure");
				}
			}

			if (data.Handset == 4)
				this.SheepTagie4(data);
			else
				this.SheepTagie2(data);
		}
		/// <summary>
		/// Same completion handling as the cattle worker.
		/// </summary>
		private void workerSheep_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				this.NotifyError(e.Error);
				return;
			}

			this.ProgressComplete("Upload Complete");
			this.CancelText = "Close";
		}

		private void SheepTagie2 (TagieData data)
		{

		}

		/// <summary>
		/// Builds every write command in memory before opening the port, so no command is sent if
		/// building fails. Reader records get a history ("m") command, and on-farm sheep missing
		/// from the reader get a header ("h") command followed by a history command.
		/// </summary>
		private void SheepTagie4(TagieData data)
		{
			List<string> writeCommands = new List<string>();
			List<Data.Sheep.Animal> allSheep = Data.Sheep.AnimalFactory.LoadOnFarm();
			// Matching uses FormatSheepTag, so on-farm tags are normalised to the 14-character
			// form before being compared with the reader's tags.
			List<Data.Sheep.Animal> animalsToAdd = allSheep.Where(item => data.Tagie4.Exists(t4 => t4.Eartag == this.FormatSheepTag(item.Eartag)) == false).ToList();

			// The total count after the upload, zero-padded to four digits. For example, 120
			// reader records plus 5 new sheep gives "0125", and every command carries this value.
			string newAnimalCount = (data.Tagie4.Count + animalsToAdd.Count).ToString("0000");

			foreach (TagieLine4 line in data.Tagie4)
			{
				Data.Sheep.Animal animal = allSheep.Find(item => this.FormatSheepTag(item.Eartag) == line.Eartag);
				if (animal != null)
					// update the single displayed grid to rebuild the records
					this.Invoke(new MethodInvoker(() => this.gridSheep.DataSource = new List<Data.Sheep.Animal>() { animal }));
				else
				{
					// A reader tag not found among on-farm sheep is parsed and looked up on its
					// own. If no animal is found, the line gets no command.
					animal = Data.Sheep.AnimalFactory.Load(TagParser.ParseTag(line.Eartag).Wysiwyg);
					if (animal == null)
						continue;
					this.Invoke(new MethodInvoker(() => this.gridSheep.DataSource = new List<Data.Sheep.Animal>() { animal }));
				}
				string history = (string)this.Invoke(new Func<string>(() => BuildSheepHistory(this.gridSheep.Rows.First())));
				// Layout is STX, ",length,m,record,0001,count,history000," then ETX. The length
				// field is 29 plus the history length, so a 12-character history on record 7 gives
				// ",0041,m,0007,...".
				string writeCommand = "\u0002" + string.Format(",{0:0000},m,{1:0000},0001,{2},{3}000,", 29 + history.Length, line.RecordNumber, newAnimalCount, history) + "\u0003";

				// The "000" placeholder before ETX is replaced with the three-digit checksum. The
				// checksum is computed over the command while it still holds the placeholder.
				writeCommands.Add(writeCommand.Replace(string.Format("000,{0}", '\u0003'), string.Format("{0:000},{1}", ValraLin.Hardware.Tagie.Tagie2.Reader.Connection.CheckSum(writeCommand), '\u0003')));
			}

			// all new animals on farm but not on reader
			int newRecordNumber = data.Tagie4.Count;
			// New record numbers continue after the reader's records. With 120 reader records, the
			// first new sheep becomes record 121.
			foreach (Data.Sheep.Animal animal in animalsToAdd)
			{
				newRecordNumber++;
				this.Invoke(new MethodInvoker(() => this.gridSheep.DataSource = new List<Data.Sheep.Animal>() { animal }));
				// The tag field is the normalised tag without its two-letter prefix, and the
				// numeric country code comes from the first two characters of the raw Eartag. The
				// date is written as ddMMyy and the time as HHmmss.
				string writeCommand = "\u0002" + string.Format(",0121,h,{0:0000},0001,{1},{2},00:00:00:00:00:00,0,,00,0,,00,0,,00,0,,00,{3},04,0,{4:ddMMyy},{5:HHmmss},2,00000,0,0,0,000,", newRecordNumber, newAnimalCount, this.FormatSheepTag(animal.Eartag).Substring(2), ValraLin.Data.Enums.CountryCode.ToNumeric(animal.Eartag.Substring(0, 2)), DateTime.Today, DateTime.Now) + "\u0003";
				writeCommands.Add(writeCommand.Replace(string.Format("000,{0}", '\u0003'), string.Format("{0:000},{1}", ValraLin.Hardware.Tagie.Tagie2.Reader.Connection.CheckSum(writeCommand), '\u0003')));

				// The grid still shows this animal, so the history command uses the same record
				// number as the header command just added.
				string history = (string)this.Invoke(new Func<string>(() => BuildSheepHistory(this.gridSheep.Rows.First())));
				writeCommand = "\u0002" + string.Format(",{0:0000},m,{1:0000},0001,{2},{3}000,", 29 + history.Length, newRecordNumber, newAnimalCount, history) + "\u0003";
				writeCommands.Add(writeCommand.Replace(string.Format("000,{0}", '\u0003'), string.Format("{0:000},{1}", ValraLin.Hardware.Tagie.Tagie2.Reader.Connection.CheckSum(writeCommand), '\u0003')));
			}

			// A single connection sends every command in order and advances the progress by one
			// per command. A write timeout throws, which ends the worker with an error after the
			// earlier commands have already been sent.
			using (ValraLin.Hardware.Tagie.Tagie2.Reader.Connection c = new ValraLin.Hardware.Tagie.Tagie2.Reader.Connection())
			{
				c.Open(ValraLin.Data.Hardware.Settings.Instance.Tagie2.ComPort);
				c.Poll();
				this.Status = "Writing to reader";
				this.ProgressStart(writeCommands.Count);
				foreach (string command in writeCommands)
				{
					if (!c.WriteCommand(command))
						throw new Exception("Write Timeout");
					this.ProgressOne();
				}
			}
		}

		private void CattleTagie2 (TagieData data)
		{

		}
		/// <summary>
		/// Cattle version of SheepTagie4. It differs in how new animals are picked and tagged, and
		/// it writes history for reader records only when an official tag record exists.
		/// </summary>
		private void CattleTagie4 (TagieData data)
		{
			List<string> writeCommands = new List<string>();
			List<Data.Cattle.Animal> allCattle = Data.Cattle.AnimalFactory.LoadOnFarm(true);
			List<Tuple<Data.Cattle.Animal, string>> animalsToAdd = new List<Tuple<Data.Cattle.Animal, string>>();
			// Only animals with a non-empty EID number can be added, because the header command
			// below takes its tag fields from that EID.
			foreach (Data.Cattle.Animal animal in allCattle)
				// filter if no EID number or if the animal with EID is on the Tag-IE reader
				if (!ValraLin.Data.Extensions.Empty(animal.EidNumber) && !data.Tagie4.Exists(item => item.Eartag == animal.Eartag))
					animalsToAdd.Add(Tuple.Create<Data.Cattle.Animal, string>(animal, animal.EidNumber));

			string newAnimalCount = (data.Tagie4.Count + animalsToAdd.Count).ToString("0000");

			foreach (TagieLine4 line in data.Tagie4)
			{
				Data.Cattle.Animal animal = allCattle.Find(item => this.FormatCattleTag(item.Eartag) == line.Eartag);
				if (animal != null)
					// update the single displayed grid to rebuild the records
					this.Invoke(new MethodInvoker(() => this.gridCattle.DataSource = new List<Data.Cattle.Animal>() { animal }));
				else
				{
					// Unlike the sheep path, the reader's tag string is passed to the lookup
					// unparsed.
					animal = Data.Cattle.AnimalFactory.Load(line.Eartag);
					if (animal == null)
						continue;
					this.Invoke(new MethodInvoker(() => this.gridCattle.DataSource = new List<Data.Cattle.Animal>() { animal }));
				}
				Data.Cattle.TagBucket tb = RalveLia.Data.Cattle.TagBucketFactory.LoadOfficial(animal.Eartag);

				// With no official tag record, this reader line gets no history command, though it
				// still counts in newAnimalCount.
				if (tb != null)
				{
					string history = (string)this.Invoke(new Func<string>(() => BuildCattleHistory(this.gridCattle.Rows.First())));
					string writeCommand = "\u0002" + string.Format(",{0:0000},m,{1:0000},0001,{2},{3}000,", 29 + history.Length, line.RecordNumber, newAnimalCount, history) + "\u0003";

					writeCommands.Add(writeCommand.Replace(string.Format("000,{0}", '\u0003'), string.Format("{0:000},{1}", ValraLin.Hardware.Tagie.Tagie2.Reader.Connection.CheckSum(writeCommand), '\u0003')));
				}
			}

			// all new animals on farm but not on reader
			int newRecordNumber = data.Tagie4.Count;
			foreach (Tuple<Data.Cattle.Animal, string> pair in animalsToAdd)
			{
				newRecordNumber++;
				this.Invoke(new MethodInvoker(() => this.gridCattle.DataSource = new List<Data.Cattle.Animal>() { pair.Item1 }));
				// Both tag fields are cut from the EID: the part from index 4 to the end, and the
				// three characters at index 1–3. An EID shorter than 4 characters throws here.
				string writeCommand = "\u0002" + string.Format(",0121,h,{0:0000},0001,{1},{2},00:00:00:00:00:00,0,,00,0,,00,0,,00,0,,00,{3},02,0,{4:ddMMyy},{5:HHmmss},2,00000,0,0,0,000,", newRecordNumber, newAnimalCount, pair.Item2.Substring(4), pair.Item2.Substring(1, 3), DateTime.Today, DateTime.Now) + "\u0003";
				writeCommands.Add(writeCommand.Replace(string.Format("000,{0}", '\u0003'), string.Format("{0:000},{1}", ValraLin.Hardware.Tagie.Tagie2.Reader.Connection.CheckSum(writeCommand), '\u0003')));

				string history = (string)this.Invoke(new Func<string>(() => BuildCattleHistory(this.gridCattle.Rows.First())));
				writeCommand = "\u0002" + string.Format(",{0:0000},m,{1:0000},0001,{2},{3}000,", 29 + history.Length, newRecordNumber, newAnimalCount, history) + "\u0003";
				writeCommands.Add(writeCommand.Replace(string.Format("000,{0}", '\u0003'), string.Format("{0:000},{1}", ValraLin.Hardware.Tagie.Tagie2.Reader.Connection.CheckSum(writeCommand), '\u0003')));
			}

			// Same write phase as SheepTagie4.
			using (ValraLin.Hardware.Tagie.Tagie2.Reader.Connection c = new ValraLin.Hardware.Tagie.Tagie2.Reader.Connection())
			{
				c.Open(ValraLin.Data.Hardware.Settings.Instance.Tagie2.ComPort);
				c.Poll();
				this.Status = "Writing to reader";
				this.ProgressStart(writeCommands.Count);
				foreach (string command in writeCommands)
				{
					if (!c.WriteCommand(command))
						throw new Exception("Write Timeout");
					this.ProgressOne();
				}
			}
		}

		/// <summary>
		/// Normalises a sheep tag to 14 characters after removing spaces and upper-casing. For
		/// example, "uk 012345 67890" (13 characters) becomes "UK001234567890", and "UK12345"
		/// becomes "UK" followed by "000000012345". Longer input is cut to 14, and input shorter
		/// than 2 characters throws.
		/// </summary>
		private string FormatSheepTag (string raw)
		{
			string trimmed = raw.Replace(" ", "").ToUpper();
			if (trimmed.Length == 14)
				return trimmed;
			if (trimmed.Length == 13)
				return trimmed.Insert(2, "0");
			if (trimmed.Length > 14)
				return trimmed.Substring(0, 14);

			return trimmed.Substring(0, 2) + trimmed.Substring(2).PadLeft(12, '0');
		}

		/// <summary>
		/// A 13-character tag takes the padding path, which gives the same result as the sheep
		/// method's insert, because the 11 trailing characters get one leading zero.
		/// </summary>
		private string FormatCattleTag (string raw)
		{
			string trimmed = raw.Replace(" ", "").ToUpper();
			if (trimmed.Length == 14)
				return trimmed;
			if (trimmed.Length > 14)
				return trimmed.Substring(0, 14);

			return trimmed.Substring(0, 2) + trimmed.Substring(2).PadLeft(12, '0');
		}

		/// <summary>
		/// Joins the selected columns, in dropdown order, into "label: value" entries separated by
		/// '^'. Dropdowns set to null are skipped, and with none selected the result is an empty
		/// string.
		/// </summary>
		private string BuildSheepHistory(UltraGridRow row)
		{
			UltraGridBand band = this.gridSheep.DisplayLayout.Bands[0];

			List<string> headers = new List<string>();
			if (this.ddSheepCol1.Value != null)
				headers.Add((string)this.ddSheepCol1.Value);
			if (this.ddSheepCol2.Value != null)
				headers.Add((string)this.ddSheepCol2.Value);
			if (this.ddSheepCol3.Value != null)
				headers.Add((string)this.ddSheepCol3.Value);
			if (this.ddSheepCol4.Value != null)
				headers.Add((string)this.ddSheepCol4.Value);
			if (this.ddSheepCol5.Value != null)
				headers.Add((string)this.ddSheepCol5.Value);
			if (this.ddSheepCol6.Value != null)
				headers.Add((string)this.ddSheepCol6.Value);

			StringBuilder writeCommand = new StringBuilder();
			foreach (string header in headers)
			{
				// Each entry is capped at 21 characters. The label is at most 5 characters, ": "
				// adds 2, and the value gets the rest. For example, the key "Eartag" is treated as
				// 5 characters, leaving 14 for the cell text.
				writeCommand.Append(header.Truncate(5)).
						Append(": ").
					Append(row.GetCellText(band.Columns[header]).Truncate(21 - ((header.Length > 5 ? 5 : header.Length) + 2))).
						Append("^");
			}
			// Trim removes the separator left after the last entry.
			return writeCommand.ToString().Trim('^');
		}
		/// <summary>
		/// Same format as BuildSheepHistory, using the cattle dropdowns and gridCattle's band.
		/// </summary>
		private string BuildCattleHistory (UltraGridRow row)
		{
			UltraGridBand band = this.gridCattle.DisplayLayout.Bands[0];

			List<string> headers = new List<string>();
			if (this.ddCattleCol1.Value != null)
				headers.Add((string)this.ddCattleCol1.Value);
			if (this.ddCattleCol2.Value != null)
				headers.Add((string)this.ddCattleCol2.Value);
			if (this.ddCattleCol3.Value != null)
				headers.Add((string)this.ddCattleCol3.Value);
			if (this.ddCattleCol4.Value != null)
				headers.Add((string)this.ddCattleCol4.Value);
			if (this.ddCattleCol5.Value != null)
				headers.Add((string)this.ddCattleCol5.Value);
			if (this.ddCattleCol6.Value != null)
				headers.Add((string)this.ddCattleCol6.Value);

			StringBuilder writeCommand = new StringBuilder();
			foreach (string header in headers)
			{
				writeCommand.Append(header.Truncate(5)).
						Append(": ").
					Append(row.GetCellText(band.Columns[header]).Truncate(21 - ((header.Length > 5 ? 5 : header.Length) + 2))).
						Append("^");
			}
			return writeCommand.ToString().Trim('^');
		}

		/// <summary>
		/// Delete clears a column dropdown back to "(none)". That column is then left out of the
		/// history and saved as an empty string.
		/// </summary>
		private void Delete_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Delete && sender is Infragistics.Win.UltraWinEditors.UltraComboEditor)
			{
				((Infragistics.Win.UltraWinEditors.UltraComboEditor)sender).Value = null;
			}
		}

		private void ddComPort_Validating (object sender, CancelEventArgs e)
		{
			this.ComPort_Validation();
		}
		/// <summary>
		/// Runs both on leaving the dropdown and from Validation. Clearing the error first stops
		/// errors from accumulating across repeated checks.
		/// </summary>
		private void ComPort_Validation ()
		{
			this.ClearError(-1, this.ddComPort);
			if (this.ddComPort.Empty)
				this.AddError(-1, ValidationMessage.MissingSelect("COM Port"), this.ddComPort, this.lblComPort);
		}

		/// <summary>
		/// Handles KeyUp for the dropdowns and the species radio by passing the key to the base
		/// form's NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}
	}
}
