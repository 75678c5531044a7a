using System.Windows.Forms;

namespace RalveLia.Land.FertItems
{
	using Data = RalveLia.Data;
	using ValraLin;
	using PhsForms = ValraLin.Forms;

	public partial class frmImplementationType
	{ }
}
