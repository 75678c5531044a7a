/*
 * Confirmation dialog that shows a business's details, asks the user to enter the security code
 * shown in the message, and on save deletes that business's data file.
 */
using System;
using System.IO;
using ValraLin;
using RalveLia.Data;

namespace RalveLia.Business
{
  public partial class frmDeleteBusiness : ValraLin.Forms.EditForm
  {
    private readonly Data.Business.Identity business;

    public frmDeleteBusiness(Data.Business.Identity business)
    {
      InitializeComponent();

      this.business = business;

      SetHeader("Delete Business");

      lblBusinessName.Text = business.BusinessName;
      lblHoldingNumber.Text = business.FormattedHoldingNumber;
      lblFarmName.Text = business.Address1;

      // Swaps the literal 1234 text in the message for the editor's PinCode, so the user sees the
      // code to type.
      lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
    }

    protected override bool Validation()
    {
      ClearAllErrors();

      // The pin editor's errors are added under key -1, so CheckAllValidation fails when the
      // entered code is rejected.
      AddErrorRange(-1, txtPinCode.Validation());

      return CheckAllValidation();
    }

    protected override void Save()
    {
      Status = "Deleting Business";
      // The deleted file is named after the profile Id with a .mdb extension, inside the
      // application's data directory.
      File.Delete(Path.Combine(Settings.Application.DataDirectory, business.Profile.Id + ".mdb"));
    }
  }
}
