/*
 * Shows one SmImportHolding panel for each holding in the response that lists animals. Each panel
 * is paired with the location whose cleaned holding number matches. Validation gathers errors from
 * every panel, and Save has each panel save itself in turn.
 */
using System.Windows.Forms;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using ValraLin.Data;
using System.Linq;

namespace RalveLia.Cattle.ScotEid.ScotMoves {
  public partial class frmSmImport : ValraLin.Forms.EditForm {
    public frmSmImport(SmCattleOnHolding onHolding) {
      InitializeComponent();
      SetHeader("ScotMoves Cattle Import");

      var locations = Data.Globals.Locations;

      foreach (var holding in onHolding.CattleResponses.Where(item=>item.Value.Animals.Any())) {
        // Both sides go through HoldingNumber.Clean, so formatting differences do not block a
        // match; when no location matches, Find's no-match result is passed.
        var importHolding = new SmImportHolding(holding.Key, locations.Find(item => (HoldingNumber.Clean(item.HoldingNumber) == HoldingNumber.Clean(holding.Key))), holding.Value) {
          Dock = DockStyle.Top
        };
        pnlHoldings.ClientArea.Controls.Add(importHolding);
        // With Dock Top, bringing each new panel to the front docks it below the earlier ones, so
        // panels appear in enumeration order.
        importHolding.BringToFront();
      }
    }

    protected override bool Validation() {
      ClearAllErrors();
      foreach (SmImportHolding importHolding in pnlHoldings.ClientArea.Controls) {
        AddErrorRange(-1, importHolding.Validation());
      }

      return CheckAllValidation();
    }

    protected override void Save()
    {
      Status = "Importing";

      foreach (SmImportHolding importHolding in pnlHoldings.ClientArea.Controls) {
        importHolding.Save();
      }
    }
  }
}
