/*
 * Shows a CTS failure in a dialog by replacing the designer's placeholder label markup with HTML
 * built from an exception or a plain message. Both constructors HTML-encode the text, so angle
 * brackets or ampersands in a message show as literal characters instead of breaking the markup.
 */
namespace RalveLia.Cattle.Cts
{
  #region Using Directives

  using System;
  using System.Net;

  #endregion

  /// <summary>
  /// Dialog that shows a CTS service failure
  /// </summary>
  public partial class frmCtwsError : ValraLin.Forms.EditForm
  {
    /// <summary>
    /// Class constructor
    /// </summary>
    public frmCtwsError(Exception error)
    {
      this.InitializeComponent();

      this.SetHeader("CTS Failure");

      // The message is shown in black at 10pt, with the exception's full ToString output below it
      // in grey at 9pt.
      this.lblStatus.Value = string.Concat("<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-size:10pt;\">", WebUtility.HtmlEncode(error.Message), "<br/><br/><span style=\"color:#999999; font-size:9pt;\">", WebUtility.HtmlEncode(error.ToString()), "</span><br/></span></p>");
    }

    public frmCtwsError(string error)
    {
      this.InitializeComponent();

      this.SetHeader("CTS Failure");

      this.lblStatus.Value = string.Concat("<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-size:10pt;\">", WebUtility.HtmlEncode(error), "</span></p>");
    }
  }
}
