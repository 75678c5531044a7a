/*
 * Shows an animal's treatment history in a read-only grid, one row per treatment group. The
 * constructor builds the designer controls, stores the animal and then loads the data. The grid's
 * InitializeLayout handler orders, sizes, captions and formats the columns for that data. Mouse
 * presses on the grid are passed on to the base panel's GridMouseDown.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Grid.Layout;
using RalveLia.Common.Database;
using ValraLin.Common;
using RalveLia.Data.Sheep;
using System.Collections.Generic;

namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
  /// <summary>
  /// Animal treatment history panel
  /// </summary>
  public partial class TreatmentPanel : BasePanel
  {
    /// <summary>Animal</summary>
    private readonly Animal animal;

    /// <summary>
    /// Creates an instance of the TreatmentPanel class
    /// </summary>
    public TreatmentPanel(Animal animal)
    {
      // Must run before LoadTreatments, which uses gridTreatment.
      InitializeComponent();
      this.animal = animal;
      LoadTreatments();
    }


    /// <summary>
    /// Loads the treatments into the grid
    /// </summary>
    private void LoadTreatments()
    {
      gridTreatment.LayoutName = GetType() + ".Treatment";
      var treatmentEntities = TreatmentFactory.LoadAnimal(animal.AnimalId);
      var treatmentParents = new List<Treatment>();
      var treatmentGroupsAdded = new List<string>();
      foreach (var treatment in treatmentEntities) 
      {
        // Keeps only the first treatment seen for each GroupId, in the order LoadAnimal returns
        // them; records with groups A, A, B give two rows.
        if (!treatmentGroupsAdded.Contains(treatment.GroupId)) 
        {
          treatmentParents.Add(treatment);
          treatmentGroupsAdded.Add(treatment.GroupId);
        }
      }
      gridTreatment.DataSource = treatmentParents;
    }


    private void gridTreatment_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var band = e.Layout.Bands[0];
      band.ColumnsShowInOrder("EventDate", "MedicineName", "Dose", "DoseUnit", "BatchNumber", "TreatmentReason");

      band.Columns["EventDate"].StaticWidth(95);
      band.Columns["Dose"].StaticWidth(110);
      band.Columns["DoseUnit"].StaticWidth(65);
      band.Columns["BatchNumber"].StaticWidth(120);
      band.Columns["TreatmentReason"].StaticWidth(150);

      band.Columns["EventDate"].Header.Caption = "Date";
      band.Columns["MedicineName"].Header.Caption = "Medicine";
      band.Columns["DoseUnit"].Header.Caption = "Unit";
      band.Columns["BatchNumber"].Header.Caption = "Batch Number";
      band.Columns["TreatmentReason"].Header.Caption = "Treatment Reason";

      // Marks the date column as sorted descending, so the newest treatments come first.
      band.Columns["EventDate"].SortIndicator = SortIndicator.Descending;
      // Shows the dose with thousands separators and two decimals, e.g. 1234.5 becomes 1,234.50.
      band.Columns["Dose"].Format = "#,##0.00";

      band.CellAppearance(Infragistics.Win.HAlign.Right, "Dose");
      
      band.ViewOnly();
      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
    }

    private void gridTreatment_MouseDown(object sender, MouseEventArgs e)
    {
      GridMouseDown(sender, e);
    }
  }
}
