/*
 * Fills the drop-down with the breeds from the cattle active-breeds setting, shown and sorted by
 * code, and lets the user pick a breed from a search dialog.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Cattle;
using RalveLia.Data;

namespace RalveLia.Common.Cattle.BreedItems
{
 public	class BreedDropDown : ValraLin.Cattle.BreedItems.BreedDropDown
	{
		public BreedDropDown()
		{
			// Returns early in the designer so the settings are not read at design time.
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
			breeds = new Breeds(Settings.Cattle.ActiveBreeds);
			ValueMember = "Code";
			DisplayMember = "Code";
            dView = new BindingListView<Breed>(Breeds) { Sort = "Code" };
			DataSource = dView;
		}

		
		public override bool Find()
		{
			using (frmFindBreed f = new frmFindBreed(Breeds))
			{
				DialogResult dr = f.ShowDialog();
				// The view is refreshed even on cancel, because the dialog works on the same
				// Breeds collection.
				dView.UpdateView();
				if (dr != DialogResult.OK) return false;
				FilterSelected(f.Selected);
				return true;
			}
		}

	
	}
}
