/*
 * Dialog that collects one group name, creates a new ManagementGroup from it and stores it through
 * a database connection. The same GroupName_Validation check runs both when the text box loses
 * focus and from the Validation override, which first clears all errors and then reports whether
 * any remain.
 */
using Db = RalveLia.Data.Db;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Sheep.ManagementGroupItems
{
  public partial class frmAddManagementGroup : EditForm
  {
    public frmAddManagementGroup()
    {
      InitializeComponent();
      SetHeader("Add Management Group");
      ActiveControl = txtGroupName;
    }

    public ManagementGroup ManagementGroup { get; private set; }

    protected override bool Validation()
    {
      ClearAllErrors();
      GroupName_Validation();
      return CheckAllValidation();
    }

    protected override void Save()
    {
      Status = "Preparing Save";

      // Assigned before the database work, so the property holds the new object even if Update
      // throws.
      ManagementGroup = new ManagementGroup
      {
        GroupName = txtGroupName.Text
      };

      using (var dbConnection = Db.Farm.Connection.DbConnection)
      {
        dbConnection.Open(true);
        Status = "Saving Management Group";
        ManagementGroup.Update();
        dbConnection.Commit();
      }
    }

    private void txtGroupName_Validating(object sender, CancelEventArgs e)
    {
      GroupName_Validation();
    }

    private void GroupName_Validation()
    {
      // Clearing first stops an earlier missing-name error from staying once text has been
      // entered.
      ClearError(-1, txtGroupName);
      if (txtGroupName.Empty())
      {
        AddError(-1, ValidationMessage.MissingEnter("Group name"), txtGroupName, lblGroupName);
      }
    }

    private void OnNavigateControl(object sender, KeyEventArgs e)
    {
      NavigateControl(sender, e);
    }
  }
}
