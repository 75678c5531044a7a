/*
 * Binds the generic find form to Field for the find dialog above.
 */
using System.Windows.Forms;
using RalveLia.Data.Land;

namespace RalveLia.Land.FieldItems {
	public class frmFindFieldGeneric : ValraLin.Forms.FindForm<Field>{}
}
