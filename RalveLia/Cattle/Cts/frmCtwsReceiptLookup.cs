/*
 * Checks a CTS submission receipt on a background worker and shows the service's reply. Save,
 * labelled Check, starts the worker. DoWork builds the receipt XML with the entered credentials,
 * sends it Base64-encoded, and decodes a Base64 reply. RunWorkerCompleted shows the reply as
 * indented XML when it parses, or as raw text otherwise.
 */
namespace RalveLia.Cattle.Cts
{
  #region Using Directives

  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Xml.Linq;
  using Data.Bcms.ProductionService;
  using Data.WebServices.Cts;
  using Extensions = ValraLin.Data.Extensions;

  #endregion

  /// <summary>
  /// Dialog that looks up the validation result of a CTS submission receipt
  /// </summary>
  public partial class frmCtwsReceiptLookup : ValraLin.Forms.EditForm
  {
    /// <summary>
    /// Class constructor
    /// </summary>
    public frmCtwsReceiptLookup()
    {
      this.InitializeComponent();

      this.SetHeader("CTS Receipt Lookup");
    }

    #region Base Overrides

    protected override void OnSaveClick(EventArgs e)
    {
      // Repeated clicks during a check are ignored, since RunWorkerAsync throws if the worker is
      // already busy.
      if (this.checkWorker.IsBusy == false)
        this.checkWorker.RunWorkerAsync();
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      base.OnFormClosing(e);

      // Closing is refused while a check runs, so the completion handler still has its controls to
      // update.
      if (this.checkWorker.IsBusy == true)
        e.Cancel = true;
    }

    #endregion

    private void picFindCredentials_Click(object sender, EventArgs e)
    {
      using (Common.Cattle.Cts.frmCtsCredentials frm = new Common.Cattle.Cts.frmCtsCredentials(true))
      {
        // Only OK copies the chosen credential; cancelling leaves both fields unchanged.
        if (frm.ShowDialog() == DialogResult.OK)
        {
          this.txtUsername.Username = frm.Selected.Username;
          this.txtPassword.Text = frm.Selected.Password;
        }
      }
    }

    #region Data Handling

    private void checkWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      this.Status = "Checking Result";

      var xml = CtsReceipt.CreateReceipt(this.txtReceiptNumber.Text,
        new CtsCredential
        {
          Username = txtUsername.Username,
          Password = txtPassword.Text
        });

      var response = string.Empty;

      // The software's own credentials authenticate the call, while the user's travel inside the
      // receipt XML. The radio's true value, the default, requests births results; false requests
      // movements results.
      using (var ctws = new DefraDataTransferPublicNWSE())
        response = ctws.TransferData(
          CtsCredentialFactory.GetSoftwareUsername,
          CtsCredentialFactory.GetSoftwarePassword,
          "DEFRA-CTWS",
          Extensions.ToBase64(xml),
          this.radSubmissionType.Value ? "Get_Register_Births_Validation_Results-V1-0" : "Get_Register_Movements_Validation_Results-V1-0");

      // A reply that is not valid Base64 is passed through unchanged.
      if (!ValraLin.Data.CyvirenIO.IsBase64String(response))
        e.Result = response;
      else
        e.Result = Extensions.FromBase64(response);
    }

    private void checkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // An exception thrown in DoWork, such as a failed service call, arrives here as e.Error.
      if (e.Error != null)
        this.pnlResponse.Notes = string.Format("EXCEPTION\n{0}", e.Error);
      else
      {
        try
        {
          // A reply that is not well-formed XML throws here and is shown as raw text instead.
          var document = XDocument.Parse((string)e.Result);

          this.pnlResponse.Notes = document.ToString();
        }
        catch
        {
          this.pnlResponse.Notes = (string)e.Result;
        }
      }

      // The panel starts hidden in the designer and appears once the first result arrives.
      this.pnlResponse.Visible = true;

      this.Status = string.Empty;
    }

    #endregion

    #region Event Handling

    private void OnNavigateControl(object sender, KeyEventArgs e)
    {
      this.NavigateControl(sender, e);
    }

    #endregion
  }
}
