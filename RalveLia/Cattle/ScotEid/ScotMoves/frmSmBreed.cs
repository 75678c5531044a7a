/*
 * Lets the user correct one animal's breed from a ScotMoves cross-check difference. The
 * constructor fills the labels and dropdown from the difference. Validation and the dropdown's
 * Validating handler share one breed check. Save writes the chosen breed code to the animal,
 * updates it and its children on one opened connection, then commits.
 */
using System.Windows.Forms;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;

namespace RalveLia.Cattle.ScotEid.ScotMoves {
  public partial class frmSmBreed : ValraLin.Forms.EditForm {
    private readonly SmCrossCheckDifference difference;

    public frmSmBreed(SmCrossCheckDifference difference) {
      InitializeComponent();
      this.difference = difference;      
      SetHeader("Edit Breed");
      // The service's breed is shown read-only, and the dropdown starts at the RalveLia breed
      // so the user edits the current value.
      lblBreed.Text = difference.SmBreed;
      ddBreed.Text = difference.FmBreed;

      ActiveControl = ddBreed;
    }

    protected override bool Validation() {
      ClearAllErrors();

      Breed_Validation();

      return CheckAllValidation();
    }

    protected override void Save()
    {
      Status = "Preparing Save";

      // The dropdown's BreedCode, not its displayed Text, is what gets stored on the animal.
      difference.RalveLiaAnimal.Breed = ddBreed.BreedCode;

      using (var updateConnection = Data.Db.Farm.Connection.DbConnection)
      {
        updateConnection.Open(true);

        Status = "Updating Animal";
        // All three writes run before Commit, so an exception in any of them skips the commit.
        difference.RalveLiaAnimal.Update();
        difference.RalveLiaAnimal.ReSync();
        difference.RalveLiaAnimal.UpdateChildren();

        updateConnection.Commit();
      }
          }

    private void btnFindBreed_Click(object sender, System.EventArgs e) {
      ddBreed.Find();
    }

    private void ddBreed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      Breed_Validation();
    }

    private void Breed_Validation()
    {
      // Clearing first under the same key (-1, ddBreed) stops an earlier "missing" error from
      // staying after a breed is chosen, whichever path called this.
      ClearError(-1, ddBreed);
      if (ddBreed.Empty || ddBreed.Value == null)
      {
        AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Breed"), ddBreed, lblFmBreed);
      }
    }

    private void OnNavigateControl(object sender, KeyEventArgs e) {
      NavigateControl(sender, e);
    }
  }
}
