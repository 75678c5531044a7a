/*
 * Loads every stored CTS credential into a grid and, once the form is shown, checks each one on a
 * background worker by downloading its on-holding data. The worker writes a status and message
 * into each shared list item and reports progress after each one, so the UI thread refreshes the
 * rows and the InitializeRow handler recolours the status cell. While checks run, the form cannot
 * close and rows cannot be removed. Afterwards, clicking Remove asks for confirmation, unlinks any
 * holdings that use the credential, deletes it and commits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.Msbass;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using static ValraLin.Extensions;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Data;
using Db = RalveLia.Data.Db;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.Cts
{
  public partial class frmCtwsCredentialCheck : EditForm
  {
    /// <summary>
    /// Grid data source that the worker enumerates and updates off the UI thread; the IsBusy guard
    /// in ClickCell keeps removals out of it while the worker is running.
    /// </summary>
    readonly List<CredentialItem> credentials;

    public frmCtwsCredentialCheck()
    {
      InitializeComponent();

      SetHeader("Credentials Checker");

      credentials = new List<CredentialItem>();

      foreach (var c in CtsCredentialFactory.LoadAll())
      {
        credentials.Add(new CredentialItem(c));
      }

      // These keys must match the ones InitializeRow looks up for Status 0, 1 and 2.
      gridCredentials.CreateAppearance("Success", System.Drawing.Color.PaleGreen);
      gridCredentials.CreateAppearance("Waiting", System.Drawing.Color.PaleGoldenrod, Images.Size16x16.Normal.Hourglass);
      gridCredentials.CreateAppearance("Failed", System.Drawing.Color.Red);

      gridCredentials.DataSource = credentials;
    }

    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);

      // RunWorkerAsync throws if the worker is already running, hence the check.
      if (!checkWorker.IsBusy)
      {
        checkWorker.RunWorkerAsync();
      }
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      base.OnFormClosing(e);

      // Closing is refused until the worker completes, so pressing Close during a check does
      // nothing.
      if (checkWorker.IsBusy)
      {
        e.Cancel = true;
      }
    }

    void gridCredentials_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridBand b = e.Layout.Bands[0];

      b.AddColumnRemove();

      // Unbound column that only shows the status colour and image; it holds no data.
      UltraGridColumn c = b.Columns.Add("StatusClr");
      c.DataType = typeof(EmptyType);
      c.Header.Fixed = true;
      c.Header.Caption = string.Empty;
      c.CellAppearance.ImageHAlign = HAlign.Center;
      c.CellAppearance.ImageVAlign = VAlign.Middle;
      c.StaticWidth(30);

      b.ColumnsShowInOrder("StatusClr", "HoldingNumber", "SubLocation", "Username", "Password", "Message", "Remove");
      b.Columns["HoldingNumber"].StaticWidth(96);
      b.Columns["Username"].StaticWidth(110);
      b.Columns["Password"].StaticWidth(110);
      b.Columns["SubLocation"].StaticWidth(24);
      b.Columns["HoldingNumber"].Header.Caption = "Holding No";
      b.Columns["SubLocation"].Header.Caption = "";

      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
    }

    void gridCredentials_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      string key;

      // Status 0 gives Waiting, 1 gives Success and 2 gives Failed; any other value clears the
      // cell appearance.
      switch (((CredentialItem)e.Row.ListObject).Status)
      {
        case 0:
          key = "Waiting";
          break;
        case 1:
          key = "Success";
          break;
        case 2:
          key = "Failed";
          break;
        default:
          e.Row.Cells["StatusClr"].Appearance = null;
          return;
      }

      e.Row.Cells["StatusClr"].Appearance = gridCredentials.DisplayLayout.Appearances[key];
    }

    void gridCredentials_ClickCell(object sender, ClickCellEventArgs e)
    {
      if (checkWorker.IsBusy) return;

      // Handle Remove
      if (e.Cell.Column.Key == "Remove")
      {
        CredentialItem a = (CredentialItem)e.Cell.Row.ListObject;

        if (PhsMessageDialog.Show("Delete Credentials",
          "Are you sure you want to delete the following credentials?<br/><br/>" +
          HttpUtility.HtmlEncode(a.HoldingNumber) + "<br/>" +
          HttpUtility.HtmlEncode(a.Username) + "<br/>" +
          HttpUtility.HtmlEncode(a.Password),
          MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

        using (var c = Db.Farm.Connection.DbConnection)
        {
          c.Open(true);

          // Clear holdings
          foreach (Holding h in Globals.Holdings.ToList().Where(item => item.CtwsCredentials == a.Credential.CredentialId))
          {
            h.CtwsCredentials = -1;
            h.Update();
          }

          a.Credential.DeleteAndUpdate();
          credentials.Remove(a);

          c.Commit();
        }

        // ReloadData makes the grid drop the row for the removed item.
        gridCredentials.DisplayLayout.Rows.Refresh(RefreshRow.ReloadData);
      }
    }

    void checkWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      foreach (CredentialItem ci in credentials)
      {
        try
        {
          CtsOnHolding onHolding = CtsOnHolding.Download(ci.Credential);
          ci.Message = $"{onHolding.OnFarm.Count} cattle";
          ci.Status = 1;
        }
        catch (Exception ex)
        {
          // A message starting with "CTWS800" is shown as a login failure, so "CTWS800 ..."
          // becomes "User ID and/or password are not correct"; any other error shows its own text.
          if (ex.Message.StartsWith("CTWS800"))
          {
            ci.Message = "User ID and/or password are not correct";
            ci.Status = 2;
          }
          else
          {
            ci.Message = ex.Message;
            ci.Status = 2;
          }
        }

        // The percentage is unused; each report makes ProgressChanged refresh all rows, so results
        // appear one credential at a time.
        checkWorker.ReportProgress(0);
      }
    }

    void checkWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      gridCredentials.DisplayLayout.Rows.Refresh(RefreshRow.FireInitializeRow);
    }

    void checkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Per-credential exceptions are caught inside the loop, so this path handles only errors
      // raised outside that try.
      if (e.Error != null)
      {
        NotifyError(e.Error);
        return;
      }

      gridCredentials.DisplayLayout.Rows.Refresh(RefreshRow.FireInitializeRow);
    }

    /// <summary>
    /// Starts at Status 0 with "Checking...", so every row shows Waiting until the worker reaches
    /// it.
    /// </summary>
    class CredentialItem
    {
      public CredentialItem(CtsCredential credential)
      {
        Credential = credential;
        Status = 0;
        Message = "Checking...";
      }

      public CtsCredential Credential { get; }
      public int Status { get; set; }
      public string Message { get; set; }
      public string HoldingNumber => Credential.FormattedHoldingNumber;
      public string Username => Credential.Username;
      public string Password => Credential.Password;
      public string SubLocation => Credential.SubLocation;
    }
  }
}
