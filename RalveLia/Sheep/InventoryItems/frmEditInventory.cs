/*
 * Edits the quantity of one annual inventory record for a holding. The constructor puts the
 * holding name and year in the header and loads the quantity into the editor, and Save copies the
 * edited whole number back before calling Update on the record.
 */
using System;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Controls;
using RalveLia.Data.Sheep;
using RalveLia.Data.Lookups;
using RalveLia.Data.Structure;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using System.Linq;
using Infragistics.Win.Misc;
using ValraLin.Controls.NumberEditors;
using ValraLin.Controls.DateTimeEditors;

namespace RalveLia.Sheep.InventoryItems {
	public partial class frmEditInventory : ValraLin.Forms.EditForm {

		private readonly Inventory inventory;

		public frmEditInventory(Inventory inventory) {
			InitializeComponent();

			this.inventory = inventory;

			// First throws if no holding in Globals.Holdings has this inventory's Holding id.
			SetHeader("Edit Annual Inventory", Globals.Holdings.First(item => item.HoldingId == inventory.Holding).HoldingName + " - " + inventory.InventoryYear);
			// A negative stored quantity shows as 0; for example, -3 displays as 0.
			numQty.Value = Math.Max(0, inventory.Qty);


			this.ActiveControl = numQty;

		}

		protected override void Save() {
			Status = "Updating Inventory";

			inventory.Qty = numQty.AsInteger;

			inventory.Update();
		}
	}
}
