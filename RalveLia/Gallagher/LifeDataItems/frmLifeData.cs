/*
 * Uploads the on-farm cattle or sheep records to a Gallagher HR5 reader as life data, with the
 * species chosen by a Cattle/Sheep radio whose value is kept in the EID settings between sessions.
 * Upload and Retry both start the background worker for the chosen species. That worker reads the
 * device's animal list and trait definitions, then builds ADI XML with one element per animal,
 * split into animals to add and animals already on the device to update. It sends the add batch,
 * then the update batch, each over a fresh Connection. Any reply other than "Done" throws, and the
 * completion handler shows the error with a Retry option.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Cattle;
using ValraLin.Data.Eartag;
using ValraLin.Data.Entity;
using ValraLin.Data.EntityList;
using ValraLin.Data.Logs;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Data.Hardware.Gallagher;
using ValraLin.Hardware;
using ValraLin.Hardware.Gallagher;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Forms;
using ValraLin.Hardware.Gallagher.Hr5;
using ValraLin.Hardware.Gallagher.Hr5.Reader;
using ValraLin.Hardware.Gallagher.Hr5.Traits;

using Resources = RalveLia.Gallagher.Properties.Resources;


namespace RalveLia.Gallagher.LifeDataItems
{
   /// <summary>
   /// Cattle And Sheep Life Data Upload form
   /// </summary>
   public class frmLifeData : EditForm
   {
      #region Constructor

      /// <summary>
      /// Initializes a new instance of the frmLifeData class.
      /// </summary>
      public frmLifeData()
      {
         // Required for Windows Form Designer support
         InitializeComponent();

         SetHeader("Life Data");
         picGallagherLogo.Image = ValraLin.Hardware.Logos.Normal.Gallagher89x24;

         // A stored species of 0 selects Cattle (the radio's TextTrue). Any other value selects
         // Sheep.
         optSpecies.Value = Settings.Eid.GallagherHr5.Species == 0;
      }

      #endregion

      #region Form Events

      /// <summary>
      /// Writes 0 for Cattle and 1 for Sheep after the base closing logic, which is the mapping the
      /// constructor reads back.
      /// </summary>
      protected override void OnFormClosing(FormClosingEventArgs e)
      {
         base.OnFormClosing(e);
         Settings.Eid.GallagherHr5.Species = optSpecies.Value ? 0 : 1;
         Settings.Eid.Save();
      }

      /// <summary>
      /// Retry reruns the selected species' upload from the start: it re-reads the device and
      /// rebuilds both batches. The IsBusy check matters because BackgroundWorker.RunWorkerAsync
      /// throws if the worker is still running.
      /// </summary>
      protected override void OnErrorRetry()
      {
         if (optSpecies.Value)
         {
            if (!workerCattle.IsBusy)
            {
               workerCattle.RunWorkerAsync();
            }
         }
         else
         {
            if (!workerSheep.IsBusy)
            {
               workerSheep.RunWorkerAsync();
            }
         }
      }

      /// <summary>
      /// Both branches do the same except for which worker they start, so the species selected at
      /// click time decides what is uploaded.
      /// </summary>
      protected override void OnSaveClick(EventArgs e)
      {
         if (optSpecies.Value)
         {
            SaveText = string.Empty;
            if (!workerCattle.IsBusy)
            {
               workerCattle.RunWorkerAsync();
            }
         }
         else
         {
            SaveText = string.Empty;
            if (!workerSheep.IsBusy)
            {
               workerSheep.RunWorkerAsync();
            }
         }
      }

      #endregion

      /// <summary>
      /// Runs on the worker thread. Reader status messages are pushed to Status through
      /// ReaderStatusChanged on every connection. Any exception thrown here, including
      /// GallagherException on a non-"Done" reply, reaches workerCattle_RunWorkerCompleted as
      /// e.Error and stops the remaining steps.
      /// </summary>
      private void workerCattle_DoWork(object sender, DoWorkEventArgs e)
      {
         // Most steps log only in debug mode, but the start message and "HR5 Adding Animals" are
         // always logged.
         var debug = ValraLin.Data.Hardware.Settings.Instance.DebugMode;

         Debug.Add("HR5 Starting Life Data");
         // Get the animals on the hr5
         body animals;
         body animal;
         // One connection reads both the current animal list and the trait definitions. It is
         // disposed before the XML is built.
         using (var conn = new Connection())
         {
            conn.ReaderStatusChanged += (sndr, str) => { Status = str.Message; };
            if (debug)
            {
               Debug.Add("HR5 Getting Animals");
            }
            animals = conn.GetAnimals();
            System.Threading.Thread.Sleep(1500);
            if (debug)
            {
               Debug.Add("HR5 Getting Traits");
            }
            animal = conn.GetTraits();
         }

         // The parsed traits decide which fields XmlTrait writes and how long text values may be.
         // They also supply the CattleBreed list extended below.
         var traits = Trait.LoadTraits(animal);
         var cattle = AnimalFactory.LoadOnFarm(true);
         // The count arrives as a string. When it is "0", the device list is never searched and
         // every animal goes to the add batch.
         var empty = animals.animals.count == "0"; // 0 animals means skip device lookup in xml
         var sbNew = new StringBuilder();
         var sbAmmend = new StringBuilder();

         if (debug)
         {
            Debug.Add("HR5 Creating Xml");
         }
         foreach (var item in cattle)
         {
            // Uses the stored EID when present. Otherwise it uses the chip number parsed from the
            // eartag. Either way the value is formatted through GallagherFormatter before matching
            // and writing.
            var chipNumber = GallagherFormatter.FormatEid(
               item.EidNumber.Empty()
                  ? TagParser.ParseTag(item.Eartag).ChipNumber
                  : item.EidNumber);
            // An animal counts as already on the device if the formatted EID or the eartag exactly
            // as stored matches a device entry. Matches go to the update batch and the rest to the
            // add batch.
            if (empty == false
                && animals.animals.animal.Any(
                   onDevice => onDevice.eid.Value == chipNumber || onDevice.tag.Value == item.Eartag))
            {
               XmlCattle(sbAmmend, item, traits, chipNumber);
            }
            else
            {
               XmlCattle(sbNew, item, traits, chipNumber);
            }
         }

         if (debug)
         {
            Debug.Add("HR5 Checking Cattle Breed");
         }
         // This step runs before the add and update calls. By the time animals are sent, the
         // device's CattleBreed list holds every active breed code from settings and every breed
         // carried by an on-farm animal.
         if (traits.Any(item => item.Name == "CattleBreed"))
         {
            if (debug)
            {
               Debug.Add("HR5 Adding Breeds");
            }
            // The CattleBreed trait is cast to ListTrait, so its Values list can be extended in
            // place.
            var breed = (ListTrait)traits.First(item => item.Name == "CattleBreed");
            var breeds = new Breeds(Settings.Cattle.ActiveBreeds);
            // Only codes not already in Values are added. Values is re-checked for each item, so a
            // code appearing twice is added once. For example, device list {AN}, active {AN, HF}
            // and an animal of breed HF add only HF.
            foreach (var item in breeds.Where(item => item.Active).Where(item
               => breed.Values.All(brd => brd.Name != item.Code)))
            {
               breed.Values.Add(new ListTraitItem(item.Code));
            }
            foreach (var item in cattle.Where(item
               => breed.Values.All(brd => brd.Name != item.Breed)))
            {
               breed.Values.Add(new ListTraitItem(item.Breed));
            }

            using (var conn = new Connection())
            {
               conn.ReaderStatusChanged += (sndr, str) => { Status = str.Message; };
               if (debug)
               {
                  Debug.Add("HR5 Uploading Breed Changes");
               }
               // Only the breed trait is sent. The reply reuses the animals variable, because the
               // device animal list is no longer needed once the split above is done.
               animals = conn.UpdateTraits(new List<Trait> {breed});
               if (animals.traitsResponse.responseSummary.returnMessage != "Done")
               {
                  throw new GallagherException(animals.traitsResponse.responseSummary.returnMessage);
               }
            }
         }

         if (debug)
         {
            Debug.Add("HR5 Checking Add Animals");
         }
         // Items were appended first, so the envelope is built by inserting at index 0 in reverse
         // order. The result is XML declaration and body open, then header, then animals open,
         // then the items, then the closing tags.
         if (sbNew.Length > 0)
         {
            Debug.Add("HR5 Adding Animals");
            sbNew.Insert(0, "<ads:animals>");
            // The creation time is local time with its UTC offset, for example
            // 2000-01-31T09:05:00+12:00.
            sbNew.Insert(0,
               string.Format(
                  "<ads:header><ads:version>1.0</ads:version><ads:createdBy>RalveLia</ads:createdBy><ads:dateTimeCreated>{0:yyyy-MM-dd'T'HH:mm:sszzz}</ads:dateTimeCreated></ads:header>",
                  DateTime.Now));
            sbNew.Insert(0,
               "<?xml version=\"1.0\" encoding=\"utf-8\"?><ads:body xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:ads=\"http://animaldatainterface.org/Schema/2014/ADI\">");
            sbNew.Append("</ads:animals>");
            sbNew.Append("</ads:body>");

            using (var conn = new Connection())
            {
               conn.ReaderStatusChanged += (sndr, str) => { Status = str.Message; };
               // Adds are sent before updates, and a failed add throws before the update batch is
               // tried.
               animals = conn.AddAnimals(sbNew.ToString());
               if (animals.animalsResponse.responseSummary.returnMessage != "Done")
               {
                  if (debug)
                  {
                     Debug.Add("HR5 Adding Return Message " + animals.animalsResponse.responseSummary.returnMessage);
                  }
                  throw new GallagherException(animals.animalsResponse.responseSummary.returnMessage);
               }
            }
         }

         if (debug)
         {
            Debug.Add("HR5 Checking Update Animals");
         }
         // Same envelope as the add batch, sent through UpdateAnimals instead.
         if (sbAmmend.Length > 0)
         {
            if (debug)
            {
               Debug.Add("HR5 Updating Animals");
            }
            sbAmmend.Insert(0, "<ads:animals>");
            sbAmmend.Insert(0,
               string.Format(
                  "<ads:header><ads:version>1.0</ads:version><ads:createdBy>RalveLia</ads:createdBy><ads:dateTimeCreated>{0:yyyy-MM-dd'T'HH:mm:sszzz}</ads:dateTimeCreated></ads:header>",
                  DateTime.Now));
            sbAmmend.Insert(0,
               "<?xml version=\"1.0\" encoding=\"utf-8\"?><ads:body xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:ads=\"http://animaldatainterface.org/Schema/2014/ADI\">");
            sbAmmend.Append("</ads:animals>");
            sbAmmend.Append("</ads:body>");

            using (var conn = new Connection())
            {
               conn.ReaderStatusChanged += (sndr, str) => { Status = str.Message; };
               animals = conn.UpdateAnimals(sbAmmend.ToString());
               if (animals.animalsResponse.responseSummary.returnMessage != "Done")
               {
                  if (debug)
                  {
                     Debug.Add("HR5 Updating Return Message " + animals.animalsResponse.responseSummary.returnMessage);
                  }
                  throw new GallagherException(animals.animalsResponse.responseSummary.returnMessage);
               }
            }
         }

         if (debug)
         {
            Debug.Add("HR5 Complete Life Data");
         }
      }

      /// <summary>
      /// BackgroundWorker raises this on the thread that started the worker, so UI properties can
      /// be set here. An error offers "Retry". Success relabels the cancel button "Close".
      /// </summary>
      private void workerCattle_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
         if (e.Error != null)
         {
            NotifyError(Resources.Error_GallagherConnection, e.Error, "Retry");
         }
         else
         {
            ProgressComplete("Upload Complete");
            CancelText = "Close";
         }
      }

      /// <summary>
      /// Same flow as the cattle worker but without debug logging, the pause or the breed-list
      /// step. The add and update replies are held in the animal variable.
      /// </summary>
      private void workerSheep_DoWork(object sender, DoWorkEventArgs e)
      {
         // Get the animals on the hr5
         body animals;
         body animal;
         using (var conn = new Connection())
         {
            conn.ReaderStatusChanged += (sndr, str) => { Status = str.Message; };
            animals = conn.GetAnimals();

            animal = conn.GetTraits();
         }

         var traits = Trait.LoadTraits(animal);
         var sheep = RalveLia.Data.Sheep.AnimalFactory.LoadOnFarm();
         var empty = animals.animals.count == "0"; // 0 animals means skip device lookup in xml
         var sbNew = new StringBuilder();
         var sbAmmend = new StringBuilder();

         foreach (RalveLia.Data.Sheep.Animal item in sheep)
         {
            // The chip number always comes from parsing the eartag. No stored EID is consulted for
            // sheep.
            var chipNumber = GallagherFormatter.FormatEid(TagParser.ParseTag(item.Eartag).ChipNumber);
            if (empty == false
                && animals.animals.animal.Any(onDevice => onDevice.eid.Value == chipNumber || onDevice.tag.Value == item.Eartag))
            {
               XmlSheep(sbAmmend, item, traits, chipNumber);
            }
            else
            {
               XmlSheep(sbNew, item, traits, chipNumber);
            }
         }

         // Load in new Animals
         if (sbNew.Length > 0)
         {
            sbNew.Insert(0, "<ads:animals>");
            sbNew.Insert(0,
               string.Format(
                  "<ads:header><ads:version>1.0</ads:version><ads:createdBy>RalveLia</ads:createdBy><ads:dateTimeCreated>{0:yyyy-MM-dd'T'HH:mm:sszzz}</ads:dateTimeCreated></ads:header>",
                  DateTime.Now));
            sbNew.Insert(0,
               "<?xml version=\"1.0\" encoding=\"utf-8\"?><ads:body xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:ads=\"http://animaldatainterface.org/Schema/2014/ADI\">");
            sbNew.Append("</ads:animals>");
            sbNew.Append("</ads:body>");
            using (var conn = new Connection())
            {
               conn.ReaderStatusChanged += (sndr, str) => { Status = str.Message; };
               animal = conn.AddAnimals(sbNew.ToString());
               if (animal.animalsResponse.responseSummary.returnMessage != "Done")
               {
                  throw new GallagherException(animal.animalsResponse.responseSummary.returnMessage);
               }
            }
         }

         // Update Animals On Device
         if (sbAmmend.Length > 0)
         {
            sbAmmend.Insert(0, "<ads:animals>");
            sbAmmend.Insert(0,
               string.Format(
                  "<ads:header><ads:version>1.0</ads:version><ads:createdBy>RalveLia</ads:createdBy><ads:dateTimeCreated>{0:yyyy-MM-dd'T'HH:mm:sszzz}</ads:dateTimeCreated></ads:header>",
                  DateTime.Now));
            sbAmmend.Insert(0,
               "<?xml version=\"1.0\" encoding=\"utf-8\"?><ads:body xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:ads=\"http://animaldatainterface.org/Schema/2014/ADI\">");
            sbAmmend.Append("</ads:animals>");
            sbAmmend.Append("</ads:body>");

            using (var conn = new Connection())
            {
               conn.ReaderStatusChanged += (sndr, str) => { Status = str.Message; };
               animal = conn.UpdateAnimals(sbAmmend.ToString());
               if (animal.animalsResponse.responseSummary.returnMessage != "Done")
               {
                  throw new GallagherException(animal.animalsResponse.responseSummary.returnMessage);
               }
            }
         }
      }

      /// <summary>
      /// Same outcome handling as the cattle worker.
      /// </summary>
      private void workerSheep_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
         if (e.Error != null)
         {
            NotifyError(Resources.Error_GallagherConnection, e.Error, "Retry");
         }
         else
         {
            ProgressComplete("Upload Complete");
            CancelText = "Close";
         }
      }

      /// <summary>
      /// Appends one ADI animal element. The tag is uppercased with spaces removed. Each custom
      /// lifetime field goes through XmlTrait, so fields the device does not define or does not
      /// include are left out. Dates use yyyy-MM-dd and decimals use "#0.00", so 0.5 becomes "0.50"
      /// and 1234.567 becomes "1234.57".
      /// </summary>
      public void XmlCattle(StringBuilder payload, Animal animal, List<Trait> traits, string chipNumber)
      {
         payload.Append("<ads:animal>");
         payload.AppendFormat("<ads:tag>{0}</ads:tag>", animal.Eartag.ToUpper().Replace(" ", ""));
         payload.AppendFormat("<ads:eid>{0}</ads:eid>", chipNumber);
         payload.Append("<ads:customLifeTimeDatas>");
         XmlTrait(payload, traits, "Gender", animal.IsMale() ? "Male" : "Female");
         XmlTrait(payload, traits, "CattleStatus", CattleStatus.ToString(animal.CattleStatus));
         XmlTrait(payload, traits, "DateOfBirth", animal.DateOfBirth.ToString("yyyy-MM-dd"));
         XmlTrait(payload, traits, "SireEartag", animal.Sire);
         XmlTrait(payload, traits, "GeneticDam", animal.GeneticDam);
         XmlTrait(payload, traits, "ManagementTag", animal.ManagementTag);
         XmlTrait(payload, traits, "CattleBreed", animal.Breed);
         XmlTrait(payload, traits, "Herd", animal.Herd);
         XmlTrait(payload, traits, "LastWeight", animal.LastWeight.ToString("#0.00"));
         XmlTrait(payload, traits, "PurchasePrice", animal.PurchasePrice.ToString("#0.00"));
         XmlTrait(payload, traits, "LastCalved", animal.LastCalved.ToString("yyyy-MM-dd"));
         XmlTrait(payload, traits, "LastService", animal.LastServiceDate.ToString("yyyy-MM-dd"));
         XmlTrait(payload, traits, "BirthWeight", animal.BirthWeight.ToString("#0.00"));
         XmlTrait(payload, traits, "CalfDueDate", animal.CalfDueDate.ToString("yyyy-MM-dd"));
         XmlTrait(payload, traits, "DailyLiveWeightGain", animal.DailyLiveWeightGain.ToString("#0.00"));
         XmlTrait(payload, traits, "DaysOnFarm", animal.DaysOnFarm.ToString("#0"));
         XmlTrait(payload, traits, "PurchaseDate", animal.PurchaseDate.ToString("yyyy-MM-dd"));
         XmlTrait(payload, traits, "PurchaseWeight", animal.PurchasedWeight.ToString("#0.00"));
         XmlTrait(payload, traits, "ManagementGroup", FindManagementGroup(animal.ManagementGroup));
         XmlTrait(payload, traits, "Colours", animal.Colour);
         payload.Append("</ads:customLifeTimeDatas>");
         payload.Append("</ads:animal>");
      }

      /// <summary>
      /// Writes a bare animal element with only tag and EID, exactly as passed, and no custom
      /// lifetime data.
      /// </summary>
      public void XmlCattle(StringBuilder payload, string eid, string vid)
      {
         payload.Append("<ads:animal>");
         payload.AppendFormat("<ads:tag>{0}</ads:tag>", vid);
         payload.AppendFormat("<ads:eid>{0}</ads:eid>", eid);
         payload.Append("</ads:animal>");
      }

      /// <summary>
      /// The sheep version of XmlCattle with a smaller field set. An AnimalSex of 1 maps to "Male"
      /// and every other value to "Female".
      /// </summary>
      public void XmlSheep(StringBuilder payload, RalveLia.Data.Sheep.Animal animal, List<Trait> traits, string chipNumber)
      {
         payload.Append("<ads:animal>");
         payload.AppendFormat("<ads:tag>{0}</ads:tag>", animal.Eartag.ToUpper().Replace(" ", ""));
         payload.AppendFormat("<ads:eid>{0}</ads:eid>", chipNumber);
         payload.Append("<ads:customLifeTimeDatas>");
         XmlTrait(payload, traits, "Gender", animal.AnimalSex == 1 ? "Male" : "Female");
         XmlTrait(payload, traits, "DateOfBirth", animal.DateOfBirth.ToString("yyyy-MM-dd"));
         XmlTrait(payload, traits, "SireEartag", animal.Sire);
         XmlTrait(payload, traits, "GeneticDam", animal.GeneticDam);
         XmlTrait(payload, traits, "ManagementTag", animal.ManagementTag);
         XmlTrait(payload, traits, "LastWeight", animal.LastWeight.ToString("#0.00"));
         XmlTrait(payload, traits, "PurchasePrice", animal.PurchasePrice.ToString("#0.00"));
         XmlTrait(payload, traits, "DailyLiveWeightGain", animal.DailyLiveWeightGain.ToString("#0.00"));
         XmlTrait(payload, traits, "DaysOnFarm", animal.DaysOnFarm.ToString("#0"));
         XmlTrait(payload, traits, "PurchaseDate", animal.PurchaseDate.ToString("yyyy-MM-dd"));
         XmlTrait(payload, traits, "Colours", animal.Colour);
         payload.Append("</ads:customLifeTimeDatas>");
         payload.Append("</ads:animal>");
      }

      /// <summary>
      /// Looks up the device trait by exact name, taking the first match. Nothing is written when
      /// no trait has that name or when its Include flag is false. For Type 1 (TextTrait), the raw
      /// value is cut to MaxLength before XML escaping, so the escaped text can be longer. For
      /// example, a single "&amp;" becomes "&amp;amp;".
      /// </summary>
      public void XmlTrait(StringBuilder payload, List<Trait> traits, string name, string value)
      {
         var trait = traits.Find(e => e.Name == name);
         if (trait == null
             || trait.Include == false)
         {
            return;
         }
         payload.Append("<ads:customLifeTimeData>");
         payload.AppendFormat("<ads:name>{0}</ads:name>", name);
         if (trait.Type == 1)
         {
            payload.AppendFormat("<ads:value>{0}</ads:value>", System.Security.SecurityElement.Escape(value.Truncate(((TextTrait)trait).MaxLength)));
         }
         else
         {
            payload.AppendFormat("<ads:value>{0}</ads:value>", System.Security.SecurityElement.Escape(value));
         }
         payload.Append("</ads:customLifeTimeData>");
      }

      /// <summary>
      /// Returns the group name for the id, or an empty string when no management group has that
      /// id. The empty string is still sent if the ManagementGroup trait is included.
      /// </summary>
      public static string FindManagementGroup(int groupId)
      {
         var group = Globals.CattleManagementGroups.FirstOrDefault(item => item.ManagementGroupId == groupId);
         if (group == null)
         {
            return string.Empty;
         }
         return group.GroupName;
      }

      #region Dispose

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Disposes designer components only when called from Dispose, not from a finalizer.
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
         this.panel8 = new Infragistics.Win.Misc.UltraPanel();
         this.optSpecies = new ValraLin.Controls.Editors.YesNoRadio();
         this.lblSpecies = new Infragistics.Win.Misc.UltraLabel();
         this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
         this.picGallagherLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
         this.workerCattle = new System.ComponentModel.BackgroundWorker();
         this.workerSheep = new System.ComponentModel.BackgroundWorker();
         this.pnlButtons.ClientArea.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.pnlBasicDetails.ClientArea.SuspendLayout();
         this.pnlBasicDetails.SuspendLayout();
         this.panel8.ClientArea.SuspendLayout();
         this.panel8.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.optSpecies)).BeginInit();
         this.SuspendLayout();
         // 
         // pnlButtons
         // 
         this.pnlButtons.Location = new System.Drawing.Point(0, 295);
         this.pnlButtons.Size = new System.Drawing.Size(368, 48);
         this.pnlButtons.StyleSetName = "PrintScreen";
         // 
         // pnlBasicDetails
         // 
         this.pnlBasicDetails.AutoScroll = true;
         this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
         this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
         this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
         this.pnlBasicDetails.Name = "pnlBasicDetails";
         this.pnlBasicDetails.Size = new System.Drawing.Size(368, 249);
         this.pnlBasicDetails.StyleSetName = "DialogPanel";
         this.pnlBasicDetails.TabIndex = 677;
         this.pnlBasicDetails.Tag = "1";
         // 
         // panel8
         // 
         // 
         // panel8.ClientArea
         // 
         this.panel8.ClientArea.Controls.Add(this.optSpecies);
         this.panel8.ClientArea.Controls.Add(this.lblSpecies);
         this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
         this.panel8.Location = new System.Drawing.Point(0, 24);
         this.panel8.Name = "panel8";
         this.panel8.Size = new System.Drawing.Size(368, 136);
         this.panel8.TabIndex = 2;
         // 
         // optSpecies
         // 
         this.optSpecies.Location = new System.Drawing.Point(128, 8);
         this.optSpecies.Name = "optSpecies";
         this.optSpecies.Size = new System.Drawing.Size(200, 24);
         this.optSpecies.TabIndex = 661;
         this.optSpecies.TextFalse = "Sheep";
         this.optSpecies.TextTrue = "Cattle";
         // 
         // lblSpecies
         // 
         this.lblSpecies.Location = new System.Drawing.Point(0, 8);
         this.lblSpecies.Name = "lblSpecies";
         this.lblSpecies.Size = new System.Drawing.Size(120, 23);
         this.lblSpecies.StyleSetName = "MandatoryLabel";
         this.lblSpecies.TabIndex = 660;
         this.lblSpecies.Text = "Species:";
         // 
         // hdrPedigree
         // 
         this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
         this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
         this.hdrPedigree.Name = "hdrPedigree";
         this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
         this.hdrPedigree.TabIndex = 647;
         this.hdrPedigree.Title = "Upload life data";

         // 
         // picGallagherLogo
         // 
         this.picGallagherLogo.BorderShadowColor = System.Drawing.Color.Empty;
         this.picGallagherLogo.Location = new System.Drawing.Point(272, 12);
         this.picGallagherLogo.Name = "picGallagherLogo";
         this.picGallagherLogo.Size = new System.Drawing.Size(89, 24);
         this.picGallagherLogo.StyleSetName = "PrintScreen";
         this.picGallagherLogo.TabIndex = 679;
         // 
         // workerCattle
         // 
         this.workerCattle.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerCattle_DoWork);
         this.workerCattle.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerCattle_RunWorkerCompleted);
         // 
         // workerSheep
         // 
         this.workerSheep.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSheep_DoWork);
         this.workerSheep.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSheep_RunWorkerCompleted);
         // 
         // frmLifeData
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.ClientSize = new System.Drawing.Size(368, 343);
         this.Controls.Add(this.picGallagherLogo);
         this.Controls.Add(this.pnlBasicDetails);
         this.Motif = ValraLin.Forms.BaseDialog.MotifType.Green;
         this.Name = "frmLifeData";
         this.SaveText = "Upload";
         this.Text = "Gallagher HR5";
         this.Theme = ValraLin.Data.Enums.Theme.Bronze;
         this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
         this.Controls.SetChildIndex(this.pnlButtons, 0);
         this.Controls.SetChildIndex(this.picGallagherLogo, 0);
         this.pnlButtons.ClientArea.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.pnlBasicDetails.ClientArea.ResumeLayout(false);
         this.pnlBasicDetails.ResumeLayout(false);
         this.panel8.ClientArea.ResumeLayout(false);
         this.panel8.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.optSpecies)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private System.ComponentModel.IContainer components;

      private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;

      private Infragistics.Win.Misc.UltraPanel panel8;

      private ValraLin.Controls.DialogSectionHeader hdrPedigree;

      private Infragistics.Win.UltraWinEditors.UltraPictureBox picGallagherLogo;

      /// <summary>
      /// Runs the cattle upload. Its DoWork and RunWorkerCompleted handlers are wired in
      /// InitializeComponent.
      /// </summary>
      private System.ComponentModel.BackgroundWorker workerCattle;

      /// <summary>
      /// True means Cattle and false means Sheep. This value picks the worker and is stored as the
      /// species setting.
      /// </summary>
      private ValraLin.Controls.Editors.YesNoRadio optSpecies;

      private Infragistics.Win.Misc.UltraLabel lblSpecies;
      /// <summary>
      /// Runs the sheep upload, with handlers wired in InitializeComponent like workerCattle.
      /// </summary>
      private System.ComponentModel.BackgroundWorker workerSheep;
   }
}
