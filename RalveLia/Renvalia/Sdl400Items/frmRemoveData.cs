/*
 * Confirmation dialog that deletes all stored SDL400 rows through RenvaliaSdl400RowFactory on a
 * background worker, but only after the pin code passes validation. A Remove click runs Validation
 * and then the worker. Its completion handler either reports success or shows the error with a
 * Retry option that reruns the delete.
 */
using System;
using Col = Infragistics.Win.UltraWinGrid.UltraGridColumn;
using CultureInfo = System.Globalization.CultureInfo;
using Row = Infragistics.Win.UltraWinGrid.UltraGridRow;
using RowEventArgs = Infragistics.Win.UltraWinGrid.RowEventArgs;
using BackgroundWorker = System.ComponentModel.BackgroundWorker;
using CancelEventArgs = System.ComponentModel.CancelEventArgs;

using ValraLin;
using RalveLia.Data.Db;
using PhsForms = ValraLin.Forms;
using RalveLia.Renvalia.Properties;
using RalveLia.Data.Cattle;
using RalveLia.Data.Hardware.Renvalia;

namespace RalveLia.Renvalia.Sdl400Items
{
  public partial class frmRemoveData : PhsForms.EditForm
  {
    
    #region Constructors
    public frmRemoveData()
    {
      InitializeComponent();

      SetHeader("Remove Data");

      // Puts the editor's PinCode in place of the 1234 written into the designer message, so the
      // text shows the code the user must enter.
      lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
    }  
    #endregion Constructors

    #region Validation

    protected override bool Validation()
    {
      // Earlier errors are cleared first, so a corrected pin is not blocked by a stale error.
      ClearAllErrors();

      AddErrorRange(-1, txtPinCode.Validation());

      return CheckAllValidation();
    }

    #endregion Validation

    #region Events

    #region Form Events

    protected override void OnSaveClick(EventArgs e)
    {
      if (!Validation()) return;

      // The Remove caption is cleared once validation passes and before the delete starts.
      SaveText = string.Empty;

      if (!uploadWorker.IsBusy)
        uploadWorker.RunWorkerAsync();
    }

    protected override void OnErrorRetry()
    {
      base.OnErrorRetry();

      if (!uploadWorker.IsBusy)
        uploadWorker.RunWorkerAsync();
    }

    #endregion Form Events

    #region Background Worker

    private void uploadWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      Status = "Removing Data";
      RenvaliaSdl400RowFactory.DeleteAll();
    }

    private void uploadWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
      if (e.Error != null)
      {
        NotifyError(Resources.Error_Sdl400Connection, e.Error, "Retry");
        return;
      }

      ProgressComplete("All Data Removed");
    }
    #endregion Background Worker

    #endregion Events

  }
}
