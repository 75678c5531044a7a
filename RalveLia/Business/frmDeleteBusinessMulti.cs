using System.Collections.Generic;
using System.IO;
using System.Linq;
using RalveLia.Data;

namespace RalveLia.Business
{
  /// <summary>
  /// Deletes several local businesses at once, behind the same PIN confirmation as one.
  /// </summary>
  public class frmDeleteBusinessMulti : frmDeleteBusiness
  {
    private readonly List<Data.Business.Identity> businesses;

    public frmDeleteBusinessMulti(List<Data.Business.Identity> businesses) : base(businesses.First())
    {
      this.businesses = businesses;

      SetHeader("Delete Businesses", $"{businesses.Count} businesses");

      Controls.Find("lblBusinessName", true)[0].Text = string.Join(", ", businesses.Select(item => item.BusinessName));
      Controls.Find("lblHoldingNumber", true)[0].Text = string.Join(", ", businesses.Select(item => item.FormattedHoldingNumber));
      Controls.Find("lblFarmName", true)[0].Text = string.Join(", ", businesses.Select(item => item.Address1));
    }

    protected override void Save()
    {
      Status = "Deleting Businesses";
      foreach (var business in businesses)
        File.Delete(Path.Combine(Settings.Application.DataDirectory, business.Profile.Id + ".mdb"));
    }
  }
}
