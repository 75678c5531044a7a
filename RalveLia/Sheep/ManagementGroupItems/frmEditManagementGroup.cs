/*
 * Dialog that shows an existing ManagementGroup's name, lets it be changed and writes the change
 * back through a database connection. The constructor loads the name into the text box, and Save
 * copies it back onto that same object before Update. The shared GroupName_Validation check runs
 * both on leaving the box and from the Validation override.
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
  public partial class frmEditManagementGroup : EditForm
  {
    private readonly ManagementGroup managementGroup;

    public frmEditManagementGroup(ManagementGroup managementGroup)
    {
      // Must come before the text box is filled, because the controls are created here; a null
      // group throws at the GroupName read below.
      InitializeComponent();

      this.managementGroup = managementGroup;

      SetHeader("View/Edit Management Group");

      txtGroupName.Text = managementGroup.GroupName;

      ActiveControl = txtGroupName;
    }

    protected override bool Validation()
    {
      ClearAllErrors();
      GroupName_Validation();
      return CheckAllValidation();
    }

    protected override void Save()
    {
      Status = "Preparing Save";

      managementGroup.GroupName = txtGroupName.Text;

      using (var dbConnection = Db.Farm.Connection.DbConnection)
      {
        dbConnection.Open(true);
        Status = "Updating Management Group";
        managementGroup.Update();
        // Reached only if Update returns normally; an exception skips the commit, while the using
        // block still disposes the connection.
        dbConnection.Commit();
      }
    }

    private void txtGroupName_Validating(object sender, CancelEventArgs e)
    {
      GroupName_Validation();
    }

    private void GroupName_Validation()
    {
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
