/*
 * Imports an Orchid backup chosen as a zip file. A BackgroundWorker unpacks the zip into a temp
 * folder named by a new id under the user data folder, finds animal.db, and passes that folder to
 * OrchidImport. It then re-syncs each imported animal, one progress step per animal. The
 * importer's status reports are forwarded to the form's Status. The completed handler deletes the
 * same temp folder, then shows either an error or completion.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using ValraLin.Backup;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Data.Db;
using Db = RalveLia.Data.Db;

namespace RalveLia.Importer.Orchid
{
   public class frmOrchidImport : EditForm
   {
      #region Variables

      /// <summary>
      /// Set in DoWork and read again in RunWorkerCompleted to rebuild the temp path, so both
      /// handlers must see the same run's value.
      /// </summary>
      private string UniqueId;
      private System.ComponentModel.IContainer components;
      private Infragistics.Win.Misc.UltraPanel pnlAnimals;
      private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkMessage;
      private DialogSectionHeader dialogSectionHeader5;
      private BackgroundWorker importWorker;

      /// <summary>
      /// Marks a zip that unpacked without any animal.db, so the completed handler can tell it
      /// apart from other failures by type.
      /// </summary>
      class OrchidDatabaseFileMissingException : Exception
      {
         public OrchidDatabaseFileMissingException()
         {
         }
      }

      #endregion Variables

      #region Constructors

      /// <summary>
      /// Builds the designer controls first, then sets the header text shown on the form.
      /// </summary>
      public frmOrchidImport() : base()
      {
         InitializeComponent();

         SetHeader("Orchid Import");          
      }

      #endregion Constructors

      #region Overrides

      protected override void OnSaveClick(EventArgs e)
      {
         // When Validation returns false, no file dialog opens and nothing is imported.
         if (!Validation())
            return;

         using (OpenFileDialog ofd = new OpenFileDialog())
         {
            ofd.Title = "Orchid Backup";
            ofd.Filter = "Compressed Zip File (*.zip)|*.zip|All Files (*.*)|*.*";
            ofd.DefaultExt = "zip";
            ofd.AddExtension = true;

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
               // RunWorkerAsync throws while the worker is busy, so a second pick during an import
               // is ignored.
               if (importWorker.IsBusy)
                  return;

               Status = "Preparing";
               SaveText = String.Empty;
               CancelText = String.Empty;

               // The chosen path becomes e.Argument in DoWork, where it is cast back to string.
               if (!importWorker.IsBusy)
                  importWorker.RunWorkerAsync(ofd.FileName);
            }
         }
      }


      #endregion Overrides

      #region Event Handlers

      /// <summary>
      /// Runs on the worker thread, and BackgroundWorker passes any exception thrown here to
      /// e.Error in the completed handler.
      /// </summary>
      private void importWorker_DoWork(object sender, DoWorkEventArgs e)
      {
         Status = "Decompressing Backup";
         // Kept in a field so the completed handler deletes the same folder. Each run gets a fresh
         // id, so runs never share a temp folder.
         UniqueId = ValraLin.Data.ShortGuid.NewGuid().ToString();
         string tempPath = Path.Combine(Constants.UserDataFolder, "Temp", UniqueId);
         Directory.CreateDirectory(tempPath);
         Compression.Decompress((string)e.Argument, tempPath);
         // Searches subfolders because animal.db may sit below the zip's root. When there are
         // several matches, only the first is used.
         string[] files = Directory.GetFiles(tempPath, "animal.db", SearchOption.AllDirectories);

         // This covers an empty zip too, and the throw skips the import entirely, while the temp
         // folder is still removed afterwards.
         if (files.Length == 0)
            throw new OrchidDatabaseFileMissingException();

         OrchidImport importer = new OrchidImport();
         // Subscribed before Run so that every status the importer reports during the run replaces
         // the form's Status text.
         importer.ReportStatus += (o, args) => this.Status = args.Value;
         // The importer is given the folder that holds animal.db, not the file itself.
         importer.Run(Path.GetDirectoryName(files[0]));
         Status = "Re-Synchronising Cattle";
         // One progress step per imported animal, matching the ProgressOne calls below.
         ProgressStart(importer.CattleList.Count);

         // The connection is opened once before the loop and disposed when the using block ends,
         // after the last animal is re-synced.
         using (CyvirenConnection connection = Db.Farm.Connection.DbConnection)
         {
            connection.Open();

            foreach (OrchidImport.AnimalPackage animal in importer.CattleList)
            {
               animal.Animal.ReSync();
               ProgressOne();
            }
         }
      }

      /// <summary>
      /// This runs whether or not DoWork threw, so cleanup comes first and the temp folder is
      /// removed on failure too.
      /// </summary>
      private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
         Status = "Cleaning Up";

         // remove the temporary directory
         CyvirenIO.DirectorySafeDelete(Path.Combine(Constants.UserDataFolder, "Temp", UniqueId), true);

         if (e.Error != null)
         {
            // A zip without animal.db gets its own message with no Retry. Other errors offer
            // Retry.
            if (e.Error is OrchidDatabaseFileMissingException)
               NotifyError("The selected zip file is not an Orchid backup", e.Error);
            else
               NotifyError(e.Error.Message, e.Error, "Retry");
         }
         else
         {
            // This is reached only when DoWork finished without an exception.
            ProgressComplete("Import Complete");
            // Only the Close action returns after success, since Save was cleared when the import
            // began.
            CancelText = "Close";
         }
      }


      #endregion Event Handlers

      #region IDisposable Members

      /// <summary>
      /// Designer components are disposed only when disposing is true, and the base form is
      /// disposed in both cases.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #endregion IDisposable Members

      #region Designer

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrchidImport));
         this.importWorker = new System.ComponentModel.BackgroundWorker();
         this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
         this.lnkMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
         this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
         this.pnlButtons.SuspendLayout();
         this.pnlAnimals.ClientArea.SuspendLayout();
         this.pnlAnimals.SuspendLayout();
         this.SuspendLayout();
         // 
         // pnlButtons
         // 
         this.pnlButtons.Location = new System.Drawing.Point(0, 400);
         this.pnlButtons.Size = new System.Drawing.Size(368, 48);
         // 
         // importWorker
         // 
         this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
         this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
         // 
         // pnlAnimals
         // 
         // 
         // pnlAnimals.ClientArea
         // 
         this.pnlAnimals.ClientArea.Controls.Add(this.lnkMessage);
         this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader5);
         this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
         this.pnlAnimals.Name = "pnlAnimals";
         this.pnlAnimals.Size = new System.Drawing.Size(368, 352);
         this.pnlAnimals.StyleSetName = "DialogPanel";
         this.pnlAnimals.TabIndex = 685;
         this.pnlAnimals.TabStop = false;
         this.pnlAnimals.Tag = "1";
         // 
         // lnkMessage
         // 
         appearance8.FontData.BoldAsString = "False";
         appearance8.FontData.ItalicAsString = "False";
         appearance8.FontData.Name = "Arial";
         appearance8.FontData.SizeInPoints = 9.75F;
         appearance8.FontData.StrikeoutAsString = "False";
         appearance8.FontData.UnderlineAsString = "False";
         appearance8.TextHAlignAsString = "Center";
         appearance8.TextVAlignAsString = "Top";
         this.lnkMessage.Appearance = appearance8;
         this.lnkMessage.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lnkMessage.Location = new System.Drawing.Point(0, 24);
         this.lnkMessage.Name = "lnkMessage";
         this.lnkMessage.Size = new System.Drawing.Size(368, 328);
         this.lnkMessage.StyleSetName = "DialogPanel";
         this.lnkMessage.TabIndex = 115;
         this.lnkMessage.TabStop = true;
         this.lnkMessage.Value = resources.GetString("lnkMessage.Value");
         // 
         // dialogSectionHeader5
         // 
         this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
         this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
         this.dialogSectionHeader5.Name = "dialogSectionHeader5";
         this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
         this.dialogSectionHeader5.TabIndex = 116;
         this.dialogSectionHeader5.Title = "Import";
         // 
         // frmOrchidImport
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.ClientSize = new System.Drawing.Size(368, 448);
         this.Controls.Add(this.pnlAnimals);
         this.Name = "frmOrchidImport";
         this.SaveText = "Import";
         this.Text = "Orchid Import";
         this.Controls.SetChildIndex(this.pnlButtons, 0);
         this.Controls.SetChildIndex(this.pnlAnimals, 0);
         this.pnlButtons.ResumeLayout(false);
         this.pnlAnimals.ClientArea.ResumeLayout(false);
         this.pnlAnimals.ResumeLayout(false);
         this.ResumeLayout(false);

      }


      #endregion Designer
   }
}
