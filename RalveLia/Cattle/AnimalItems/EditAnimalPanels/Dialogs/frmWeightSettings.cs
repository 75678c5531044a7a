/*
 * Lets the user choose the age unit and the two flex columns used for weights. The constructor
 * loads the current values from Settings.Cattle.EditAnimal, and Save writes the chosen values
 * back, filling in a default for any drop-down left empty.
 */
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using ValraLin;

using RalveLia.Data;
using RalveLia.Data.Cattle;

using Enums = RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels.Dialogs {
  public partial class frmWeightSettings : ValraLin.Forms.EditForm {
    
    public frmWeightSettings() {
      InitializeComponent();

      SetHeader("Weight");

      // The list is cleared so that only the Days and Months entries remain.
      ddAgeColumn.Items.Clear();
      ddAgeColumn.Items.Add((int) Enums.WeightAge.Days, "Days");
      ddAgeColumn.Items.Add((int) Enums.WeightAge.Months, "Months");

      ddFlexA.Populate(Enums.EditAnimalWeightFlexColumn.ValuePairs());
      ddFlexB.Populate(Enums.EditAnimalWeightFlexColumn.ValuePairs());

      // The lists are filled before these values are set, so each stored int can match an existing
      // entry.
      ddAgeColumn.Value                = Settings.Cattle.EditAnimal.WeightAgeColumn;
      ddFlexA.Value             = Settings.Cattle.EditAnimal.FlexColumnA;
      ddFlexB.Value             = Settings.Cattle.EditAnimal.FlexColumnB;
      
      ActiveControl = ddAgeColumn;
    }

    #region Overidden Methods

    protected override void Save() {
      Status = "Saving";
      // If a drop-down is empty, Months, Assurance20Weaning or Assurance21Beef is stored instead.
      Settings.Cattle.EditAnimal.WeightAgeColumn = ddAgeColumn.Empty ? (int) Enums.WeightAge.Months : ddAgeColumn.Value;
      Settings.Cattle.EditAnimal.FlexColumnA     = ddFlexA.Empty ? (int) Enums.EditAnimalWeightFlexColumn.Assurance20Weaning  : ddFlexA.Value;
      Settings.Cattle.EditAnimal.FlexColumnB     = ddFlexB.Empty ? (int) Enums.EditAnimalWeightFlexColumn.Assurance21Beef  : ddFlexB.Value;
      
      Settings.Cattle.Save();
    }
    
    #endregion
    
    #region Event Handlers
    
    /// <summary>
    /// KeyUp from all three drop-downs is sent to NavigateControl.
    /// </summary>
    private void OnNavigateControl(object sender, KeyEventArgs e) {
      NavigateControl(sender, e);
    }

    #endregion
  }
}
