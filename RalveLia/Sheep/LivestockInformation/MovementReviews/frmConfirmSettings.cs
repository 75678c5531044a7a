/*
 * Settings dialog for two movement warnings: the constructor loads both check boxes from the
 * stored web-service settings, and Save copies them back before persisting.
 */
using System.Windows.Forms;
using Infragistics.Win;
using ValraLin.Data.Enums;
using ValraLin.Forms;

namespace RalveLia.Sheep.LivestockInformation.MovementReviews {
  public partial class frmConfirmSettings : EditForm {
    public frmConfirmSettings() {
      this.InitializeComponent();
      this.SetHeader("Confirm Movement");
      this.chkWarningConfirmOnly.Checked = RalveLia.Data.Settings.WebServices.LiSheepConfirmOnlyWarning;
      this.chkWarningReject.Checked = RalveLia.Data.Settings.WebServices.LiSheepRejectWarning;
      this.ActiveControl = this.chkWarningConfirmOnly;
    }

    protected override void Save() {
      this.Status = "Saving Settings";
      RalveLia.Data.Settings.WebServices.LiSheepConfirmOnlyWarning = this.chkWarningConfirmOnly.Checked;
      RalveLia.Data.Settings.WebServices.LiSheepRejectWarning = this.chkWarningReject.Checked;
      // Both flags are assigned before this one Save call, so they are stored together.
      RalveLia.Data.Settings.WebServices.Save();
    }

    /// <summary>
    /// Receives key-ups from both check boxes and passes them to the base form's NavigateControl.
    /// </summary>
    private void OnNavigateControl(object sender, KeyEventArgs e) {
      this.NavigateControl(sender, e);
    }
  }
}
