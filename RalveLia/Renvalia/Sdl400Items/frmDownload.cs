/*
 * Reads tag scans from the SDL400 reader on a background worker as soon as the dialog is shown,
 * turns them into RenvaliaSdl400Row records, and saves them through one database connection. It
 * then shows how many sessions and eartags came in. Control runs OnShown, downloadWorker_DoWork,
 * ReadEartags, then downloadWorker_RunWorkerCompleted, with the Eartags list passed between them.
 * Any exception in the worker arrives as e.Error and is shown with a Retry option, and
 * OnErrorRetry starts the whole sequence again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackgroundWorker = System.ComponentModel.BackgroundWorker;
using CancelEventArgs = System.ComponentModel.CancelEventArgs;
using CultureInfo = System.Globalization.CultureInfo;

using Col = Infragistics.Win.UltraWinGrid.UltraGridColumn;
using Row = Infragistics.Win.UltraWinGrid.UltraGridRow;
using RowEventArgs = Infragistics.Win.UltraWinGrid.RowEventArgs;

using FarmCat = RalveLia.Data.Db;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Renvalia.Properties;
using PhsData = ValraLin.Data;
using PhsForms = ValraLin.Forms;
using PhsControls = ValraLin.Controls;
using ValraLin.Data.Hardware;
using RalveLia.Data.Hardware.Renvalia;
using ValraLin.Hardware;
using RalveLia.Common;
using ValraLin.Hardware.Renvalia.Sdl400.Reader;
using RalveLia.Common.Portal.DownloadItems;
using ValraLin.Hardware.DeviceReader;

namespace RalveLia.Renvalia.Sdl400Items
{
  public partial class frmDownload : PhsForms.EditForm
  {
    #region Constructors

    public frmDownload()
    {
      InitializeComponent();

      SetHeader("Download Data");

      lnkWarning.Appearance.BackColor = ColourCache.C1Background;
    }  
    
    #endregion Constructors

    #region Public Methods

    /// <summary>
    /// Holds the rows built by the last ReadEartags call; the worker saves them and the completion
    /// handler counts them.
    /// </summary>
    public List<RenvaliaSdl400Row> Eartags { get; set; }
    
    #endregion Public Methods

    #region Private Methods

    /// <summary>
    /// Result type 0 continues, while 1, 2 and 3 throw, and the worker hands that message to the
    /// completion handler as e.Error.
    /// </summary>
    private void ReadEartags()
    {
      ReadResults readResults = new Connection().Read();
      switch (readResults.ResultType)
      {
        case 0:
          break;
        case 1:
          throw new Exception("The Renvalia SDL400 failed to respond correctly. Please ensure the reader is switched on and connected to your computer");
        case 2:
        case 3:
          throw new Exception("The Renvalia SDL400 is unresponsive");
        default:
          return;
      }

      Eartags = new List<RenvaliaSdl400Row>();

      foreach (ReadItem eidItem in readResults.Items)
      {
        var tag = ValraLin.Data.Eartag.TagParser.ParseTag(eidItem.Eid);
        // For a tag bucket read, the code looks up a stored animal by chip number and uses its
        // eartag; if there is no match, or the tag is not a bucket, it uses the parsed Wysiwyg
        // text.
        string wysiwyg = tag.IsTagBucket ?
          AnimalFactory.LoadEidNumber(tag.ChipNumber)?.Eartag ?? tag.Wysiwyg :
          tag.Wysiwyg;

        // If theres no duplicate add to list of eartags
        if (!Eartags.Any(item => item.TimeStamp == eidItem.TimeStamp && item.Eartag == wysiwyg && item.Group == eidItem.Group))
        {
          // Two reads with the same timestamp, eartag and group give one row, but the same tag in
          // a different group gives a second row.
          var eartag = new RenvaliaSdl400Row
          {
            TimeStamp = eidItem.TimeStamp,
            Eartag = wysiwyg,
            Group = eidItem.Group
          };
          Eartags.Add(eartag);
        }
      }
    }

    #endregion Private Methods

    #region Events

    #region Form Events

    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);

      // The IsBusy check skips RunWorkerAsync while a run is still in progress, because starting
      // it again at that point would throw.
      if (!downloadWorker.IsBusy)
        downloadWorker.RunWorkerAsync();
    }

    protected override void OnErrorRetry()
    {
      base.OnErrorRetry();

      if (!downloadWorker.IsBusy)
        downloadWorker.RunWorkerAsync();
    }
    
    #endregion Form Events

    #region Background Worker

    private void downloadWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      Status = "Downloading Data";
      ReadEartags();
      // All rows are updated inside one opened connection, and Commit runs only after every Update
      // returns, so an exception partway through skips Commit.
      using (var conn = FarmCat.Farm.Connection.DbConnection)
      {
        conn.Open(true);
        Eartags.ForEach(item => item.Update());
        conn.Commit();
      }
    }

    private void downloadWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
      if (e.Error != null) 
      {
        NotifyError(Resources.Error_Sdl400Connection, e.Error, "Retry");
        return;
      }

      // Sessions counts the distinct groups, so rows in groups 1, 1 and 2 show Sessions 2 and
      // Eartags 3.
      tdSessions.Qty = Eartags.Select(item => item.Group).Distinct().Count();
      tdEartags.Qty = Eartags.Count;

      pnlSuccess.Visible = true;
      pnlSuccess.BringToFront();
    }
    #endregion Background Worker

    #endregion Events
  }
}
