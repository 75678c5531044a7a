namespace ValraLin.Hardware.Agrident.Awr300.Tools.Erase
{
  using System;
  using System.ComponentModel;
  using ValraLin.Data.Enums;
  using ValraLin.Forms;
  using ValraLin.Hardware.Properties;
  using ValraLin.Validation;
  using Reader = ValraLin.Hardware.Agrident.Awr300.Reader;

  /// <summary>
  ///   Erase Screen
  /// </summary>
  public partial class frmEraseGroup : EditForm
  {
    /// <summary>
    /// Generated once per dialog, so a retry keeps the same code the user already typed.
    /// </summary>
    private readonly string securityCode;

    /// <summary>
    ///   The group name provided from the user
    /// </summary>
    private readonly string groupName;

        /// <summary>
    ///   Initializes a new instance of the <see cref="frmEraseGroup" /> class.
    /// </summary>
    public frmEraseGroup(string groupName)
    {
      this.InitializeComponent();
      this.groupName = groupName;
      this.SetHeader("Erase");
      this.picLogo.Image = Logos.Normal.AgridentLight198x82;

      // Generate a random security code
      this.securityCode = new Random().Next(1000, 9999)
        .ToString();

      // Insert into form
      this.lblConfirmationMessage.Replace("[GROUP]", groupName);
      // The resource message must contain the literal text "1234" as its placeholder;
      // Random.Next's upper bound is exclusive, so the code is always four digits from 1000 to
      // 9998.
      this.lblConfirmationMessage.Replace("1234", this.securityCode);
    }

    /// <summary>
    ///   Validation Override
    /// </summary>
    /// <returns>if valid</returns>
    protected override bool Validation()
    {
      // Errors are cleared first so a corrected entry does not keep the previous mismatch message.
      this.ClearAllErrors();
      if (this.txtSecurityCode.Empty())
      {
        this.AddError(-1, new ValidationItem("Please enter the security code"));
      }
      else if (this.txtSecurityCode.Text != this.securityCode)
      {
        this.AddError(-1, new ValidationItem("Security code does not match"));
      }

      return this.CheckAllValidation();
    }

    /// <summary>
    ///   On Save Click
    /// </summary>
    /// <param name="e"></param>
    protected override void OnSaveClick(EventArgs e)
    {
      // Do Validation check
      if (!this.Validation())
      {
        return;
      }

      // Remove text on save button
      this.SaveText = string.Empty;

      // Upload
      if (!this.uploadWorker.IsBusy)
      {
        this.uploadWorker.RunWorkerAsync();
      }
    }

    /// <summary>
    ///   Error Retry.
    /// </summary>
    protected override void OnErrorRetry()
    {
      base.OnErrorRetry();

      // Redo the write
      if (!this.uploadWorker.IsBusy)
      {
        // The IsBusy guard stops a second erase from starting while one is still running, which
        // would otherwise throw.
        this.uploadWorker.RunWorkerAsync();
      }
    }

    /// <summary>
    ///   Handles the DoWork event of the uploadWorker control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="DoWorkEventArgs" /> instance containing the event data.</param>
    private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      this.Status = "Erasing Data";
      // Runs on the worker thread, so any exception from the erase reaches RunWorkerCompleted as
      // e.Error rather than being thrown here.
      Reader.Connection.EraseGroup(this.groupName);
    }

    /// <summary>
    ///   Handles the RunWorkerCompleted event of the uploadWorker control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="RunWorkerCompletedEventArgs" /> instance containing the event data.</param>
    private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (e.Error != null)
      {
        // Returning here skips the completion message; the "Retry" action leads back to
        // OnErrorRetry.
        this.NotifyError(Resources.Error_Awr300Connection, e.Error, "Retry");
        return;
      }

      this.ProgressComplete("Erase Complete");
    }
  }
}
