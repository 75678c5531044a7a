/*
 * Shows a database/software version mismatch and offers two ways out. Recover downloads a recovery
 * executable over FTP on a background worker, then runs it. Update forces the application updater
 * instead. The constructor prepares the temp folder and FTP settings before any click, and the
 * downloader's events report progress and finish the dialog.
 */
using System;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Data;
using ValraLin.Data.Net;

namespace RalveLia.Common.Database
{
  /// <summary>
  /// Summary description for frmVersionConflict.
  /// </summary>
  public class frmVersionConflict : EditForm
  {
    private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
    private ValraLin.Data.Net.FtpDownload downloader;
    private readonly FtpSettings ftpSettings;

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private Infragistics.Win.Misc.UltraPanel pnlTerms;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDescription;
    private Infragistics.Win.Misc.UltraButton btnUpdate;



    public frmVersionConflict(string db, string software)
    {
      InitializeComponent();

      SetHeader("RalveLia");

      // Identify our temp folder
      string tempFolder = System.IO.Path.Combine(Constants.UserDataFolder, "Temp");
      // The download target sits in this folder, so it is created up front rather than letting the
      // transfer fail on a missing directory.
      if (!System.IO.Directory.Exists(tempFolder))
      {
        System.IO.Directory.CreateDirectory(tempFolder);
      }

      // FTP settings
      ftpSettings = FtpSettings.Default();
      // TargetFolder holds the full file path, and the completion handler rebuilds the same path
      // on its own, so the two must change together.
      ftpSettings.TargetFolder = System.IO.Path.Combine(tempFolder, "FmVersionRecovery.exe");
      ftpSettings.SourceFile = "ftp.vendor-updates.example/httpdocs/help/download/FmVersionRecovery.exe";

      // Replace text 
      lnkDescription.Value = ((string)lnkDescription.Value).Replace("VersionDb", "Version " + db).Replace("VersionSoft", "Version " + software);
    }

    protected override void OnSaveClick(EventArgs e)
    {
      Status = "Preparing Download";

      // Kick off downloader
      if (!downloader.IsBusy)
      {
        // Repeated Recover clicks while a download is running are ignored instead of starting a
        // second transfer.
        downloader.RunWorkerAsync(ftpSettings);
      }
    }

    #region Downloader

    private void Downloader_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
    {
      // Expects every progress report to carry a status message in UserState.
      Status = e.UserState.ToString();
      ProgressSet(e.ProgressPercentage);
    }

    private void Downloader_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
      // On a failed download the form stays open and nothing is launched.
      if (e.Error != null)
      {
        NotifyError(e.Error);
        return;
      }

      try
      {
        System.Diagnostics.Process.Start(System.IO.Path.Combine(Constants.UserDataFolder, "Temp", "FmVersionRecovery.exe"));
      }
      catch (System.ComponentModel.Win32Exception error)
      {
        NotifyError(error);
        return;
      }

      // The dialog closes with OK only after the recovery program has started.
      DialogResult = DialogResult.OK;
    }

    #endregion

    #region Methods

    private void btnUpdate_Click(object sender, EventArgs e)
    {
      // The dialog closes with OK whatever the forced update does.
      RalveLia.Common.Update.Updater.Instance.ForceUpdate();

      DialogResult = DialogResult.OK;
    }

    #endregion

    #region Component Designer generated code

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Loads lnkDescription.Value from resources, and the constructor's placeholder replacement
    /// depends on that. Also attaches the downloader's progress and completion handlers.
    /// </summary>
    private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVersionConflict));
			this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.downloader = new ValraLin.Data.Net.FtpDownload(this.components);
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.pnlTerms = new Infragistics.Win.Misc.UltraPanel();
			this.lnkDescription = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.btnUpdate = new Infragistics.Win.Misc.UltraButton();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.pnlTerms.ClientArea.SuspendLayout();
			this.pnlTerms.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.ClientArea.Controls.Add(this.btnUpdate);
			this.pnlButtons.Location = new System.Drawing.Point(0, 359);
			this.pnlButtons.Size = new System.Drawing.Size(415, 48);
			this.pnlButtons.StyleSetName = "UpdateScreen";
			// 
			// ddHerd
			// 
			this.ddHerd.AutoSize = false;
			this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			valueListItem15.DataValue = "RB209";
			valueListItem15.DisplayText = "RB209";
			this.ddHerd.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem15});
			this.ddHerd.Key = "RalveLia.Cattle.Herd";
			this.ddHerd.Location = new System.Drawing.Point(128, 24);
			this.ddHerd.MaxLength = 20;
			this.ddHerd.Name = "ddHerd";
			this.ddHerd.Size = new System.Drawing.Size(200, 23);
			this.ddHerd.TabIndex = 2;
			// 
			// downloader
			// 
			this.downloader.WorkerReportsProgress = true;
			this.downloader.WorkerSupportsCancellation = true;
			this.downloader.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.Downloader_ProgressChanged);
			this.downloader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Downloader_RunWorkerCompleted);
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlTerms);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(416, 312);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 676;
			this.pnlBasicDetails.TabStop = false;
			this.pnlBasicDetails.Tag = "1";
			// 
			// pnlTerms
			// 
			this.pnlTerms.ClientArea.Controls.Add(this.lnkDescription);
			this.pnlTerms.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTerms.Location = new System.Drawing.Point(0, 24);
			this.pnlTerms.Name = "pnlTerms";
			this.pnlTerms.Size = new System.Drawing.Size(416, 280);
			this.pnlTerms.TabIndex = 1;
			this.pnlTerms.TabStop = false;
			// 
			// lnkDescription
			// 
			this.lnkDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.ItalicAsString = "False";
			appearance1.FontData.Name = "Arial";
			appearance1.FontData.SizeInPoints = 9.75F;
			appearance1.FontData.StrikeoutAsString = "False";
			appearance1.FontData.UnderlineAsString = "False";
			this.lnkDescription.Appearance = appearance1;
			this.lnkDescription.Location = new System.Drawing.Point(12, 16);
			this.lnkDescription.Name = "lnkDescription";
			this.lnkDescription.Size = new System.Drawing.Size(392, 256);
			this.lnkDescription.StyleSetName = "DialogPanel";
			this.lnkDescription.TabIndex = 627;
			this.lnkDescription.TabStop = true;
			this.lnkDescription.Value = resources.GetString("lnkDescription.Value");
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(416, 24);
			this.dialogSectionHeader3.TabIndex = 622;
			this.dialogSectionHeader3.Title = "Version conflict";
			// 
			// btnUpdate
			// 
			this.btnUpdate.Location = new System.Drawing.Point(136, 8);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.ShowFocusRect = false;
			this.btnUpdate.ShowOutline = false;
			this.btnUpdate.Size = new System.Drawing.Size(88, 32);
			this.btnUpdate.TabIndex = 671;
			this.btnUpdate.Text = "Update";
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// frmVersionConflict
			// 
			this.AcceptButton = this.btnUpdate;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "Close";
			this.ClientSize = new System.Drawing.Size(415, 407);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmVersionConflict";
			this.SaveText = "Recover";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RalveLia";
			this.Theme = ValraLin.Data.Enums.Theme.Beige;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.pnlTerms.ClientArea.ResumeLayout(false);
			this.pnlTerms.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    #endregion

  }
}
